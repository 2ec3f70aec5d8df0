using System.Drawing;
using System.Windows.Forms;
using GARTEMEX.UI.KForms;

namespace GARTEMEX
{
    public partial class FrmMain : KFrmBase
    {
        /// <summary>
        /// Lays out the return-home/landing tab and route-planning panel, and wires their event
        /// handlers.
        /// </summary>
        private void InitializeComponentPart8()
        {
            kLabelEx5.TextAlign = ContentAlignment.MiddleLeft;
            kLabelEx6.Font = new Font("微软雅黑", 11F);
            kLabelEx6.ForeColor = Color.White;
            kLabelEx6.K_BorderColor = Color.FromArgb(100, 0, 0, 0);
            kLabelEx6.K_IsShowBorder = true;
            kLabelEx6.Location = new Point(179, 711);
            kLabelEx6.Name = "kLabelEx6";
            kLabelEx6.Size = new Size(85, 23);
            kLabelEx6.TabIndex = 29;
            kLabelEx6.Text = "数传频率";
            kLabelEx6.TextAlign = ContentAlignment.MiddleLeft;
            kLabelEx7.Font = new Font("微软雅黑", 11F);
            kLabelEx7.ForeColor = Color.White;
            kLabelEx7.K_BorderColor = Color.FromArgb(100, 0, 0, 0);
            kLabelEx7.K_IsShowBorder = true;
            kLabelEx7.Location = new Point(4, 711);
            kLabelEx7.Name = "kLabelEx7";
            kLabelEx7.Size = new Size(85, 23);
            kLabelEx7.TabIndex = 28;
            kLabelEx7.Text = "飞控温度";
            kLabelEx7.TextAlign = ContentAlignment.MiddleLeft;
            kLabelEx3.Font = new Font("微软雅黑", 11F);
            kLabelEx3.ForeColor = Color.White;
            kLabelEx3.K_BorderColor = Color.FromArgb(100, 0, 0, 0);
            kLabelEx3.K_IsShowBorder = true;
            kLabelEx3.Location = new Point(4, 267);
            kLabelEx3.Name = "kLabelEx3";
            kLabelEx3.Size = new Size(85, 23);
            kLabelEx3.TabIndex = 27;
            kLabelEx3.Text = "横滚目标值";
            kLabelEx3.TextAlign = ContentAlignment.MiddleLeft;
            kLabelEx4.Font = new Font("微软雅黑", 11F);
            kLabelEx4.ForeColor = Color.White;
            kLabelEx4.K_BorderColor = Color.FromArgb(100, 0, 0, 0);
            kLabelEx4.K_IsShowBorder = true;
            kLabelEx4.Location = new Point(179, 267);
            kLabelEx4.Name = "kLabelEx4";
            kLabelEx4.Size = new Size(85, 23);
            kLabelEx4.TabIndex = 26;
            kLabelEx4.Text = "俯仰目标值";
            kLabelEx4.TextAlign = ContentAlignment.MiddleLeft;
            kLabelEx2.Font = new Font("微软雅黑", 11F);
            kLabelEx2.ForeColor = Color.White;
            kLabelEx2.K_BorderColor = Color.FromArgb(100, 0, 0, 0);
            kLabelEx2.K_IsShowBorder = true;
            kLabelEx2.Location = new Point(4, 171);
            kLabelEx2.Name = "kLabelEx2";
            kLabelEx2.Size = new Size(85, 23);
            kLabelEx2.TabIndex = 25;
            kLabelEx2.Text = "空速";
            kLabelEx2.TextAlign = ContentAlignment.MiddleLeft;
            kLabelEx1.Font = new Font("微软雅黑", 11F);
            kLabelEx1.ForeColor = Color.White;
            kLabelEx1.K_BorderColor = Color.FromArgb(100, 0, 0, 0);
            kLabelEx1.K_IsShowBorder = true;
            kLabelEx1.Location = new Point(4, 147);
            kLabelEx1.Name = "kLabelEx1";
            kLabelEx1.Size = new Size(85, 23);
            kLabelEx1.TabIndex = 24;
            kLabelEx1.Text = "当前模式";
            kLabelEx1.TextAlign = ContentAlignment.MiddleLeft;
            label6.AutoSize = true;
            label6.Font = new Font("微软雅黑", 11F);
            label6.ForeColor = Color.White;
            label6.Location = new Point(146, 123);
            label6.Name = "label6";
            label6.Size = new Size(69, 20);
            label6.TabIndex = 23;
            label6.Text = "基础信息";
            tabPage回家降落点.BackColor = Color.FromArgb(30, 140, 225);
            tabPage回家降落点.Controls.Add(pnl降落点);
            tabPage回家降落点.Controls.Add(line2);
            tabPage回家降落点.Controls.Add(btn拍摄测试);
            tabPage回家降落点.Controls.Add(btn开伞测试);
            tabPage回家降落点.Controls.Add(pnl回家点);
            tabPage回家降落点.Controls.Add(tab回家降落点);
            tabPage回家降落点.Location = new Point(4, 22);
            tabPage回家降落点.Name = "tabPage回家降落点";
            tabPage回家降落点.Padding = new Padding(8);
            tabPage回家降落点.Size = new Size(350, 758);
            tabPage回家降落点.TabIndex = 5;
            tabPage回家降落点.Text = "回家降落点";
            // 
            // pnl降落点
            // 
            pnl降落点.Controls.Add(wProgress开伞高度);
            pnl降落点.Controls.Add(wProgress倾转高度);
            pnl降落点.Controls.Add(btn降落点下载);
            pnl降落点.Controls.Add(btn降落点定位);
            pnl降落点.Controls.Add(wProgress降落距离);
            pnl降落点.Controls.Add(wProgress降落高度);
            pnl降落点.Controls.Add(btn选择回家点);
            pnl降落点.Controls.Add(wcbo盘旋方向);
            pnl降落点.Controls.Add(btn上传降落点);
            pnl降落点.Controls.Add(btn载入降落点);
            pnl降落点.Controls.Add(btn保存降落点);
            pnl降落点.Controls.Add(kLabel48);
            pnl降落点.Controls.Add(txtLat降落点);
            pnl降落点.Controls.Add(txtLng降落点);
            pnl降落点.Controls.Add(kLabel46);
            pnl降落点.Controls.Add(kLabel47);
            pnl降落点.Location = new Point(1, 44);
            pnl降落点.Name = "pnl降落点";
            pnl降落点.Size = new Size(350, 444);
            pnl降落点.TabIndex = 20;
            // 
            // wProgress开伞高度
            // 
            wProgress开伞高度.BackColor = Color.FromArgb(30, 140, 225);
            wProgress开伞高度.K_DecimalValue = 0;
            wProgress开伞高度.K_MaxProgress = 300D;
            wProgress开伞高度.K_MinProgress = 0D;
            wProgress开伞高度.K_OnClick = null;
            wProgress开伞高度.K_Progress = 50D;
            wProgress开伞高度.K_StepValue = 5D;
            wProgress开伞高度.K_ValueUnit = "m";
            wProgress开伞高度.LabelName = "开伞高度";
            wProgress开伞高度.Location = new Point(20, 246);
            wProgress开伞高度.Name = "wProgress开伞高度";
            wProgress开伞高度.Size = new Size(310, 64);
            wProgress开伞高度.TabIndex = 130;
            wProgress开伞高度.K_ExitEdit += WProgress开伞高度_K_ExitEdit;
            // 
            // wProgress倾转高度
            // 
            wProgress倾转高度.BackColor = Color.FromArgb(30, 140, 225);
            wProgress倾转高度.K_DecimalValue = 0;
            wProgress倾转高度.K_MaxProgress = 300D;
            wProgress倾转高度.K_MinProgress = 0D;
            wProgress倾转高度.K_OnClick = null;
            wProgress倾转高度.K_Progress = 50D;
            wProgress倾转高度.K_StepValue = 5D;
            wProgress倾转高度.K_ValueUnit = "m";
            wProgress倾转高度.LabelName = "倾转高度";
            wProgress倾转高度.Location = new Point(20, 246);
            wProgress倾转高度.Name = "wProgress倾转高度";
            wProgress倾转高度.Size = new Size(310, 64);
            wProgress倾转高度.TabIndex = 130;
            wProgress倾转高度.K_ExitEdit += WProgress倾转高度_K_ExitEdit;
            // 
            // btn降落点下载
            // 
            btn降落点下载.Image = Properties.Resources.current_position;
            btn降落点下载.K_BackColor = Color.FromArgb(0, 103, 163);
            btn降落点下载.K_BackColorChecked = Color.Red;
            btn降落点下载.K_BackColorMouseDown = Color.FromArgb(0, 77, 122);
            btn降落点下载.K_BackColorNoEnabled = Color.FromArgb(180, 180, 180);
            btn降落点下载.K_ChangeSize = 2F;
            btn降落点下载.K_Checked = false;
            btn降落点下载.K_ClickIsChangeCheckState = true;
            btn降落点下载.K_ColorBorder = Color.Black;
            btn降落点下载.K_Font = new Font("微软雅黑", 9.5F);
            btn降落点下载.K_ForeColor = Color.White;
            btn降落点下载.K_ImageLocation = new Point(10, 6);
            btn降落点下载.K_ImageSize = new Size(20, 20);
            btn降落点下载.K_IsCheckButton = false;
            btn降落点下载.K_IsShowBorder = true;
            btn降落点下载.K_MouseDownIsChangeColor = true;
            btn降落点下载.K_Radiuse = 3F;
            btn降落点下载.K_Text = "";
            btn降落点下载.K_TextNoCheck = "";
            btn降落点下载.Location = new Point(289, 112);
            btn降落点下载.Name = "btn降落点下载";
            btn降落点下载.Size = new Size(41, 33);
            btn降落点下载.TabIndex = 129;
            btn降落点下载.TabStop = false;
            btn降落点下载.TipDelay = 300;
            btn降落点下载.TipMessage = null;
            btn降落点下载.Click += btn降落点下载_Click;
            // 
            // btn降落点定位
            // 
            btn降落点定位.Image = Properties.Resources.latitude_longitude;
            btn降落点定位.K_BackColor = Color.FromArgb(0, 103, 163);
            btn降落点定位.K_BackColorChecked = Color.Red;
            btn降落点定位.K_BackColorMouseDown = Color.FromArgb(0, 77, 122);
            btn降落点定位.K_BackColorNoEnabled = Color.FromArgb(180, 180, 180);
            btn降落点定位.K_ChangeSize = 2F;
            btn降落点定位.K_Checked = false;
            btn降落点定位.K_ClickIsChangeCheckState = true;
            btn降落点定位.K_ColorBorder = Color.Black;
            btn降落点定位.K_Font = new Font("微软雅黑", 9.5F);
            btn降落点定位.K_ForeColor = Color.White;
            btn降落点定位.K_ImageLocation = new Point(10, 6);
            btn降落点定位.K_ImageSize = new Size(20, 20);
            btn降落点定位.K_IsCheckButton = false;
            btn降落点定位.K_IsShowBorder = true;
            btn降落点定位.K_MouseDownIsChangeColor = true;
            btn降落点定位.K_Radiuse = 3F;
            btn降落点定位.K_Text = "";
            btn降落点定位.K_TextNoCheck = "";
            btn降落点定位.Location = new Point(289, 65);
            btn降落点定位.Name = "btn降落点定位";
            btn降落点定位.Size = new Size(41, 33);
            btn降落点定位.TabIndex = 128;
            btn降落点定位.TabStop = false;
            btn降落点定位.TipDelay = 300;
            btn降落点定位.TipMessage = null;
            btn降落点定位.Click += btn降落点定位_Click;
            // 
            // wProgress降落距离
            // 
            wProgress降落距离.BackColor = Color.FromArgb(30, 140, 225);
            wProgress降落距离.K_DecimalValue = 0;
            wProgress降落距离.K_MaxProgress = 500D;
            wProgress降落距离.K_MinProgress = 60D;
            wProgress降落距离.K_OnClick = null;
            wProgress降落距离.K_Progress = 100D;
            wProgress降落距离.K_StepValue = 5D;
            wProgress降落距离.K_ValueUnit = "m";
            wProgress降落距离.LabelName = "降落距离";
            wProgress降落距离.Location = new Point(20, 326);
            wProgress降落距离.Name = "wProgress降落距离";
            wProgress降落距离.Size = new Size(310, 64);
            wProgress降落距离.TabIndex = 127;
            wProgress降落距离.K_ExitEdit += wProgress降落距离_K_ExitEdit;
            // 
            // wProgress降落高度
            // 
            wProgress降落高度.BackColor = Color.FromArgb(30, 140, 225);
            wProgress降落高度.K_DecimalValue = 0;
            wProgress降落高度.K_MaxProgress = 300D;
            wProgress降落高度.K_MinProgress = 10D;
            wProgress降落高度.K_OnClick = null;
            wProgress降落高度.K_Progress = 55D;
            wProgress降落高度.K_StepValue = 5D;
            wProgress降落高度.K_ValueUnit = "m";
            wProgress降落高度.LabelName = "盘旋高度";
            wProgress降落高度.Location = new Point(20, 166);
            wProgress降落高度.Name = "wProgress降落高度";
            wProgress降落高度.Size = new Size(310, 64);
            wProgress降落高度.TabIndex = 126;
            wProgress降落高度.K_ExitEdit += WProgress降落高度_K_ExitEdit;
            // 
            // wcbo盘旋方向
            // 
            wcbo盘旋方向.Font = new Font("微软雅黑", 9.5F);
            wcbo盘旋方向.ItemBorderColor = Color.FromArgb(0, 103, 163);
            wcbo盘旋方向.K_isShowAdd = false;
            wcbo盘旋方向.K_Items = null;
            wcbo盘旋方向.K_SelectedItem = null;
            wcbo盘旋方向.K_Text = "";
            wcbo盘旋方向.Location = new Point(100, 23);
            wcbo盘旋方向.Name = "wcbo盘旋方向";
            wcbo盘旋方向.SelectedIndex = -1;
            wcbo盘旋方向.Size = new Size(221, 26);
            wcbo盘旋方向.TabIndex = 113;
            wcbo盘旋方向.KItemSelectChanged += wcbo盘旋方向_KItemSelectChanged;
            // 
            // btn上传降落点
            // 
            btn上传降落点.K_BackColor = Color.FromArgb(0, 103, 163);
            btn上传降落点.K_BackColorChecked = Color.Red;
            btn上传降落点.K_BackColorMouseDown = Color.FromArgb(0, 78, 122);
            btn上传降落点.K_BackColorNoEnabled = Color.FromArgb(180, 180, 180);
            btn上传降落点.K_ChangeSize = 2F;
            btn上传降落点.K_Checked = false;
            btn上传降落点.K_ClickIsChangeCheckState = true;
            btn上传降落点.K_ColorBorder = Color.Black;
            btn上传降落点.K_Font = new Font("微软雅黑", 9.5F);
            btn上传降落点.K_ForeColor = Color.White;
            btn上传降落点.K_ImageLocation = new Point(0, 0);
            btn上传降落点.K_ImageSize = new Size(0, 0);
            btn上传降落点.K_IsCheckButton = false;
            btn上传降落点.K_IsShowBorder = true;
            btn上传降落点.K_MouseDownIsChangeColor = true;
            btn上传降落点.K_Radiuse = 3F;
            btn上传降落点.K_Text = "上传降落点";
            btn上传降落点.K_TextNoCheck = "";
            btn上传降落点.Location = new Point(240, 406);
            btn上传降落点.Name = "btn上传降落点";
            btn上传降落点.Size = new Size(90, 36);
            btn上传降落点.TabIndex = 47;
            btn上传降落点.TabStop = false;
            btn上传降落点.TipDelay = 300;
            btn上传降落点.TipMessage = null;
            btn上传降落点.Click += Btn上传降落点_Click;
            // 
            // btn载入降落点
            // 
            btn载入降落点.K_BackColor = Color.FromArgb(0, 103, 163);
            btn载入降落点.K_BackColorChecked = Color.Red;
            btn载入降落点.K_BackColorMouseDown = Color.FromArgb(0, 78, 122);
            btn载入降落点.K_BackColorNoEnabled = Color.FromArgb(180, 180, 180);
            btn载入降落点.K_ChangeSize = 2F;
            btn载入降落点.K_Checked = false;
            btn载入降落点.K_ClickIsChangeCheckState = true;
            btn载入降落点.K_ColorBorder = Color.Black;
            btn载入降落点.K_Font = new Font("微软雅黑", 9.5F);
            btn载入降落点.K_ForeColor = Color.White;
            btn载入降落点.K_ImageLocation = new Point(0, 0);
            btn载入降落点.K_ImageSize = new Size(0, 0);
            btn载入降落点.K_IsCheckButton = false;
            btn载入降落点.K_IsShowBorder = true;
            btn载入降落点.K_MouseDownIsChangeColor = true;
            btn载入降落点.K_Radiuse = 3F;
            btn载入降落点.K_Text = "载入降落点";
            btn载入降落点.K_TextNoCheck = "";
            btn载入降落点.Location = new Point(130, 406);
            btn载入降落点.Name = "btn载入降落点";
            btn载入降落点.Size = new Size(90, 36);
            btn载入降落点.TabIndex = 46;
            btn载入降落点.TabStop = false;
            btn载入降落点.TipDelay = 300;
            btn载入降落点.TipMessage = null;
            btn载入降落点.Click += Btn载入降落点_Click;
            // 
            // btn保存降落点
            // 
            btn保存降落点.K_BackColor = Color.FromArgb(0, 103, 163);
            btn保存降落点.K_BackColorChecked = Color.Red;
            btn保存降落点.K_BackColorMouseDown = Color.FromArgb(0, 78, 122);
            btn保存降落点.K_BackColorNoEnabled = Color.FromArgb(180, 180, 180);
            btn保存降落点.K_ChangeSize = 2F;
            btn保存降落点.K_Checked = false;
            btn保存降落点.K_ClickIsChangeCheckState = true;
            btn保存降落点.K_ColorBorder = Color.Black;
            btn保存降落点.K_Font = new Font("微软雅黑", 9.5F);
            btn保存降落点.K_ForeColor = Color.White;
            btn保存降落点.K_ImageLocation = new Point(0, 0);
            btn保存降落点.K_ImageSize = new Size(0, 0);
            btn保存降落点.K_IsCheckButton = false;
            btn保存降落点.K_IsShowBorder = true;
            btn保存降落点.K_MouseDownIsChangeColor = true;
            btn保存降落点.K_Radiuse = 3F;
            btn保存降落点.K_Text = "保存降落点";
            btn保存降落点.K_TextNoCheck = "";
            btn保存降落点.Location = new Point(20, 406);
            btn保存降落点.Name = "btn保存降落点";
            btn保存降落点.Size = new Size(90, 36);
            btn保存降落点.TabIndex = 45;
            btn保存降落点.TabStop = false;
            btn保存降落点.TipDelay = 300;
            btn保存降落点.TipMessage = null;
            btn保存降落点.Click += Btn保存降落点_Click;
            // 
            // kLabel48
            // 
            kLabel48.AutoSize = true;
            kLabel48.BackColor = Color.Transparent;
            kLabel48.Font = new Font("微软雅黑", 9.5F);
            kLabel48.ForeColor = Color.White;
            kLabel48.Location = new Point(20, 26);
            kLabel48.Name = "kLabel48";
            kLabel48.Size = new Size(61, 19);
            kLabel48.TabIndex = 42;
            kLabel48.Text = "盘旋方向";
            kLabel48.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtLat降落点
            // 
            txtLat降落点.BackColor = Color.FromArgb(0, 102, 163);
            txtLat降落点.K_BackColorButton = Color.FromArgb(0, 82, 122);
            txtLat降落点.K_BackColorButtonMouseDown = Color.FromArgb(251, 178, 145);
            txtLat降落点.K_BackColorButtonTriangle = Color.FromArgb(231, 231, 231);
            txtLat降落点.K_BackColorPanelText = Color.FromArgb(0, 102, 163);
            txtLat降落点.K_ColorTextBoxBorderFocu = Color.FromArgb(0, 102, 163);
            txtLat降落点.K_ColorTextBoxBorderNoFocu = Color.FromArgb(0, 102, 163);
            txtLat降落点.K_DecimalValue = 6;
            txtLat降落点.K_FontText = new Font("微软雅黑", 10F);
            txtLat降落点.K_ForeColorPanelText = Color.White;
            txtLat降落点.K_ForeColorTextBox = Color.Empty;
            txtLat降落点.K_Padding = 0;
            txtLat降落点.K_Value = 0D;
            txtLat降落点.K_ValueAdd = 9.999999974752427E-07D;
            txtLat降落点.K_ValueMax = 100D;
            txtLat降落点.K_ValueMin = 0D;
            txtLat降落点.K_ValueUnit = "°";
            txtLat降落点.K_WidthTextBox = 137;
            txtLat降落点.Location = new Point(100, 120);
            txtLat降落点.Margin = new Padding(5, 8, 5, 8);
            txtLat降落点.Name = "txtLat降落点";
            txtLat降落点.Size = new Size(179, 20);
            txtLat降落点.TabIndex = 39;
            txtLat降落点.TextBox_ExitEdit += TxtLat降落点_LostFocus;
            // 
            // txtLng降落点
            // 
            txtLng降落点.BackColor = Color.FromArgb(0, 102, 163);
            txtLng降落点.K_BackColorButton = Color.FromArgb(0, 82, 122);
            txtLng降落点.K_BackColorButtonMouseDown = Color.FromArgb(251, 178, 145);
            txtLng降落点.K_BackColorButtonTriangle = Color.FromArgb(231, 231, 231);
            txtLng降落点.K_BackColorPanelText = Color.FromArgb(0, 102, 163);
            txtLng降落点.K_ColorTextBoxBorderFocu = Color.FromArgb(0, 102, 163);
            txtLng降落点.K_ColorTextBoxBorderNoFocu = Color.FromArgb(0, 102, 163);
            txtLng降落点.K_DecimalValue = 6;
            txtLng降落点.K_FontText = new Font("微软雅黑", 10F);
            txtLng降落点.K_ForeColorPanelText = Color.White;
            txtLng降落点.K_ForeColorTextBox = Color.Empty;
            txtLng降落点.K_Padding = 0;
            txtLng降落点.K_Value = 0D;
            txtLng降落点.K_ValueAdd = 9.999999974752427E-07D;
            txtLng降落点.K_ValueMax = 200D;
            txtLng降落点.K_ValueMin = 0D;
            txtLng降落点.K_ValueUnit = "°";
            txtLng降落点.K_WidthTextBox = 137;
            txtLng降落点.Location = new Point(100, 74);
            txtLng降落点.Margin = new Padding(5, 8, 5, 8);
            txtLng降落点.Name = "txtLng降落点";
            txtLng降落点.Size = new Size(179, 20);
            txtLng降落点.TabIndex = 38;
            txtLng降落点.TextBox_ExitEdit += TxtLng降落点_LostFocus;
            // 
            // kLabel46
            // 
            kLabel46.AutoSize = true;
            kLabel46.BackColor = Color.Transparent;
            kLabel46.Font = new Font("微软雅黑", 9.5F);
            kLabel46.ForeColor = Color.White;
            kLabel46.Location = new Point(20, 120);
            kLabel46.Name = "kLabel46";
            kLabel46.Size = new Size(61, 20);
            kLabel46.TabIndex = 37;
            kLabel46.Text = "纬      度";
            kLabel46.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // kLabel47
            // 
            kLabel47.AutoSize = true;
            kLabel47.BackColor = Color.Transparent;
            kLabel47.Font = new Font("微软雅黑", 9.5F);
            kLabel47.ForeColor = Color.White;
            kLabel47.Location = new Point(20, 74);
            kLabel47.Name = "kLabel47";
            kLabel47.Size = new Size(61, 20);
            kLabel47.TabIndex = 36;
            kLabel47.Text = "经      度";
            kLabel47.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // line2
            // 
            line2.K_LineColor = Color.White;
            line2.K_LineHeight = 1F;
            line2.K_LineRadiuse = 1F;
            line2.K_Value = 0F;
            line2.Location = new Point(20, 496);
            line2.Name = "line2";
            line2.Size = new Size(310, 15);
            line2.TabIndex = 27;
            // 
            // btn选择回家点
            // 
            btn选择回家点.K_BackColor = Color.FromArgb(0, 103, 163);
            btn选择回家点.K_BackColorChecked = Color.Red;
            btn选择回家点.K_BackColorMouseDown = Color.FromArgb(0, 77, 122);
            btn选择回家点.K_BackColorNoEnabled = Color.FromArgb(180, 180, 180);
            btn选择回家点.K_ChangeSize = 2F;
            btn选择回家点.K_Checked = false;
            btn选择回家点.K_ClickIsChangeCheckState = true;
            btn选择回家点.K_ColorBorder = Color.Black;
            btn选择回家点.K_Font = new Font("微软雅黑", 9.5F);
            btn选择回家点.K_ForeColor = Color.White;
            btn选择回家点.K_ImageLocation = new Point(0, 0);
            btn选择回家点.K_ImageSize = new Size(0, 0);
            btn选择回家点.K_IsCheckButton = false;
            btn选择回家点.K_IsShowBorder = true;
            btn选择回家点.K_MouseDownIsChangeColor = true;
            btn选择回家点.K_Radiuse = 3F;
            btn选择回家点.K_Text = "选择回家点";
            btn选择回家点.K_TextNoCheck = "";
            btn选择回家点.Location = new Point(20, 23);
            btn选择回家点.Name = "btn选择回家点";
            btn选择回家点.Size = new Size(309, 36);
            btn选择回家点.TabIndex = 19;
            btn选择回家点.TabStop = false;
            btn选择回家点.TipDelay = 300;
            btn选择回家点.TipMessage = null;
            btn选择回家点.Click += btn选择回家点_Click;
            // 
            // btn拍摄测试
            // 
            btn拍摄测试.K_BackColor = Color.FromArgb(0, 103, 163);
            btn拍摄测试.K_BackColorChecked = Color.Red;
            btn拍摄测试.K_BackColorMouseDown = Color.FromArgb(0, 77, 122);
            btn拍摄测试.K_BackColorNoEnabled = Color.FromArgb(180, 180, 180);
            btn拍摄测试.K_ChangeSize = 2F;
            btn拍摄测试.K_Checked = false;
            btn拍摄测试.K_ClickIsChangeCheckState = true;
            btn拍摄测试.K_ColorBorder = Color.Black;
            btn拍摄测试.K_Font = new Font("微软雅黑", 9.5F);
            btn拍摄测试.K_ForeColor = Color.White;
            btn拍摄测试.K_ImageLocation = new Point(0, 0);
            btn拍摄测试.K_ImageSize = new Size(0, 0);
            btn拍摄测试.K_IsCheckButton = false;
            btn拍摄测试.K_IsShowBorder = true;
            btn拍摄测试.K_MouseDownIsChangeColor = true;
            btn拍摄测试.K_Radiuse = 3F;
            btn拍摄测试.K_Text = "拍摄测试";
            btn拍摄测试.K_TextNoCheck = "";
            btn拍摄测试.Location = new Point(185, 523);
            btn拍摄测试.Name = "btn拍摄测试";
            btn拍摄测试.Size = new Size(145, 36);
            btn拍摄测试.TabIndex = 19;
            btn拍摄测试.TabStop = false;
            btn拍摄测试.TipDelay = 300;
            btn拍摄测试.TipMessage = null;
            btn拍摄测试.Click += btn拍摄测试_Click;
            // 
            // btn开伞测试
            // 
            btn开伞测试.K_BackColor = Color.FromArgb(0, 103, 163);
            btn开伞测试.K_BackColorChecked = Color.OrangeRed;
            btn开伞测试.K_BackColorMouseDown = Color.FromArgb(0, 77, 122);
            btn开伞测试.K_BackColorNoEnabled = Color.FromArgb(180, 180, 180);
            btn开伞测试.K_ChangeSize = 2F;
            btn开伞测试.K_Checked = false;
            btn开伞测试.K_ClickIsChangeCheckState = false;
            btn开伞测试.K_ColorBorder = Color.Black;
            btn开伞测试.K_Font = new Font("微软雅黑", 9.5F);
            btn开伞测试.K_ForeColor = Color.White;
            btn开伞测试.K_ImageLocation = new Point(0, 0);
            btn开伞测试.K_ImageSize = new Size(0, 0);
            btn开伞测试.K_IsCheckButton = false;
            btn开伞测试.K_IsShowBorder = true;
            btn开伞测试.K_MouseDownIsChangeColor = true;
            btn开伞测试.K_Radiuse = 3F;
            btn开伞测试.K_Text = "开伞测试";
            btn开伞测试.K_TextNoCheck = "关闭伞仓";
            btn开伞测试.Location = new Point(20, 523);
            btn开伞测试.Name = "btn开伞测试";
            btn开伞测试.Size = new Size(145, 36);
            btn开伞测试.TabIndex = 18;
            btn开伞测试.TabStop = false;
            btn开伞测试.TipDelay = 300;
            btn开伞测试.TipMessage = null;
            btn开伞测试.Click += btn开伞测试_Click;
            // 
            // pnl回家点
            // 
            pnl回家点.Controls.Add(btn返航点下载);
            pnl回家点.Controls.Add(btn返航点定位);
            pnl回家点.Controls.Add(wProgress回家高度);
            pnl回家点.Controls.Add(btn上传返航点);
            pnl回家点.Controls.Add(btn上传动态返航点);
            pnl回家点.Controls.Add(txtLat回家点);
            pnl回家点.Controls.Add(txtLng回家点);
            pnl回家点.Controls.Add(kLabel44);
            pnl回家点.Controls.Add(kLabel45);
            pnl回家点.Location = new Point(1, 44);
            pnl回家点.Name = "pnl回家点";
            pnl回家点.Size = new Size(350, 364);
            pnl回家点.TabIndex = 17;
            pnl回家点.Visible = true;
            // 
            // btn返航点下载
            // 
            btn返航点下载.Image = Properties.Resources.current_position;
            btn返航点下载.K_BackColor = Color.FromArgb(0, 103, 163);
            btn返航点下载.K_BackColorChecked = Color.Red;
            btn返航点下载.K_BackColorMouseDown = Color.FromArgb(0, 77, 122);
            btn返航点下载.K_BackColorNoEnabled = Color.FromArgb(180, 180, 180);
            btn返航点下载.K_ChangeSize = 2F;
            btn返航点下载.K_Checked = false;
            btn返航点下载.K_ClickIsChangeCheckState = true;
            btn返航点下载.K_ColorBorder = Color.Black;
            btn返航点下载.K_Font = new Font("微软雅黑", 9.5F);
            btn返航点下载.K_ForeColor = Color.White;
            btn返航点下载.K_ImageLocation = new Point(10, 6);
            btn返航点下载.K_ImageSize = new Size(20, 20);
            btn返航点下载.K_IsCheckButton = false;
            btn返航点下载.K_IsShowBorder = true;
            btn返航点下载.K_MouseDownIsChangeColor = true;
            btn返航点下载.K_Radiuse = 3F;
            btn返航点下载.K_Text = "";
            btn返航点下载.K_TextNoCheck = "";
            btn返航点下载.Location = new Point(289, 66);
            btn返航点下载.Name = "btn返航点下载";
            btn返航点下载.Size = new Size(41, 33);
            btn返航点下载.TabIndex = 131;
            btn返航点下载.TabStop = false;
            btn返航点下载.TipDelay = 300;
            btn返航点下载.TipMessage = null;
            // 
            // btn返航点定位
            // 
            btn返航点定位.Image = Properties.Resources.latitude_longitude;
            btn返航点定位.K_BackColor = Color.FromArgb(0, 103, 163);
            btn返航点定位.K_BackColorChecked = Color.Red;
            btn返航点定位.K_BackColorMouseDown = Color.FromArgb(0, 77, 122);
            btn返航点定位.K_BackColorNoEnabled = Color.FromArgb(180, 180, 180);
            btn返航点定位.K_ChangeSize = 2F;
            btn返航点定位.K_Checked = false;
            btn返航点定位.K_ClickIsChangeCheckState = true;
            btn返航点定位.K_ColorBorder = Color.Black;
            btn返航点定位.K_Font = new Font("微软雅黑", 9.5F);
            btn返航点定位.K_ForeColor = Color.White;
            btn返航点定位.K_ImageLocation = new Point(10, 6);
            btn返航点定位.K_ImageSize = new Size(20, 20);
            btn返航点定位.K_IsCheckButton = false;
            btn返航点定位.K_IsShowBorder = true;
            btn返航点定位.K_MouseDownIsChangeColor = true;
            btn返航点定位.K_Radiuse = 3F;
            btn返航点定位.K_Text = "";
            btn返航点定位.K_TextNoCheck = "";
            btn返航点定位.Location = new Point(289, 19);
            btn返航点定位.Name = "btn返航点定位";
            btn返航点定位.Size = new Size(41, 33);
            btn返航点定位.TabIndex = 130;
            btn返航点定位.TabStop = false;
            btn返航点定位.TipDelay = 300;
            btn返航点定位.TipMessage = null;
            // 
            // wProgress回家高度
            // 
            wProgress回家高度.BackColor = Color.FromArgb(30, 140, 225);
            wProgress回家高度.K_DecimalValue = 0;
            wProgress回家高度.K_MaxProgress = 2500D;
            wProgress回家高度.K_MinProgress = 50D;
            wProgress回家高度.K_Progress = 100D;
            wProgress回家高度.K_StepValue = 10D;
            wProgress回家高度.K_ValueUnit = "m";
            wProgress回家高度.LabelName = "返航点高度";
            wProgress回家高度.Location = new Point(21, 118);
            wProgress回家高度.Name = "wProgress回家高度";
            wProgress回家高度.Size = new Size(309, 64);
            wProgress回家高度.TabIndex = 125;
            wProgress回家高度.K_ExitEdit += WProgress回家高度_K_ExitEdit;
            // 
            // btn上传返航点
            // 
            btn上传返航点.K_BackColor = Color.FromArgb(0, 103, 163);
            btn上传返航点.K_BackColorChecked = Color.Red;
            btn上传返航点.K_BackColorMouseDown = Color.FromArgb(0, 77, 122);
            btn上传返航点.K_BackColorNoEnabled = Color.FromArgb(180, 180, 180);
            btn上传返航点.K_ChangeSize = 2F;
            btn上传返航点.K_Checked = false;
            btn上传返航点.K_ClickIsChangeCheckState = true;
            btn上传返航点.K_ColorBorder = Color.Black;
            btn上传返航点.K_Font = new Font("微软雅黑", 10F);
            btn上传返航点.K_ForeColor = Color.White;
            btn上传返航点.K_ImageLocation = new Point(0, 0);
            btn上传返航点.K_ImageSize = new Size(0, 0);
            btn上传返航点.K_IsCheckButton = false;
            btn上传返航点.K_IsShowBorder = true;
            btn上传返航点.K_MouseDownIsChangeColor = true;
            btn上传返航点.K_Radiuse = 3F;
            btn上传返航点.K_Text = "上传返航点";
            btn上传返航点.K_TextNoCheck = "";
            btn上传返航点.Location = new Point(21, 202);
            btn上传返航点.Name = "btn上传返航点";
            btn上传返航点.Size = new Size(309, 36);
            btn上传返航点.TabIndex = 42;
            btn上传返航点.TabStop = false;
            btn上传返航点.TipDelay = 300;
            btn上传返航点.TipMessage = null;
            btn上传返航点.Click += Btn上传返航点_Click;
            // 
            // btn上传动态返航点
            // 
            btn上传动态返航点.K_BackColor = Color.FromArgb(0, 103, 163);
            btn上传动态返航点.K_BackColorChecked = Color.Red;
            btn上传动态返航点.K_BackColorMouseDown = Color.FromArgb(0, 77, 122);
            btn上传动态返航点.K_BackColorNoEnabled = Color.FromArgb(180, 180, 180);
            btn上传动态返航点.K_ChangeSize = 2F;
            btn上传动态返航点.K_Checked = false;
            btn上传动态返航点.K_ClickIsChangeCheckState = true;
            btn上传动态返航点.K_ColorBorder = Color.Black;
            btn上传动态返航点.K_Font = new Font("微软雅黑", 10F);
            btn上传动态返航点.K_ForeColor = Color.White;
            btn上传动态返航点.K_ImageLocation = new Point(0, 0);
            btn上传动态返航点.K_ImageSize = new Size(0, 0);
            btn上传动态返航点.K_IsCheckButton = false;
            btn上传动态返航点.K_IsShowBorder = true;
            btn上传动态返航点.K_MouseDownIsChangeColor = true;
            btn上传动态返航点.K_Radiuse = 3F;
            btn上传动态返航点.K_Text = "上传动态返航点";
            btn上传动态返航点.K_TextNoCheck = "";
            btn上传动态返航点.Location = new Point(21, 252);
            btn上传动态返航点.Name = "btn上传动态返航点";
            btn上传动态返航点.Size = new Size(309, 36);
            btn上传动态返航点.TabIndex = 42;
            btn上传动态返航点.TabStop = false;
            btn上传动态返航点.TipDelay = 300;
            btn上传动态返航点.TipMessage = null;
            btn上传动态返航点.Click += Btn上传动态返航点_Click;
            // 
            // txtLat回家点
            // 
            txtLat回家点.BackColor = Color.FromArgb(0, 102, 163);
            txtLat回家点.K_BackColorButton = Color.FromArgb(0, 82, 122);
            txtLat回家点.K_BackColorButtonMouseDown = Color.FromArgb(251, 178, 145);
            txtLat回家点.K_BackColorButtonTriangle = Color.FromArgb(231, 231, 231);
            txtLat回家点.K_BackColorPanelText = Color.FromArgb(0, 102, 163);
            txtLat回家点.K_ColorTextBoxBorderFocu = Color.FromArgb(0, 102, 163);
            txtLat回家点.K_ColorTextBoxBorderNoFocu = Color.FromArgb(0, 102, 163);
            txtLat回家点.K_DecimalValue = 6;
            txtLat回家点.K_FontText = new Font("微软雅黑", 10F);
            txtLat回家点.K_ForeColorPanelText = Color.White;
            txtLat回家点.K_ForeColorTextBox = Color.Empty;
            txtLat回家点.K_Padding = 0;
            txtLat回家点.K_Value = 0D;
            txtLat回家点.K_ValueAdd = 9.999999974752427E-07D;
            txtLat回家点.K_ValueMax = 100D;
            txtLat回家点.K_ValueMin = 0D;
            txtLat回家点.K_ValueUnit = "°";
            txtLat回家点.K_WidthTextBox = 138;
            txtLat回家点.Location = new Point(100, 72);
            txtLat回家点.Margin = new Padding(5, 8, 5, 8);
            txtLat回家点.Name = "txtLat回家点";
            txtLat回家点.Size = new Size(180, 20);
            txtLat回家点.TabIndex = 39;
            txtLat回家点.TextBox_ExitEdit += TxtLat回家点_LostFocus;
            // 
            // txtLng回家点
            // 
            txtLng回家点.BackColor = Color.FromArgb(0, 102, 163);
            txtLng回家点.K_BackColorButton = Color.FromArgb(0, 82, 122);
            txtLng回家点.K_BackColorButtonMouseDown = Color.FromArgb(251, 178, 145);
            txtLng回家点.K_BackColorButtonTriangle = Color.FromArgb(231, 231, 231);
            txtLng回家点.K_BackColorPanelText = Color.FromArgb(0, 102, 163);
            txtLng回家点.K_ColorTextBoxBorderFocu = Color.FromArgb(0, 102, 163);
            txtLng回家点.K_ColorTextBoxBorderNoFocu = Color.FromArgb(0, 102, 163);
            txtLng回家点.K_DecimalValue = 6;
            txtLng回家点.K_FontText = new Font("微软雅黑", 10F);
            txtLng回家点.K_ForeColorPanelText = Color.White;
            txtLng回家点.K_ForeColorTextBox = Color.Empty;
            txtLng回家点.K_Padding = 0;
            txtLng回家点.K_Value = 0D;
            txtLng回家点.K_ValueAdd = 9.999999974752427E-07D;
            txtLng回家点.K_ValueMax = 200D;
            txtLng回家点.K_ValueMin = 0D;
            txtLng回家点.K_ValueUnit = "°";
            txtLng回家点.K_WidthTextBox = 138;
            txtLng回家点.Location = new Point(100, 26);
            txtLng回家点.Margin = new Padding(5, 8, 5, 8);
            txtLng回家点.Name = "txtLng回家点";
            txtLng回家点.Size = new Size(180, 20);
            txtLng回家点.TabIndex = 38;
            txtLng回家点.TextBox_ExitEdit += TxtLng回家点_LostFocus;
            // 
            // kLabel44
            // 
            kLabel44.AutoSize = true;
            kLabel44.BackColor = Color.Transparent;
            kLabel44.Font = new Font("微软雅黑", 9.5F);
            kLabel44.ForeColor = Color.White;
            kLabel44.Location = new Point(21, 72);
            kLabel44.Name = "kLabel44";
            kLabel44.Size = new Size(59, 19);
            kLabel44.TabIndex = 37;
            kLabel44.Text = "纬      度";
            kLabel44.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // kLabel45
            // 
            kLabel45.AutoSize = true;
            kLabel45.BackColor = Color.Transparent;
            kLabel45.Font = new Font("微软雅黑", 9.5F);
            kLabel45.ForeColor = Color.White;
            kLabel45.Location = new Point(21, 26);
            kLabel45.Name = "kLabel45";
            kLabel45.Size = new Size(59, 19);
            kLabel45.TabIndex = 36;
            kLabel45.Text = "经      度";
            kLabel45.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tab回家降落点
            // 
            ((Control)tab回家降落点).Dock = DockStyle.Top;
            ((Control)tab回家降落点).Font = new Font("微软雅黑", 9.5F);
            ((Control)tab回家降落点).ForeColor = Color.White;
            tabItem1.Bounds = new Rectangle(2, 2, 165, 32);
            tabItem1.Caption = "降落点";
            tabItem1.Checked = true;
            tabItem1.TabIndex = 16;
            tabItem2.Bounds = new Rectangle(167, 2, 165, 32);
            tabItem2.Caption = "返航点";
            tabItem2.Checked = false;
            tabItem2.TabIndex = 16;
            tab回家降落点.Items.Add(tabItem1);
            tab回家降落点.Items.Add(tabItem2);
            ((Control)tab回家降落点).Location = new Point(8, 8);
            ((Control)tab回家降落点).Name = "tab回家降落点";
            ((Control)tab回家降落点).Size = new Size(334, 36);
            ((Control)tab回家降落点).TabIndex = 16;
            ((Control)tab回家降落点).Text = "aTabControl1";
            tab回家降落点.SelectedIndexChanged += tab回家降落点_SelectedIndexChanged;
            // 
            // tabPage航线规划
            // 
            tabPage航线规划.BackColor = Color.FromArgb(30, 140, 225);
            tabPage航线规划.Controls.Add(wPanel区域规划);
            tabPage航线规划.Controls.Add(panel2);
            tabPage航线规划.Controls.Add(tab航线规划);
            tabPage航线规划.Location = new Point(4, 22);
            tabPage航线规划.Name = "tabPage航线规划";
            tabPage航线规划.Padding = new Padding(8);
            tabPage航线规划.Size = new Size(350, 838);
            tabPage航线规划.TabIndex = 6;
            tabPage航线规划.Text = "航线规划";
            // 
            // wPanel区域规划
            // 
            wPanel区域规划.AutoScroll = true;
            wPanel区域规划.Controls.Add(panel9);
            wPanel区域规划.Controls.Add(pnl缓冲距离);
            wPanel区域规划.Controls.Add(pnl旁向重叠率);
            wPanel区域规划.Controls.Add(panel6);
            wPanel区域规划.Controls.Add(panel5);
            wPanel区域规划.Controls.Add(panel4);
            wPanel区域规划.Controls.Add(pnl高度类型);
            wPanel区域规划.Controls.Add(panel平均海拔);
            wPanel区域规划.Controls.Add(panel3);
            wPanel区域规划.Controls.Add(pnl飞行模式);
            wPanel区域规划.Controls.Add(pnl相机型号);
            wPanel区域规划.Controls.Add(pnl选择测区);
            wPanel区域规划.Dock = DockStyle.Fill;
            wPanel区域规划.Location = new Point(0, 10);
            wPanel区域规划.Name = "wPanel区域规划";
            wPanel区域规划.Size = new Size(342, 650);
            wPanel区域规划.TabIndex = 156;
            // 
            // panel2
            // 
            panel2.Controls.Add(btn生成轨迹);
            panel2.Controls.Add(btn保存规划);
            panel2.Controls.Add(btn载入规划);
            panel2.Controls.Add(btn载入KML);
            panel2.Controls.Add(btn去除KML);
            panel2.Dock = DockStyle.Bottom;
            panel2.Location = new Point(8, 752);
            panel2.Name = "panel2";
            panel2.Size = new Size(334, 108);
            panel2.TabIndex = 69;
            // 
            // btn保存规划
            // 
            btn保存规划.K_BackColor = Color.FromArgb(0, 103, 163);
            btn保存规划.K_BackColorChecked = Color.Red;
            btn保存规划.K_BackColorMouseDown = Color.FromArgb(0, 78, 122);
            btn保存规划.K_BackColorNoEnabled = Color.FromArgb(180, 180, 180);
            btn保存规划.K_ChangeSize = 2F;
            btn保存规划.K_Checked = false;
            btn保存规划.K_ClickIsChangeCheckState = true;
            btn保存规划.K_ColorBorder = Color.Black;
            btn保存规划.K_Font = new Font("微软雅黑", 9.5F);
            btn保存规划.K_ForeColor = Color.White;
            btn保存规划.K_ImageLocation = new Point(0, 0);
            btn保存规划.K_ImageSize = new Size(0, 0);
            btn保存规划.K_IsCheckButton = false;
            btn保存规划.K_IsShowBorder = true;
            btn保存规划.K_MouseDownIsChangeColor = true;
            btn保存规划.K_Radiuse = 3F;
            btn保存规划.K_Text = "保存规划";
            btn保存规划.K_TextNoCheck = "";
            btn保存规划.Location = new Point(12, 60);
            btn保存规划.Name = "btn保存规划";
            btn保存规划.Size = new Size(90, 36);
            btn保存规划.TabIndex = 24;
            btn保存规划.TabStop = false;
            btn保存规划.TipDelay = 300;
            btn保存规划.TipMessage = null;
            btn保存规划.Click += btn保存规划_Click;
            // 
            // btn载入规划
            // 
            btn载入规划.K_BackColor = Color.FromArgb(0, 103, 163);
            btn载入规划.K_BackColorChecked = Color.Red;
            btn载入规划.K_BackColorMouseDown = Color.FromArgb(0, 78, 122);
            btn载入规划.K_BackColorNoEnabled = Color.FromArgb(180, 180, 180);
            btn载入规划.K_ChangeSize = 2F;
            btn载入规划.K_Checked = false;
            btn载入规划.K_ClickIsChangeCheckState = true;
            btn载入规划.K_ColorBorder = Color.Black;
            btn载入规划.K_Font = new Font("微软雅黑", 9.5F);
            btn载入规划.K_ForeColor = Color.White;
            btn载入规划.K_ImageLocation = new Point(0, 0);
            btn载入规划.K_ImageSize = new Size(0, 0);
            btn载入规划.K_IsCheckButton = false;
            btn载入规划.K_IsShowBorder = true;
            btn载入规划.K_MouseDownIsChangeColor = true;
            btn载入规划.K_Radiuse = 3F;
            btn载入规划.K_Text = "载入规划";
            btn载入规划.K_TextNoCheck = "";
            btn载入规划.Location = new Point(130, 60);
            btn载入规划.Name = "btn载入规划";
            btn载入规划.Size = new Size(90, 35);
            btn载入规划.TabIndex = 23;
            btn载入规划.TabStop = false;
            btn载入规划.TipDelay = 300;
            btn载入规划.TipMessage = null;
            btn载入规划.Click += btn载入规划_Click;
            // 
            // btn生成轨迹
            // 
            btn生成轨迹.K_BackColor = Color.FromArgb(0, 103, 163);
            btn生成轨迹.K_BackColorChecked = Color.Red;
            btn生成轨迹.K_BackColorMouseDown = Color.FromArgb(0, 78, 122);
            btn生成轨迹.K_BackColorNoEnabled = Color.FromArgb(180, 180, 180);
            btn生成轨迹.K_ChangeSize = 2F;
            btn生成轨迹.K_Checked = false;
            btn生成轨迹.K_ClickIsChangeCheckState = true;
            btn生成轨迹.K_ColorBorder = Color.Black;
            btn生成轨迹.K_Font = new Font("微软雅黑", 9.5F);
            btn生成轨迹.K_ForeColor = Color.White;
            btn生成轨迹.K_ImageLocation = new Point(0, 0);
            btn生成轨迹.K_ImageSize = new Size(0, 0);
            btn生成轨迹.K_IsCheckButton = false;
            btn生成轨迹.K_IsShowBorder = true;
            btn生成轨迹.K_MouseDownIsChangeColor = true;
            btn生成轨迹.K_Radiuse = 3F;
            btn生成轨迹.K_Text = "生成航点";
            btn生成轨迹.K_TextNoCheck = "";
            btn生成轨迹.Location = new Point(12, 8);
            btn生成轨迹.Name = "btn生成轨迹";
            btn生成轨迹.Size = new Size(140, 36);
            btn生成轨迹.TabIndex = 13;
            btn生成轨迹.TabStop = false;
            btn生成轨迹.TipDelay = 300;
            btn生成轨迹.TipMessage = null;
            btn生成轨迹.Click += btn生成轨迹_Click;
            // 
            // btn载入KML
            // 
            btn载入KML.K_BackColor = Color.FromArgb(0, 103, 163);
            btn载入KML.K_BackColorChecked = Color.Red;
            btn载入KML.K_BackColorMouseDown = Color.FromArgb(0, 78, 122);
            btn载入KML.K_BackColorNoEnabled = Color.FromArgb(180, 180, 180);
            btn载入KML.K_ChangeSize = 2F;
            btn载入KML.K_Checked = false;
            btn载入KML.K_ClickIsChangeCheckState = true;
            btn载入KML.K_ColorBorder = Color.Black;
            btn载入KML.K_Font = new Font("微软雅黑", 9.5F);
            btn载入KML.K_ForeColor = Color.White;
            btn载入KML.K_ImageLocation = new Point(0, 0);
            btn载入KML.K_ImageSize = new Size(0, 0);
            btn载入KML.K_IsCheckButton = false;
        }
    }
}
