using System;
using System.Drawing;
using System.Windows.Forms;
using GARTEMEX.UI.KForms;
using GARTEMEX.UI.KControls;
using GARTEMEX.UI.KControls.KOthers;

namespace GARTEMEX
{
    public partial class FrmMain : KFrmBase
    {
        /// <summary>
        /// Controls must be constructed before this runs, or the first assignment throws
        /// NullReferenceException.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.kPlayBack1.Size = new System.Drawing.Size(65535, 65535);
            this.kPlayBack1.TabIndex = 20;
            this.kPlayBack1.Visible = false;
            this.kPlayBack1.K_PlayLast += new MouseEventHandler(this.kPlayBack1_K_PlayLast_1);
            this.kPlayBack1.K_PlayStartOrStop += new MouseEventHandler(this.kPlayBack1_K_PlayStartOrStop_1);
            this.kPlayBack1.K_PlayNext += new MouseEventHandler(this.kPlayBack1_K_PlayNext_1);
            this.kPlayBack1.K_ProgressBack += new MouseEventHandler(this.kPlayBack1_K_ProgressBack_1);
            this.kPlayBack1.K_ProgressFront += new MouseEventHandler(this.kPlayBack1_K_ProgressFront_1);
            this.kPlayBack1.ValueChange += new KPlayBack.ValueChangeHandle(this.kPlayBack1_ValueChange);
            this.kPlayBack1.K_MouseDown += new KPlayBack.MouseDownHandle(this.kPlayBack1_K_MouseDown);
            this.kPlayBack1.K_MouseUp += new KPlayBack.MouseUpHandle(this.kPlayBack1_K_MouseUp);
            this.cbo速度.BackColor = Color.FromArgb(0, 102, 163);
            this.cbo速度.K_BackColorButton = Color.FromArgb(0, 82, 122);
            this.cbo速度.K_BackColorButtonMouseDown = Color.FromArgb(251, 178, 145);
            this.cbo速度.K_BackColorButtonTriangle = Color.FromArgb(231, 231, 231);
            this.cbo速度.K_BackColorPanelText = Color.FromArgb(0, 102, 163);
            this.cbo速度.K_ColorTxtBoxBorderFocu = Color.FromArgb(0, 155, 219);
            this.cbo速度.K_ColorTxtBoxBorderNoFocu = Color.FromArgb(0, 102, 163);
            this.cbo速度.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbo速度.K_ForeColorPanelText = Color.White;
            this.cbo速度.K_ForeColorTextBox = Color.Empty;
            this.cbo速度.K_IsCanDropdown = true;
            this.cbo速度.K_IsCanEdit = false;
            this.cbo速度.K_IsDropdown = false;
            this.cbo速度.K_Items.Add("1 ms");
            this.cbo速度.K_Items.Add("4 ms");
            this.cbo速度.K_Items.Add("16 ms");
            this.cbo速度.K_Items.Add("256 ms");
            this.cbo速度.K_Items.Add("512 ms");
            this.cbo速度.K_Items.Add("1024 ms");
            this.cbo速度.K_Items.Add("2048 ms");
            this.cbo速度.K_Padding = 0;
            this.cbo速度.K_SelectidIndex = 5;
            this.cbo速度.K_Text = "1024 ms";
            this.cbo速度.K_WidthTextBox = 65513;
            this.cbo速度.Location = new System.Drawing.Point(0, -597);
            this.cbo速度.Margin = new System.Windows.Forms.Padding(3679, 321203, 3679, 321203);
            this.cbo速度.Name = "cbo速度";
            this.cbo速度.Size = new System.Drawing.Size(65535, 22);
            this.cbo速度.TabIndex = 44;
            this.cbo速度.Visible = false;
            this.cbo速度.KSelectedIndexChanged += new System.EventHandler(this.cbo速度_KSelectedIndexChanged);
            //
            // pict关闭回放
            //
            this.pict关闭回放.BackColor = System.Drawing.Color.Transparent;
            this.pict关闭回放.BackgroundImage = global::GARTEMEX.Properties.Resources.关闭回放_常态;
            this.pict关闭回放.BackgroundImageLayout = ImageLayout.Stretch;
            this.pict关闭回放.Location = new System.Drawing.Point(0, -597);
            this.pict关闭回放.Margin = new System.Windows.Forms.Padding(3679, 321203, 3679, 321203);
            this.pict关闭回放.Name = "pict关闭回放";
            this.pict关闭回放.Size = new System.Drawing.Size(39909, 65535);
            this.pict关闭回放.TabIndex = 47;
            this.pict关闭回放.TabStop = false;
            this.pict关闭回放.Visible = false;
            this.pict关闭回放.Click += new System.EventHandler(this.pict关闭回放_Click);
            this.pict关闭回放.MouseDown += new MouseEventHandler(this.pict关闭回放_MouseDown);
            this.pict关闭回放.MouseEnter += new System.EventHandler(this.pict关闭回放_MouseEnter);
            this.pict关闭回放.MouseLeave += new System.EventHandler(this.pict关闭回放_MouseLeave);
            this.pict关闭回放.MouseUp += new MouseEventHandler(this.pict关闭回放_MouseUp);
            //
            // btnCancelCmd
            //
            this.btnCancelCmd.K_BackColor = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btnCancelCmd.K_BackColorChecked = Color.Red;
            this.btnCancelCmd.K_BackColorMouseDown = Color.FromArgb(0, 129, 204);
            this.btnCancelCmd.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btnCancelCmd.K_ChangeSize = 3F;
            this.btnCancelCmd.K_Checked = false;
            this.btnCancelCmd.K_ClickIsChangeCheckState = true;
            this.btnCancelCmd.K_ColorBorder = System.Drawing.Color.FromArgb(114, 114, 114);
            this.btnCancelCmd.K_Font = new System.Drawing.Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnCancelCmd.K_ForeColor = Color.White;
            this.btnCancelCmd.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btnCancelCmd.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btnCancelCmd.K_IsCheckButton = false;
            this.btnCancelCmd.K_IsShowBorder = false;
            this.btnCancelCmd.K_MouseDownIsChangeColor = false;
            this.btnCancelCmd.K_Radiuse = 8F;
            this.btnCancelCmd.K_Text = "取消指令";
            this.btnCancelCmd.K_TextNoCheck = "";
            this.btnCancelCmd.Location = new System.Drawing.Point(0, -597);
            this.btnCancelCmd.Margin = new System.Windows.Forms.Padding(3679, 321203, 3679, 321203);
            this.btnCancelCmd.Name = "btnCancelCmd";
            this.btnCancelCmd.Size = new System.Drawing.Size(65535, 65535);
            this.btnCancelCmd.TabIndex = 6;
            this.btnCancelCmd.TabStop = false;
            this.btnCancelCmd.TipDelay = 300;
            this.btnCancelCmd.TipMessage = null;
            this.btnCancelCmd.Visible = false;
            //
            // btn紧急开伞
            //
            this.btn紧急开伞.K_BackColor = System.Drawing.Color.FromArgb(151, 21, 0);
            this.btn紧急开伞.K_BackColorChecked = Color.Red;
            this.btn紧急开伞.K_BackColorMouseDown = Color.FromArgb(0, 129, 204);
            this.btn紧急开伞.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(151, 21, 0);
            this.btn紧急开伞.K_ChangeSize = 3F;
            this.btn紧急开伞.K_Checked = false;
            this.btn紧急开伞.K_ClickIsChangeCheckState = true;
            this.btn紧急开伞.K_ColorBorder = System.Drawing.Color.FromArgb(114, 114, 114);
            this.btn紧急开伞.K_Font = new System.Drawing.Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn紧急开伞.K_ForeColor = Color.White;
            this.btn紧急开伞.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn紧急开伞.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn紧急开伞.K_IsCheckButton = false;
            this.btn紧急开伞.K_IsShowBorder = false;
            this.btn紧急开伞.K_MouseDownIsChangeColor = false;
            this.btn紧急开伞.K_Radiuse = 8F;
            this.btn紧急开伞.K_Text = "紧急开伞X3";
            this.btn紧急开伞.K_TextNoCheck = "";
            this.btn紧急开伞.Location = new System.Drawing.Point(0, -597);
            this.btn紧急开伞.Margin = new System.Windows.Forms.Padding(3679, 321203, 3679, 321203);
            this.btn紧急开伞.Name = "btn紧急开伞";
            this.btn紧急开伞.Size = new System.Drawing.Size(65535, 65535);
            this.btn紧急开伞.TabIndex = 5;
            this.btn紧急开伞.TabStop = false;
            this.btn紧急开伞.TipDelay = 300;
            this.btn紧急开伞.TipMessage = null;
            this.btn紧急开伞.MouseDoubleClick += new MouseEventHandler(this.btn紧急开伞_MouseDoubleClick);
            //
            // btn自动降落
            //
            this.btn自动降落.K_BackColor = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btn自动降落.K_BackColorChecked = Color.Red;
            this.btn自动降落.K_BackColorMouseDown = Color.FromArgb(0, 129, 204);
            this.btn自动降落.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btn自动降落.K_ChangeSize = 3F;
            this.btn自动降落.K_Checked = false;
            this.btn自动降落.K_ClickIsChangeCheckState = true;
            this.btn自动降落.K_ColorBorder = System.Drawing.Color.FromArgb(114, 114, 114);
            this.btn自动降落.K_Font = new System.Drawing.Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn自动降落.K_ForeColor = Color.White;
            this.btn自动降落.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn自动降落.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn自动降落.K_IsCheckButton = false;
            this.btn自动降落.K_IsShowBorder = false;
            this.btn自动降落.K_MouseDownIsChangeColor = false;
            this.btn自动降落.K_Radiuse = 8F;
            this.btn自动降落.K_Text = "自动降落";
            this.btn自动降落.K_TextNoCheck = "";
            this.btn自动降落.Location = new System.Drawing.Point(0, -597);
            this.btn自动降落.Margin = new System.Windows.Forms.Padding(3679, 321203, 3679, 321203);
            this.btn自动降落.Name = "btn自动降落";
            this.btn自动降落.Size = new System.Drawing.Size(65535, 65535);
            this.btn自动降落.TabIndex = 4;
            this.btn自动降落.TabStop = false;
            this.btn自动降落.TipDelay = 300;
            this.btn自动降落.TipMessage = null;
            //
            // btn返航
            //
            this.btn返航.K_BackColor = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btn返航.K_BackColorChecked = Color.Red;
            this.btn返航.K_BackColorMouseDown = Color.FromArgb(0, 129, 204);
            this.btn返航.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btn返航.K_ChangeSize = 3F;
            this.btn返航.K_Checked = false;
            this.btn返航.K_ClickIsChangeCheckState = true;
            this.btn返航.K_ColorBorder = System.Drawing.Color.FromArgb(114, 114, 114);
            this.btn返航.K_Font = new System.Drawing.Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn返航.K_ForeColor = Color.White;
            this.btn返航.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn返航.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn返航.K_IsCheckButton = false;
            this.btn返航.K_IsShowBorder = false;
            this.btn返航.K_MouseDownIsChangeColor = false;
            this.btn返航.K_Radiuse = 8F;
            this.btn返航.K_Text = "返航";
            this.btn返航.K_TextNoCheck = "";
            this.btn返航.Location = new System.Drawing.Point(0, -597);
            this.btn返航.Margin = new System.Windows.Forms.Padding(3679, 321203, 3679, 321203);
            this.btn返航.Name = "btn返航";
            this.btn返航.Size = new System.Drawing.Size(65535, 65535);
            this.btn返航.TabIndex = 12;
            this.btn返航.TabStop = false;
            this.btn返航.TipDelay = 300;
            this.btn返航.TipMessage = null;
            //
            // btn航线飞行
            //
            this.btn航线飞行.K_BackColor = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btn航线飞行.K_BackColorChecked = Color.Red;
            this.btn航线飞行.K_BackColorMouseDown = Color.FromArgb(0, 129, 204);
            this.btn航线飞行.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btn航线飞行.K_ChangeSize = 3F;
            this.btn航线飞行.K_Checked = false;
            this.btn航线飞行.K_ClickIsChangeCheckState = true;
            this.btn航线飞行.K_ColorBorder = System.Drawing.Color.FromArgb(114, 114, 114);
            this.btn航线飞行.K_Font = new System.Drawing.Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn航线飞行.K_ForeColor = Color.White;
            this.btn航线飞行.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn航线飞行.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn航线飞行.K_IsCheckButton = false;
            this.btn航线飞行.K_IsShowBorder = false;
            this.btn航线飞行.K_MouseDownIsChangeColor = false;
            this.btn航线飞行.K_Radiuse = 8F;
            this.btn航线飞行.K_Text = "航线飞行";
            this.btn航线飞行.K_TextNoCheck = "";
            this.btn航线飞行.Location = new System.Drawing.Point(0, -597);
            this.btn航线飞行.Margin = new System.Windows.Forms.Padding(3679, 321203, 3679, 321203);
            this.btn航线飞行.Name = "btn航线飞行";
            this.btn航线飞行.Size = new System.Drawing.Size(65535, 65535);
            this.btn航线飞行.TabIndex = 3;
            this.btn航线飞行.TabStop = false;
            this.btn航线飞行.TipDelay = 300;
            this.btn航线飞行.TipMessage = null;
            //
            // btn自动起飞
            //
            this.btn自动起飞.K_BackColor = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btn自动起飞.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btn自动起飞.K_BackColorMouseDown = Color.FromArgb(0, 129, 204);
            this.btn自动起飞.K_BackColorNoEnabled = Color.FromArgb(180, 180, 180);
            this.btn自动起飞.K_ChangeSize = 3F;
            this.btn自动起飞.K_Checked = true;
            this.btn自动起飞.K_ClickIsChangeCheckState = true;
            this.btn自动起飞.K_ColorBorder = System.Drawing.Color.FromArgb(114, 114, 114);
            this.btn自动起飞.K_Font = new System.Drawing.Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn自动起飞.K_ForeColor = Color.White;
            this.btn自动起飞.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn自动起飞.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn自动起飞.K_IsCheckButton = true;
            this.btn自动起飞.K_IsShowBorder = false;
            this.btn自动起飞.K_MouseDownIsChangeColor = false;
            this.btn自动起飞.K_Radiuse = 8F;
            this.btn自动起飞.K_Text = "自动起飞";
            this.btn自动起飞.K_TextNoCheck = "取消起飞";
            this.btn自动起飞.Location = new System.Drawing.Point(0, -597);
            this.btn自动起飞.Margin = new System.Windows.Forms.Padding(3679, 321203, 3679, 321203);
            this.btn自动起飞.Name = "btn自动起飞";
            this.btn自动起飞.Size = new System.Drawing.Size(65535, 65535);
            this.btn自动起飞.TabIndex = 1;
            this.btn自动起飞.TabStop = false;
            this.btn自动起飞.TipDelay = 300;
            this.btn自动起飞.TipMessage = null;
            //
            // pic面积
            //
            this.pic面积.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pic面积.BackgroundImage = global::GARTEMEX.Properties.Resources.MapRect;
            this.pic面积.BackgroundImageLayout = ImageLayout.Stretch;
            this.pic面积.Location = new System.Drawing.Point(32332, 32692);
            this.pic面积.Margin = new System.Windows.Forms.Padding(3679, 321203, 3679, 321203);
            this.pic面积.Name = "pic面积";
            this.pic面积.Size = new System.Drawing.Size(60239, 65535);
            this.pic面积.TabIndex = 9;
            this.pic面积.TabStop = false;
            this.pic面积.Visible = false;
            this.pic面积.Click += new System.EventHandler(this.pic面积_Click);
            this.pic面积.MouseDown += new MouseEventHandler(this.pic面积_MouseDown);
            this.pic面积.MouseEnter += new System.EventHandler(this.pic面积_MouseEnter);
            this.pic面积.MouseLeave += new System.EventHandler(this.pic面积_MouseLeave);
            this.pic面积.MouseUp += new MouseEventHandler(this.pic面积_MouseUp);
            //
            // pnl参数框架
            //
            this.pnl参数框架.BackColor = System.Drawing.Color.FromArgb(20, 138, 208);
            this.pnl参数框架.Controls.Add(this.tabControl参数);
            this.pnl参数框架.Dock = DockStyle.Left;
            this.pnl参数框架.K_BorderStyle = KPanel.BorderStyles.None;
            this.pnl参数框架.K_ColorBack = System.Drawing.Color.FromArgb(20, 138, 208);
            this.pnl参数框架.K_IsCanShrink = true;
            this.pnl参数框架.K_IsShowBorder = false;
            this.pnl参数框架.K_Radiuse = 3F;
            this.pnl参数框架.Location = new System.Drawing.Point(60, 0);
            this.pnl参数框架.Name = "pnl参数框架";
            this.pnl参数框架.Size = new System.Drawing.Size(350, 758);
            this.pnl参数框架.TabIndex = 2;
            //
            // tabControl参数
            //
            this.tabControl参数.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl参数.Controls.Add(this.tabPage飞行信息);
            this.tabControl参数.Controls.Add(this.tabPage连接面板);
            this.tabControl参数.Controls.Add(this.tabPage设置);
            this.tabControl参数.Controls.Add(this.tabPage规划);
            this.tabControl参数.Controls.Add(this.tabPage航线);
            this.tabControl参数.Controls.Add(this.tabPage回放);
            this.tabControl参数.Controls.Add(this.tabPage回家降落点);
            this.tabControl参数.Controls.Add(this.tabPage航线规划);
            this.tabControl参数.Controls.Add(this.tabPage回放Ex);
            this.tabControl参数.Controls.Add(this.tabPage系统设置);
            this.tabControl参数.Controls.Add(this.tabPage地图);
            this.tabControl参数.Location = new System.Drawing.Point(-4, -22);
            this.tabControl参数.Name = "tabControl参数";
            this.tabControl参数.SelectedIndex = 0;
            this.tabControl参数.Size = new System.Drawing.Size(358, 784);
            this.tabControl参数.TabIndex = 0;
            //
            // tabPage飞行信息
            //
            this.tabPage飞行信息.BackColor = System.Drawing.Color.FromArgb(30, 140, 225);
            this.tabPage飞行信息.Controls.Add(this.pnl飞行参数);
            this.tabPage飞行信息.Controls.Add(this.panel1);
            this.tabPage飞行信息.Controls.Add(this.kip背景);
            this.tabPage飞行信息.Location = new System.Drawing.Point(4, 22);
            this.tabPage飞行信息.Name = "tabPage飞行信息";
            this.tabPage飞行信息.Padding = new System.Windows.Forms.Padding(8, 8, 8, 0);
            this.tabPage飞行信息.Size = new System.Drawing.Size(350, 758);
            this.tabPage飞行信息.TabIndex = 0;
            this.tabPage飞行信息.Text = "飞行信息";
            this.tabPage飞行信息.MouseEnter += new System.EventHandler(this.tabPage飞行信息_MouseEnter);
            //
            // tabPage连接面板
            //
            this.tabPage连接面板.BackColor = System.Drawing.Color.FromArgb(30, 140, 225);
            this.tabPage连接面板.Controls.Add(this.pnl连接);
            this.tabPage连接面板.Controls.Add(this.pnl帮助);
            this.tabPage连接面板.Location = new System.Drawing.Point(4, 22);
            this.tabPage连接面板.Name = "tabPage连接";
            this.tabPage连接面板.Padding = new System.Windows.Forms.Padding(8, 8, 8, 0);
            this.tabPage连接面板.Size = new System.Drawing.Size(350, 758);
            this.tabPage连接面板.TabIndex = 1;
            this.tabPage连接面板.Text = "飞行信息";
            //
            // pnl连接
            //
            this.pnl连接.Controls.Add(this.label软件信息);
            this.pnl连接.Controls.Add(this.label飞控信息);
            this.pnl连接.Controls.Add(this.wcboCOM);
            this.pnl连接.Controls.Add(this.wcboAutopilotModel);
            this.pnl连接.Controls.Add(this.wcboBaudRate);
            this.pnl连接.Controls.Add(this.lblCOM);
            this.pnl连接.Controls.Add(this.lbl起降次数Text);
            this.pnl连接.Controls.Add(this.lbl飞行里程Text);
            this.pnl连接.Controls.Add(this.lbl飞行时间连接Text);
            this.pnl连接.Controls.Add(this.lbl起降次数);
            this.pnl连接.Controls.Add(this.lbl飞行里程);
            this.pnl连接.Controls.Add(this.lbl飞行时间连接);
            this.pnl连接.Controls.Add(this.lblAutopilotModel);
            this.pnl连接.Controls.Add(this.lblBaudRate);
            this.pnl连接.Controls.Add(this.btn连接飞控);
            this.pnl连接.Controls.Add(this.btn断开连接);
            this.pnl连接.Controls.Add(this.btn起飞流程向导);
            this.pnl连接.Controls.Add(this.line软件信息);
            this.pnl连接.Controls.Add(this.line飞控信息);
            this.pnl连接.Controls.Add(this.btn刷新串口);
            this.pnl连接.Controls.Add(this.btn固件升级);
            this.pnl连接.Controls.Add(this.btn软件升级);
            this.pnl连接.Controls.Add(this.lbl软件版本ex);
            this.pnl连接.Controls.Add(this.lbl飞控固件);
            this.pnl连接.Controls.Add(this.lbl语言);
            this.pnl连接.Controls.Add(this.wcbo语言);
            this.pnl连接.Controls.Add(this.lbl软件版本);
            this.pnl连接.Controls.Add(this.lbl飞控固件ex);
            this.pnl连接.Controls.Add(this.lbl声音);
            this.pnl连接.Controls.Add(this.wcbo声音);
            this.pnl连接.Controls.Add(this.lbl工程目录);
            this.pnl连接.Controls.Add(this.txt工程目录);
            this.pnl连接.Controls.Add(this.btn工程目录设置);
            this.pnl连接.Controls.Add(this.txt用于占位);
            this.pnl连接.Controls.Add(this.btn打开视频);
            this.pnl连接.Controls.Add(this.btn打开视频2);
            this.pnl连接.Dock = DockStyle.Fill;
            this.pnl连接.Location = new System.Drawing.Point(8, 0);
            this.pnl连接.Name = "pnl连接";
            this.pnl连接.Size = new System.Drawing.Size(334, 500);
            this.pnl连接.Size = new System.Drawing.Size(334, 550);
            this.pnl连接.HorizontalScroll.Maximum = 0;
            this.pnl连接.AutoScroll = true;
            this.pnl连接.TabIndex = 25;
            //
            // pnl帮助
            //
            this.pnl帮助.Controls.Add(this.btn连接页帮助文档);
            this.pnl帮助.Controls.Add(this.btn飞控安装向导);
            this.pnl帮助.Controls.Add(this.btn1TakeoffGuide);
            this.pnl帮助.Dock = DockStyle.Bottom;
            this.pnl帮助.Location = new System.Drawing.Point(8, 449);
            this.pnl帮助.Name = "pnl帮助";
            this.pnl帮助.Size = new System.Drawing.Size(334, 90);
            this.pnl帮助.TabIndex = 25;
            //
            // pnl飞行参数
            //
            this.pnl飞行参数.Controls.Add(this.btn确定盘旋半径);
            this.pnl飞行参数.Controls.Add(this.txt设置盘旋半径);
            this.pnl飞行参数.Controls.Add(this.kLabel31);
            this.pnl飞行参数.Controls.Add(this.line1);
            this.pnl飞行参数.Controls.Add(this._line1);
            this.pnl飞行参数.Controls.Add(this.pictureBox显示预计);
            this.pnl飞行参数.Controls.Add(this.txt设置目标高度);
            this.pnl飞行参数.Controls.Add(this.txt设置目标速度);
            this.pnl飞行参数.Controls.Add(this.kLabel24);
            this.pnl飞行参数.Controls.Add(this.btn确定目标速度);
            this.pnl飞行参数.Controls.Add(this.kLabel26);
            this.pnl飞行参数.Controls.Add(this.btn确定目标高度);
            this.pnl飞行参数.Dock = DockStyle.Top;
            this.pnl飞行参数.Location = new System.Drawing.Point(8, 489);
            this.pnl飞行参数.Name = "pnl飞行参数";
            this.pnl飞行参数.Size = new System.Drawing.Size(334, 201);
            this.pnl飞行参数.TabIndex = 25;
            //
            // btn确定盘旋半径
            //
            this.btn确定盘旋半径.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn确定盘旋半径.K_BackColor = Color.FromArgb(0, 102, 163);
            this.btn确定盘旋半径.K_BackColorChecked = Color.FromArgb(0, 78, 122);
            this.btn确定盘旋半径.K_BackColorMouseDown = Color.FromArgb(0, 78, 122);
            this.btn确定盘旋半径.K_BackColorNoEnabled = Color.FromArgb(180, 180, 180);
            this.btn确定盘旋半径.K_ChangeSize = 2F;
            this.btn确定盘旋半径.K_Checked = false;
            this.btn确定盘旋半径.K_ClickIsChangeCheckState = true;
            this.btn确定盘旋半径.K_ColorBorder = Color.Black;
            this.btn确定盘旋半径.K_Font = new System.Drawing.Font("微软雅黑", 9.5f);
            this.btn确定盘旋半径.K_ForeColor = Color.White;
            this.btn确定盘旋半径.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn确定盘旋半径.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn确定盘旋半径.K_IsCheckButton = false;
            this.btn确定盘旋半径.K_IsShowBorder = true;
            this.btn确定盘旋半径.K_MouseDownIsChangeColor = true;
            this.btn确定盘旋半径.K_Radiuse = 3F;
            this.btn确定盘旋半径.K_Text = "设置";
            this.btn确定盘旋半径.K_TextNoCheck = "";
            this.btn确定盘旋半径.Location = new System.Drawing.Point(254, 117);
            this.btn确定盘旋半径.Name = "btn确定盘旋半径";
            this.btn确定盘旋半径.Size = new System.Drawing.Size(60, 30);
            this.btn确定盘旋半径.TabIndex = 45;
            this.btn确定盘旋半径.TabStop = false;
            this.btn确定盘旋半径.TipDelay = 300;
            this.btn确定盘旋半径.TipMessage = null;
            this.btn确定盘旋半径.Click += new System.EventHandler(this.btn确定盘旋半径_Click);
            //
            // btn连接页帮助文档
            //
            this.btn连接页帮助文档.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn连接页帮助文档.K_BackColor = Color.FromArgb(0, 102, 163);
            this.btn连接页帮助文档.K_BackColorChecked = Color.FromArgb(0, 78, 122);
            this.btn连接页帮助文档.K_BackColorMouseDown = Color.FromArgb(0, 78, 122);
            this.btn连接页帮助文档.K_BackColorNoEnabled = Color.FromArgb(180, 180, 180);
            this.btn连接页帮助文档.K_ChangeSize = 2F;
            this.btn连接页帮助文档.K_Checked = false;
            this.btn连接页帮助文档.K_ClickIsChangeCheckState = true;
            this.btn连接页帮助文档.K_ColorBorder = Color.Black;
            this.btn连接页帮助文档.K_Font = new System.Drawing.Font("微软雅黑", 9.5f);
            this.btn连接页帮助文档.K_ForeColor = Color.White;
            this.btn连接页帮助文档.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn连接页帮助文档.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn连接页帮助文档.K_IsCheckButton = false;
            this.btn连接页帮助文档.K_IsShowBorder = true;
            this.btn连接页帮助文档.K_MouseDownIsChangeColor = true;
            this.btn连接页帮助文档.K_Radiuse = 3F;
            this.btn连接页帮助文档.K_Text = "设置";
            this.btn连接页帮助文档.K_TextNoCheck = "";
            this.btn连接页帮助文档.Location = new System.Drawing.Point(10, 46);
            this.btn连接页帮助文档.Name = "btn连接页帮助文档";
            this.btn连接页帮助文档.Size = new System.Drawing.Size(310, 36);
            this.btn连接页帮助文档.TabIndex = 45;
            this.btn连接页帮助文档.TabStop = false;
            this.btn连接页帮助文档.TipDelay = 300;
            this.btn连接页帮助文档.TipMessage = null;
            this.btn连接页帮助文档.Click += new System.EventHandler(this.Btn连接页帮助文档_Click);
            //
            // btn打开视频
            //
            this.btn打开视频.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn打开视频.K_BackColor = Color.FromArgb(0, 102, 163);
            this.btn打开视频.K_BackColorChecked = Color.FromArgb(0, 78, 122);
            this.btn打开视频.K_BackColorMouseDown = Color.FromArgb(0, 78, 122);
            this.btn打开视频.K_BackColorNoEnabled = Color.FromArgb(180, 180, 180);
            this.btn打开视频.K_ChangeSize = 2F;
            this.btn打开视频.K_Checked = false;
            this.btn打开视频.K_ClickIsChangeCheckState = true;
            this.btn打开视频.K_ColorBorder = Color.Black;
            this.btn打开视频.K_Font = new System.Drawing.Font("微软雅黑", 9.5f);
            this.btn打开视频.K_ForeColor = Color.White;
            this.btn打开视频.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn打开视频.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn打开视频.K_IsCheckButton = false;
            this.btn打开视频.K_IsShowBorder = true;
            this.btn打开视频.K_MouseDownIsChangeColor = true;
            this.btn打开视频.K_Radiuse = 3F;
            this.btn打开视频.K_Text = "打开视频";
            this.btn打开视频.K_TextNoCheck = "";
            this.btn打开视频.Location = new System.Drawing.Point(24, 650);
            this.btn打开视频.Name = "btn打开视频";
            this.btn打开视频.Size = new System.Drawing.Size(300, 36);
            this.btn打开视频.TabIndex = 45;
            this.btn打开视频.TabStop = false;
            this.btn打开视频.TipDelay = 300;
            this.btn打开视频.TipMessage = null;
            this.btn打开视频.Click += new System.EventHandler(this.Btn打开视频_Click);
            //
            // btn打开视频2
            //
            this.btn打开视频2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn打开视频2.K_BackColor = Color.FromArgb(0, 102, 163);
            this.btn打开视频2.K_BackColorChecked = Color.FromArgb(0, 78, 122);
            this.btn打开视频2.K_BackColorMouseDown = Color.FromArgb(0, 78, 122);
            this.btn打开视频2.K_BackColorNoEnabled = Color.FromArgb(180, 180, 180);
            this.btn打开视频2.K_ChangeSize = 2F;
            this.btn打开视频2.K_Checked = false;
            this.btn打开视频2.K_ClickIsChangeCheckState = true;
            this.btn打开视频2.K_ColorBorder = Color.Black;
            this.btn打开视频2.K_Font = new System.Drawing.Font("微软雅黑", 9.5f);
            this.btn打开视频2.K_ForeColor = Color.White;
            this.btn打开视频2.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn打开视频2.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn打开视频2.K_IsCheckButton = false;
            this.btn打开视频2.K_IsShowBorder = true;
            this.btn打开视频2.K_MouseDownIsChangeColor = true;
            this.btn打开视频2.K_Radiuse = 3F;
            this.btn打开视频2.K_Text = "打开视频";
            this.btn打开视频2.K_TextNoCheck = "";
            this.btn打开视频2.Location = new System.Drawing.Point(24, 650);
            this.btn打开视频2.Name = "btn打开视频";
            this.btn打开视频2.Size = new System.Drawing.Size(300, 36);
            this.btn打开视频2.TabIndex = 45;
            this.btn打开视频2.TabStop = false;
            this.btn打开视频2.TipDelay = 300;
            this.btn打开视频2.TipMessage = null;
            this.btn打开视频2.Click += new System.EventHandler(this.Btn打开视频_Click2);
            //
            // btn起飞流程向导
            //
            this.btn起飞流程向导.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn起飞流程向导.K_BackColor = Color.FromArgb(0, 102, 163);
            this.btn起飞流程向导.K_BackColorChecked = Color.FromArgb(0, 78, 122);
            this.btn起飞流程向导.K_BackColorMouseDown = Color.FromArgb(0, 78, 122);
            this.btn起飞流程向导.K_BackColorNoEnabled = Color.FromArgb(180, 180, 180);
            this.btn起飞流程向导.K_ChangeSize = 2F;
            this.btn起飞流程向导.K_Checked = false;
            this.btn起飞流程向导.K_ClickIsChangeCheckState = true;
            this.btn起飞流程向导.K_ColorBorder = Color.Black;
            this.btn起飞流程向导.K_Font = new System.Drawing.Font("微软雅黑", 9.5f);
            this.btn起飞流程向导.K_ForeColor = Color.White;
            this.btn起飞流程向导.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn起飞流程向导.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn起飞流程向导.K_IsCheckButton = false;
            this.btn起飞流程向导.K_IsShowBorder = true;
            this.btn起飞流程向导.K_MouseDownIsChangeColor = true;
            this.btn起飞流程向导.K_Radiuse = 3F;
            this.btn起飞流程向导.K_Text = "起飞流程向导";
            this.btn起飞流程向导.K_TextNoCheck = "";
            this.btn起飞流程向导.Location = new System.Drawing.Point(170, 462);
            this.btn起飞流程向导.Name = "btn起飞流程向导";
            this.btn起飞流程向导.Size = new System.Drawing.Size(150, 36);
            this.btn起飞流程向导.TabIndex = 45;
            this.btn起飞流程向导.TabStop = false;
            this.btn起飞流程向导.TipDelay = 300;
            this.btn起飞流程向导.TipMessage = null;
            this.btn起飞流程向导.Click += new System.EventHandler(this.Btn起飞流程向导_Click);
            //
            // btn连接飞控
            //
            this.btn连接飞控.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn连接飞控.K_BackColor = Color.FromArgb(0, 102, 163);
            this.btn连接飞控.K_BackColorChecked = Color.FromArgb(0, 78, 122);
            this.btn连接飞控.K_BackColorMouseDown = Color.FromArgb(0, 78, 122);
            this.btn连接飞控.K_BackColorNoEnabled = Color.FromArgb(180, 180, 180);
            this.btn连接飞控.K_ChangeSize = 2F;
            this.btn连接飞控.K_Checked = false;
            this.btn连接飞控.K_ClickIsChangeCheckState = true;
            this.btn连接飞控.K_ColorBorder = Color.Black;
            this.btn连接飞控.K_Font = new System.Drawing.Font("微软雅黑", 9.5f);
            this.btn连接飞控.K_ForeColor = Color.White;
            this.btn连接飞控.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn连接飞控.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn连接飞控.K_IsCheckButton = false;
            this.btn连接飞控.K_IsShowBorder = true;
            this.btn连接飞控.K_MouseDownIsChangeColor = true;
            this.btn连接飞控.K_Radiuse = 3F;
            this.btn连接飞控.K_Text = "连接飞控";
            this.btn连接飞控.K_TextNoCheck = "";
            this.btn连接飞控.Location = new System.Drawing.Point(18, 167);
            this.btn连接飞控.Name = "btn连接飞控";
            this.btn连接飞控.Size = new System.Drawing.Size(310, 36);
            this.btn连接飞控.TabIndex = 45;
            this.btn连接飞控.TabStop = false;
            this.btn连接飞控.TipDelay = 300;
            this.btn连接飞控.TipMessage = null;
            this.btn连接飞控.Click += new System.EventHandler(this.Btn连接飞控_Click);
            //
            // btn断开连接
            //
            this.btn断开连接.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn断开连接.K_BackColor = Color.FromArgb(0, 102, 163);
            this.btn断开连接.K_BackColorChecked = Color.FromArgb(0, 78, 122);
            this.btn断开连接.K_BackColorMouseDown = Color.FromArgb(0, 78, 122);
            this.btn断开连接.K_BackColorNoEnabled = Color.FromArgb(180, 180, 180);
            this.btn断开连接.K_ChangeSize = 2F;
            this.btn断开连接.K_Checked = false;
            this.btn断开连接.K_ClickIsChangeCheckState = true;
            this.btn断开连接.K_ColorBorder = Color.Black;
            this.btn断开连接.K_Font = new System.Drawing.Font("微软雅黑", 9.5f);
            this.btn断开连接.K_ForeColor = Color.White;
            this.btn断开连接.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn断开连接.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn断开连接.K_IsCheckButton = false;
            this.btn断开连接.K_IsShowBorder = true;
            this.btn断开连接.K_MouseDownIsChangeColor = true;
            this.btn断开连接.K_Radiuse = 3F;
            this.btn断开连接.K_Text = "断开连接";
            this.btn断开连接.K_TextNoCheck = "";
            this.btn断开连接.Location = new System.Drawing.Point(18, 167);
            this.btn断开连接.Name = "btn断开连接";
            this.btn断开连接.Size = new System.Drawing.Size(310, 36);
            this.btn断开连接.TabIndex = 45;
            this.btn断开连接.TabStop = false;
            this.btn断开连接.TipDelay = 300;
            this.btn断开连接.TipMessage = null;
            this.btn断开连接.Click += new System.EventHandler(this.Btn断开连接_Click);
            this.btn断开连接.Visible = false;
            //
            // btn飞控安装向导
            //
            this.btn飞控安装向导.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn飞控安装向导.K_BackColor = Color.FromArgb(0, 102, 163);
            this.btn飞控安装向导.K_BackColorChecked = Color.FromArgb(0, 78, 122);
            this.btn飞控安装向导.K_BackColorMouseDown = Color.FromArgb(0, 78, 122);
            this.btn飞控安装向导.K_BackColorNoEnabled = Color.FromArgb(180, 180, 180);
            this.btn飞控安装向导.K_ChangeSize = 2F;
            this.btn飞控安装向导.K_Checked = false;
            this.btn飞控安装向导.K_ClickIsChangeCheckState = true;
            this.btn飞控安装向导.K_ColorBorder = Color.Black;
            this.btn飞控安装向导.K_Font = new System.Drawing.Font("微软雅黑", 9.5f);
            this.btn飞控安装向导.K_ForeColor = Color.White;
            this.btn飞控安装向导.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn飞控安装向导.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn飞控安装向导.K_IsCheckButton = false;
            this.btn飞控安装向导.K_IsShowBorder = true;
            this.btn飞控安装向导.K_MouseDownIsChangeColor = true;
            this.btn飞控安装向导.K_Radiuse = 3F;
            this.btn飞控安装向导.K_Text = "飞控安装向导";
            this.btn飞控安装向导.K_TextNoCheck = "";
            this.btn飞控安装向导.Location = new System.Drawing.Point(10, 0);
            this.btn飞控安装向导.Name = "btn飞控安装向导";
            this.btn飞控安装向导.Size = new System.Drawing.Size(100, 36);
            this.btn飞控安装向导.TabIndex = 45;
            this.btn飞控安装向导.TabStop = false;
            this.btn飞控安装向导.TipDelay = 300;
            this.btn飞控安装向导.TipMessage = null;
            this.btn飞控安装向导.Click += new System.EventHandler(this.Btn飞控安装向导_Click);
            //
            // btn刷新串口
            //
            this.btn刷新串口.BackgroundImage = global::GARTEMEX.Properties.Resources.btn刷新串口_BackgroundImage;
            this.btn刷新串口.BackgroundImageLayout = ImageLayout.Zoom;
            this.btn刷新串口.K_BackColor = Color.Transparent;
            this.btn刷新串口.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btn刷新串口.K_BackColorMouseDown = Color.FromArgb(60, 0, 129, 204);
            this.btn刷新串口.K_BackColorNoEnabled = Color.FromArgb(180, 180, 180);
            this.btn刷新串口.K_ChangeSize = 1.5F;
            this.btn刷新串口.K_Checked = false;
            this.btn刷新串口.K_ClickIsChangeCheckState = true;
            this.btn刷新串口.K_ColorBorder = Color.FromArgb(114, 114, 114);
            this.btn刷新串口.K_Font = new System.Drawing.Font("宋体", 9F);
            this.btn刷新串口.K_ForeColor = System.Drawing.Color.Black;
            this.btn刷新串口.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn刷新串口.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn刷新串口.K_IsCheckButton = false;
            this.btn刷新串口.K_IsShowBorder = false;
            this.btn刷新串口.K_MouseDownIsChangeColor = true;
            this.btn刷新串口.K_Radiuse = 3F;
            this.btn刷新串口.K_Text = "";
            this.btn刷新串口.K_TextNoCheck = "";
            this.btn刷新串口.Location = new System.Drawing.Point(293, 20);
            this.btn刷新串口.Name = "btn刷新串口";
            this.btn刷新串口.Size = new System.Drawing.Size(27, 27);
            this.btn刷新串口.TabIndex = 18;
            this.btn刷新串口.TabStop = false;
            this.btn刷新串口.TipDelay = 500;
            this.btn刷新串口.TipMessage = null;
            this.btn刷新串口.Click += new System.EventHandler(this.Btn刷新串口_Click);
            //
            // txt设置盘旋半径
            //
            this.txt设置盘旋半径.BackColor = Color.FromArgb(0, 102, 163);
            this.txt设置盘旋半径.K_BackColorButton = Color.FromArgb(0, 82, 122);
            this.txt设置盘旋半径.K_BackColorButtonMouseDown = Color.FromArgb(251, 178, 145);
            this.txt设置盘旋半径.K_BackColorButtonTriangle = Color.FromArgb(231, 231, 231);
            this.txt设置盘旋半径.K_BackColorPanelText = Color.FromArgb(0, 102, 163);
            this.txt设置盘旋半径.K_ColorTextBoxBorderFocu = Color.FromArgb(0, 102, 163);
            this.txt设置盘旋半径.K_ColorTextBoxBorderNoFocu = Color.FromArgb(0, 102, 163);
            this.txt设置盘旋半径.K_DecimalValue = 0;
            this.txt设置盘旋半径.K_FontText = new System.Drawing.Font("微软雅黑", 9.5f);
            this.txt设置盘旋半径.K_ForeColorPanelText = Color.White;
            this.txt设置盘旋半径.K_ForeColorTextBox = Color.Empty;
            this.txt设置盘旋半径.K_Padding = 0;
            this.txt设置盘旋半径.K_Value = 120;
            this.txt设置盘旋半径.K_ValueAdd = 10;
            this.txt设置盘旋半径.K_ValueMax = 500;
            this.txt设置盘旋半径.K_ValueMin = -500;
            this.txt设置盘旋半径.K_ValueUnit = "m";
            this.txt设置盘旋半径.K_WidthTextBox = 95;
            this.txt设置盘旋半径.Location = new System.Drawing.Point(99, 121);
            this.txt设置盘旋半径.Name = "txt设置盘旋半径";
            this.txt设置盘旋半径.Size = new System.Drawing.Size(135, 19);
            this.txt设置盘旋半径.TabIndex = 44;
            this.txt设置盘旋半径.TextBox_ExitEdit += new System.EventHandler(this.Txt设置盘旋半径_TextBox_ExitEdit);
            //
            // kLabel31
            //
            this.kLabel31.BackColor = Color.Transparent;
            this.kLabel31.Font = new System.Drawing.Font("微软雅黑", 9.5f);
            this.kLabel31.ForeColor = Color.White;
            this.kLabel31.Location = new System.Drawing.Point(20, 120);
            this.kLabel31.Name = "kLabel31";
            this.kLabel31.Size = new System.Drawing.Size(80, 20);
            this.kLabel31.TabIndex = 43;
            this.kLabel31.Text = "盘旋半径";
            this.kLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // line1
            //
            this.line1.K_LineColor = Color.White;
            this.line1.K_LineHeight = 1F;
            this.line1.K_LineRadiuse = 1F;
            this.line1.K_Value = 0F;
            this.line1.Location = new System.Drawing.Point(21, 0);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(129, 15);
            this.line1.TabIndex = 28;
            //
            // _line1
            //
            this._line1.K_LineColor = Color.White;
            this._line1.K_LineHeight = 1F;
            this._line1.K_LineRadiuse = 1F;
            this._line1.K_Value = 0F;
            this._line1.Location = new System.Drawing.Point(186, 0);
            this._line1.Name = "_line1";
            this._line1.Size = new System.Drawing.Size(130, 15);
            this._line1.TabIndex = 28;
            //
            // pictureBox显示预计
            //
            this.pictureBox显示预计.BackgroundImage = global::GARTEMEX.Properties.Resources.展开0;
            this.pictureBox显示预计.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox显示预计.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox显示预计.Location = new System.Drawing.Point(155, 2);
            this.pictureBox显示预计.Name = "pictureBox显示预计";
            this.pictureBox显示预计.Size = new System.Drawing.Size(25, 15);
            this.pictureBox显示预计.TabIndex = 4;
            this.pictureBox显示预计.TabStop = false;
            this.pictureBox显示预计.Click += new System.EventHandler(this.pictureBox显示预计_Click);
            //
            // txt设置目标高度
            //
            this.txt设置目标高度.BackColor = Color.FromArgb(0, 102, 163);
            this.txt设置目标高度.K_BackColorButton = Color.FromArgb(0, 82, 122);
            this.txt设置目标高度.K_BackColorButtonMouseDown = Color.FromArgb(251, 178, 145);
            this.txt设置目标高度.K_BackColorButtonTriangle = Color.FromArgb(231, 231, 231);
            this.txt设置目标高度.K_BackColorPanelText = Color.FromArgb(0, 102, 163);
            this.txt设置目标高度.K_ColorTextBoxBorderFocu = Color.FromArgb(0, 102, 163);
            this.txt设置目标高度.K_ColorTextBoxBorderNoFocu = Color.FromArgb(0, 102, 163);
            this.txt设置目标高度.K_DecimalValue = 0;
            this.txt设置目标高度.K_FontText = new System.Drawing.Font("微软雅黑", 9.5f);
            this.txt设置目标高度.K_ForeColorPanelText = Color.White;
            this.txt设置目标高度.K_ForeColorTextBox = Color.Empty;
            this.txt设置目标高度.K_Padding = 0;
            this.txt设置目标高度.K_Value = 100;
            this.txt设置目标高度.K_ValueAdd = 10;
            this.txt设置目标高度.K_ValueMax = 2500;
            this.txt设置目标高度.K_ValueMin = 50;
            this.txt设置目标高度.K_ValueUnit = "m";
            this.txt设置目标高度.K_WidthTextBox = 95;
            this.txt设置目标高度.Location = new System.Drawing.Point(99, 76);
            this.txt设置目标高度.Name = "txt设置目标高度";
            this.txt设置目标高度.Size = new System.Drawing.Size(135, 19);
            this.txt设置目标高度.TabIndex = 15;
            //
            // txt设置目标速度
            //
            this.txt设置目标速度.BackColor = Color.FromArgb(0, 102, 163);
            this.txt设置目标速度.K_BackColorButton = Color.FromArgb(0, 82, 122);
            this.txt设置目标速度.K_BackColorButtonMouseDown = Color.FromArgb(251, 178, 145);
            this.txt设置目标速度.K_BackColorButtonTriangle = Color.FromArgb(231, 231, 231);
            this.txt设置目标速度.K_BackColorPanelText = Color.FromArgb(0, 102, 163);
            this.txt设置目标速度.K_ColorTextBoxBorderFocu = Color.FromArgb(0, 102, 163);
            this.txt设置目标速度.K_ColorTextBoxBorderNoFocu = Color.FromArgb(0, 102, 163);
            this.txt设置目标速度.K_DecimalValue = 0;
            this.txt设置目标速度.K_FontText = new System.Drawing.Font("微软雅黑", 9.5f);
            this.txt设置目标速度.K_ForeColorPanelText = Color.White;
            this.txt设置目标速度.K_ForeColorTextBox = Color.Empty;
            this.txt设置目标速度.K_Padding = 0;
            this.txt设置目标速度.K_Value = 60;
            this.txt设置目标速度.K_ValueAdd = 5;
            this.txt设置目标速度.K_ValueMax = 144;
            this.txt设置目标速度.K_ValueMin = 38;
            this.txt设置目标速度.K_ValueUnit = "km/h";
            this.txt设置目标速度.K_WidthTextBox = 95;
            this.txt设置目标速度.Location = new System.Drawing.Point(99, 32);
            this.txt设置目标速度.Name = "txt设置目标速度";
            this.txt设置目标速度.Size = new System.Drawing.Size(135, 19);
            this.txt设置目标速度.TabIndex = 14;
            this.txt设置目标速度.TextBox_ExitEdit += new System.EventHandler(this.Txt设置目标速度_TextBox_ExitEdit);
            //
            // kLabel24
            //
            this.kLabel24.BackColor = Color.Transparent;
            this.kLabel24.Font = new System.Drawing.Font("微软雅黑", 9.5f);
            this.kLabel24.ForeColor = Color.White;
            this.kLabel24.Location = new System.Drawing.Point(20, 31);
            this.kLabel24.Name = "kLabel24";
            this.kLabel24.Size = new System.Drawing.Size(80, 20);
            this.kLabel24.TabIndex = 41;
            this.kLabel24.Text = "目标速度";
            this.kLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // btn确定目标速度
            //
            this.btn确定目标速度.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn确定目标速度.K_BackColor = Color.FromArgb(0, 102, 163);
            this.btn确定目标速度.K_BackColorChecked = Color.FromArgb(0, 78, 122);
            this.btn确定目标速度.K_BackColorMouseDown = Color.FromArgb(0, 78, 122);
            this.btn确定目标速度.K_BackColorNoEnabled = Color.FromArgb(180, 180, 180);
            this.btn确定目标速度.K_ChangeSize = 2F;
            this.btn确定目标速度.K_Checked = false;
            this.btn确定目标速度.K_ClickIsChangeCheckState = true;
            this.btn确定目标速度.K_ColorBorder = Color.Black;
            this.btn确定目标速度.K_Font = new System.Drawing.Font("微软雅黑", 9.5f);
            this.btn确定目标速度.K_ForeColor = Color.White;
            this.btn确定目标速度.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn确定目标速度.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn确定目标速度.K_IsCheckButton = false;
            this.btn确定目标速度.K_IsShowBorder = true;
            this.btn确定目标速度.K_MouseDownIsChangeColor = true;
            this.btn确定目标速度.K_Radiuse = 3F;
            this.btn确定目标速度.K_Text = "设置";
            this.btn确定目标速度.K_TextNoCheck = "";
            this.btn确定目标速度.Location = new System.Drawing.Point(254, 27);
            this.btn确定目标速度.Name = "btn确定目标速度";
            this.btn确定目标速度.Size = new System.Drawing.Size(60, 30);
            this.btn确定目标速度.TabIndex = 8;
            this.btn确定目标速度.TabStop = false;
            this.btn确定目标速度.TipDelay = 300;
            this.btn确定目标速度.TipMessage = null;
            this.btn确定目标速度.Click += new System.EventHandler(this.btn确定目标速度_Click);
            //
            // kLabel26
            //
            this.kLabel26.BackColor = Color.Transparent;
            this.kLabel26.Font = new System.Drawing.Font("微软雅黑", 9.5f);
            this.kLabel26.ForeColor = Color.White;
            this.kLabel26.Location = new System.Drawing.Point(20, 75);
            this.kLabel26.Name = "kLabel26";
            this.kLabel26.Size = new System.Drawing.Size(80, 20);
            this.kLabel26.TabIndex = 42;
            this.kLabel26.Text = "目标高度";
            this.kLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // btn确定目标高度
            //
            this.btn确定目标高度.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn确定目标高度.K_BackColor = Color.FromArgb(0, 102, 163);
            this.btn确定目标高度.K_BackColorChecked = Color.FromArgb(0, 78, 122);
            this.btn确定目标高度.K_BackColorMouseDown = Color.FromArgb(0, 78, 122);
            this.btn确定目标高度.K_BackColorNoEnabled = Color.FromArgb(180, 180, 180);
            this.btn确定目标高度.K_ChangeSize = 2F;
            this.btn确定目标高度.K_Checked = false;
            this.btn确定目标高度.K_ClickIsChangeCheckState = true;
            this.btn确定目标高度.K_ColorBorder = Color.Black;
            this.btn确定目标高度.K_Font = new System.Drawing.Font("微软雅黑", 9.5f);
            this.btn确定目标高度.K_ForeColor = Color.White;
            this.btn确定目标高度.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn确定目标高度.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn确定目标高度.K_IsCheckButton = false;
            this.btn确定目标高度.K_IsShowBorder = true;
            this.btn确定目标高度.K_MouseDownIsChangeColor = true;
            this.btn确定目标高度.K_Radiuse = 3F;
            this.btn确定目标高度.K_Text = "设置";
            this.btn确定目标高度.K_TextNoCheck = "";
            this.btn确定目标高度.Location = new System.Drawing.Point(254, 72);
            this.btn确定目标高度.Name = "btn确定目标高度";
            this.btn确定目标高度.Size = new System.Drawing.Size(60, 30);
            this.btn确定目标高度.TabIndex = 9;
            this.btn确定目标高度.TabStop = false;
            this.btn确定目标高度.TipDelay = 300;
            this.btn确定目标高度.TipMessage = null;
            this.btn确定目标高度.Click += new System.EventHandler(this.btn确定目标高度_Click);
            //
            // panel1
            //
            this.panel1.Controls.Add(this.pnl状态图标);
            this.panel1.Controls.Add(this.pnl状态图标信息);
            this.panel1.Controls.Add(this.lbl消耗电量1);
            this.panel1.Controls.Add(this.kLabel预计航程);
            this.panel1.Controls.Add(this.lbl预计航程);
            this.panel1.Controls.Add(this.kLabel预计航时);
            this.panel1.Controls.Add(this._lbl预计航时);
            this.panel1.Controls.Add(this.kLabel53);
            this.panel1.Controls.Add(this.kLabel52);
            this.panel1.Controls.Add(this.lblGPS高度);
            this.panel1.Controls.Add(this.lbl电压);
            this.panel1.Controls.Add(this.kLabel43);
            this.panel1.Controls.Add(this.lbl飞行距离);
            this.panel1.Controls.Add(this.kLabel42);
            this.panel1.Controls.Add(this.lbl飞行模式);
            this.panel1.Controls.Add(this.kLabel40);
            this.panel1.Controls.Add(this.lbl飞行时间);
            this.panel1.Controls.Add(this.lbl回家距离);
        }
    }
}
