namespace GARTEMEX
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Windows.Forms;
    using GARTEMEX.UI.KControls.WTabControl;
    using GARTEMEX.UI.KForms;
    using GARTEMEX.UI;
    using GARTEMEX.Download;
    using System.IO.Compression;
    using System.Collections.Concurrent;
    using Newtonsoft.Json;

    public partial class FrmMain : KFrmBase
    {
        #region 组件初始化
        /// <summary>
        /// Every control used here must already be constructed, or the first property assignment
        /// throws NullReferenceException.
        /// </summary>
        private void InitializeComponentPart10()
        {
            this.btn删除文件.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn删除文件.K_IsCheckButton = false;
            this.btn删除文件.K_IsShowBorder = true;
            this.btn删除文件.K_MouseDownIsChangeColor = true;
            this.btn删除文件.K_Radiuse = 3F;
            this.btn删除文件.K_Text = "删除所有文件";
            this.btn删除文件.K_TextNoCheck = "";
            this.btn删除文件.Location = new System.Drawing.Point(12, 624);
            this.btn删除文件.Name = "btn删除文件";
            this.btn删除文件.Size = new System.Drawing.Size(145, 36);
            this.btn删除文件.TabIndex = 22;        
            this.btn删除文件.TabStop = false;
            this.btn删除文件.TipDelay = 300;
            this.btn删除文件.TipMessage = null;
            this.btn删除文件.Click += new System.EventHandler(this.btn删除文件_Click);
            // 
            // btn下载POS
            // 
            this.btn下载POS.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btn下载POS.K_BackColor = System.Drawing.Color.FromArgb(0, 103, 163);
            this.btn下载POS.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn下载POS.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btn下载POS.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn下载POS.K_ChangeSize = 2F;
            this.btn下载POS.K_Checked = false;
            this.btn下载POS.K_ClickIsChangeCheckState = true;
            this.btn下载POS.K_ColorBorder = System.Drawing.Color.Black;
            this.btn下载POS.K_Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.btn下载POS.K_ForeColor = System.Drawing.Color.White;
            this.btn下载POS.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn下载POS.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn下载POS.K_IsCheckButton = false;
            this.btn下载POS.K_IsShowBorder = true;
            this.btn下载POS.K_MouseDownIsChangeColor = true;
            this.btn下载POS.K_Radiuse = 3F;
            this.btn下载POS.K_Text = "下载POS";
            this.btn下载POS.K_TextNoCheck = "";
            this.btn下载POS.Location = new System.Drawing.Point(177, 578);
            this.btn下载POS.Name = "btn下载POS";
            this.btn下载POS.Size = new System.Drawing.Size(145, 36);
            this.btn下载POS.TabIndex = 21;        
            this.btn下载POS.TabStop = false;
            this.btn下载POS.TipDelay = 300;
            this.btn下载POS.TipMessage = null;
            this.btn下载POS.Click += new System.EventHandler(this.btn下载POS_Click);
            // 
            // btn刷新列表
            // 
            this.btn刷新列表.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.btn刷新列表.K_BackColor = System.Drawing.Color.FromArgb(0, 103, 163);
            this.btn刷新列表.K_BackColorChecked = System.Drawing.Color.OrangeRed;
            this.btn刷新列表.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btn刷新列表.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn刷新列表.K_ChangeSize = 2F;
            this.btn刷新列表.K_Checked = false;
            this.btn刷新列表.K_ClickIsChangeCheckState = false;
            this.btn刷新列表.K_ColorBorder = System.Drawing.Color.Black;
            this.btn刷新列表.K_Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.btn刷新列表.K_ForeColor = System.Drawing.Color.White;
            this.btn刷新列表.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn刷新列表.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn刷新列表.K_IsCheckButton = false;
            this.btn刷新列表.K_IsShowBorder = true;
            this.btn刷新列表.K_MouseDownIsChangeColor = true;
            this.btn刷新列表.K_Radiuse = 3F;
            this.btn刷新列表.K_Text = "刷新列表";
            this.btn刷新列表.K_TextNoCheck = "";
            this.btn刷新列表.Location = new System.Drawing.Point(12, 578);
            this.btn刷新列表.Name = "btn刷新列表";
            this.btn刷新列表.Size = new System.Drawing.Size(145, 36);
            this.btn刷新列表.TabIndex = 20;        
            this.btn刷新列表.TabStop = false;
            this.btn刷新列表.TipDelay = 300;
            this.btn刷新列表.TipMessage = null;
            this.btn刷新列表.Click += new System.EventHandler(this.btn刷新列表_Click);
            // 
            // listGrid日志列表
            // 
            this.listGrid日志列表.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.listGrid日志列表.Columns = null;
            this.listGrid日志列表.CornerRadius = 5;
            this.listGrid日志列表.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.listGrid日志列表.ForeColor = System.Drawing.Color.White;
            this.listGrid日志列表.ItemBorderColor = System.Drawing.Color.FromArgb(0, 103, 163);
            this.listGrid日志列表.ItemHeight = 30;
            this.listGrid日志列表.K_SelectedRow = null;
            this.listGrid日志列表.Location = new System.Drawing.Point(2, 13);
            this.listGrid日志列表.Name = "listGrid日志列表";
            this.listGrid日志列表.Size = new System.Drawing.Size(336, 558);
            this.listGrid日志列表.Spaceing = 5;
            this.listGrid日志列表.TabIndex = 0;
            this.listGrid日志列表.Text = "listGridControl1";
            // 
            // tab回放
            // 
            this.tab回放.Dock = System.Windows.Forms.DockStyle.Top;
            this.tab回放.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.tab回放.ForeColor = System.Drawing.Color.White;
            tabItem5.Bounds = new System.Drawing.Rectangle(2, 2, 165, 32);
            tabItem5.Caption = "轨迹回放";
            tabItem5.Checked = true;
            tabItem5.TabIndex = 18;
            tabItem6.Bounds = new System.Drawing.Rectangle(167, 2, 165, 32);
            tabItem6.Caption = "日志文件";
            tabItem6.Checked = false;
            tabItem6.TabIndex = 18;
            this.tab回放.Items.Add(tabItem5);
            this.tab回放.Items.Add(tabItem6);
            this.tab回放.Location = new System.Drawing.Point(8, 8);
            this.tab回放.Name = "tab回放";
            this.tab回放.Size = new System.Drawing.Size(334, 36);
            this.tab回放.TabIndex = 18;        
            this.tab回放.Text = "aTabControl1";
            this.tab回放.SelectedIndexChanged += new System.EventHandler(this.tab回放_SelectedIndexChanged);
            // 
            // tabPage系统设置
            // 
            this.tabPage系统设置.BackColor = System.Drawing.Color.FromArgb(30, 140, 225);
            this.tabPage系统设置.Controls.Add(this.panel10);
            this.tabPage系统设置.Controls.Add(this.panel7);
            this.tabPage系统设置.Location = new System.Drawing.Point(4, 22);
            this.tabPage系统设置.Name = "tabPage系统设置";
            this.tabPage系统设置.Padding = new System.Windows.Forms.Padding(8, 8, 0, 8);
            this.tabPage系统设置.Size = new System.Drawing.Size(350, 758);
            this.tabPage系统设置.TabIndex = 8;
            this.tabPage系统设置.Text = "系统设置";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.wPanel系统设置面板);
            this.panel10.Controls.Add(this.kTabControl2);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(8, 44);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(342, 800);
            this.panel10.TabIndex = 20;
            // 
            // wPanel系统设置面板
            // 
            this.wPanel系统设置面板.Controls.Add(this.btn获取参数);
            this.wPanel系统设置面板.Controls.Add(this.btn保存配置);
            this.wPanel系统设置面板.Controls.Add(this.btn上传配置);
            this.wPanel系统设置面板.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.wPanel系统设置面板.Location = new System.Drawing.Point(0, 580);
            this.wPanel系统设置面板.Name = "wPanel系统设置面板";
            this.wPanel系统设置面板.Size = new System.Drawing.Size(342, 130);
            this.wPanel系统设置面板.TabIndex = 148;
            // 
            // btn导入文件
            // 
            this.btn导入文件.Anchor = ((System.Windows.Forms.AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            this.btn导入文件.K_BackColor = System.Drawing.Color.FromArgb(0, 103, 163);
            this.btn导入文件.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn导入文件.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btn导入文件.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn导入文件.K_ChangeSize = 2F;
            this.btn导入文件.K_Checked = false;
            this.btn导入文件.K_ClickIsChangeCheckState = true;
            this.btn导入文件.K_ColorBorder = System.Drawing.Color.Black;
            this.btn导入文件.K_Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn导入文件.K_ForeColor = System.Drawing.Color.White;
            this.btn导入文件.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn导入文件.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn导入文件.K_IsCheckButton = false;
            this.btn导入文件.K_IsShowBorder = true;
            this.btn导入文件.K_MouseDownIsChangeColor = true;
            this.btn导入文件.K_Radiuse = 3F;
            this.btn导入文件.K_Text = "导入文件";
            this.btn导入文件.K_TextNoCheck = "";
            this.btn导入文件.Location = new System.Drawing.Point(12, 26);
            this.btn导入文件.Name = "btn导入文件";
            this.btn导入文件.Size = new System.Drawing.Size(145, 36);
            this.btn导入文件.TabIndex = 146;
            this.btn导入文件.TabStop = false;
            this.btn导入文件.TipDelay = 300;
            this.btn导入文件.TipMessage = null;
            this.btn导入文件.Visible = false;
            // 
            // btn获取参数
            // 
            this.btn获取参数.Anchor = ((System.Windows.Forms.AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            this.btn获取参数.K_BackColor = System.Drawing.Color.FromArgb(0, 103, 163);
            this.btn获取参数.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn获取参数.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btn获取参数.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn获取参数.K_ChangeSize = 2F;
            this.btn获取参数.K_Checked = false;
            this.btn获取参数.K_ClickIsChangeCheckState = true;
            this.btn获取参数.K_ColorBorder = System.Drawing.Color.Black;
            this.btn获取参数.K_Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn获取参数.K_ForeColor = System.Drawing.Color.White;
            this.btn获取参数.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn获取参数.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn获取参数.K_IsCheckButton = false;
            this.btn获取参数.K_IsShowBorder = true;
            this.btn获取参数.K_MouseDownIsChangeColor = true;
            this.btn获取参数.K_Radiuse = 3F;
            this.btn获取参数.K_Text = "获取参数";
            this.btn获取参数.K_TextNoCheck = "";
            this.btn获取参数.Location = new System.Drawing.Point(12, 55);
            this.btn获取参数.Name = "btn获取参数";
            this.btn获取参数.Size = new System.Drawing.Size(307, 35);
            this.btn获取参数.TabIndex = 146;        
            this.btn获取参数.TabStop = false;
            this.btn获取参数.TipDelay = 300;
            this.btn获取参数.TipMessage = null;
            this.btn获取参数.Visible = true;
            this.btn获取参数.Click += new System.EventHandler(Btn获取参数_Click);
            // 
            // btn保存配置
            // 
            this.btn保存配置.Anchor = ((System.Windows.Forms.AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            this.btn保存配置.K_BackColor = System.Drawing.Color.FromArgb(0, 103, 163);
            this.btn保存配置.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn保存配置.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btn保存配置.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn保存配置.K_ChangeSize = 2F;
            this.btn保存配置.K_Checked = false;
            this.btn保存配置.K_ClickIsChangeCheckState = true;
            this.btn保存配置.K_ColorBorder = System.Drawing.Color.Black;
            this.btn保存配置.K_Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn保存配置.K_ForeColor = System.Drawing.Color.White;
            this.btn保存配置.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn保存配置.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn保存配置.K_IsCheckButton = false;
            this.btn保存配置.K_IsShowBorder = true;
            this.btn保存配置.K_MouseDownIsChangeColor = true;
            this.btn保存配置.K_Radiuse = 3F;
            this.btn保存配置.K_Text = "保存配置";
            this.btn保存配置.K_TextNoCheck = "";
            this.btn保存配置.Location = new System.Drawing.Point(180, 8);
            this.btn保存配置.Name = "btn保存配置";
            this.btn保存配置.Size = new System.Drawing.Size(140, 35);
            this.btn保存配置.TabIndex = 146;
            this.btn保存配置.TabStop = false;
            this.btn保存配置.TipDelay = 300;
            this.btn保存配置.TipMessage = null;
            this.btn保存配置.Visible = true;
            this.btn保存配置.Click += new System.EventHandler(this.btn保存配置_Click);
            // 
            // btn上传配置
            // 
            this.btn上传配置.Anchor = ((System.Windows.Forms.AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            this.btn上传配置.K_BackColor = System.Drawing.Color.FromArgb(0, 103, 163);
            this.btn上传配置.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn上传配置.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btn上传配置.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn上传配置.K_ChangeSize = 2F;
            this.btn上传配置.K_Checked = false;
            this.btn上传配置.K_ClickIsChangeCheckState = true;
            this.btn上传配置.K_ColorBorder = System.Drawing.Color.Black;
            this.btn上传配置.K_Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn上传配置.K_ForeColor = System.Drawing.Color.White;
            this.btn上传配置.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn上传配置.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn上传配置.K_IsCheckButton = false;
            this.btn上传配置.K_IsShowBorder = true;
            this.btn上传配置.K_MouseDownIsChangeColor = true;
            this.btn上传配置.K_Radiuse = 3F;
            this.btn上传配置.K_Text = "上传配置";
            this.btn上传配置.K_TextNoCheck = "";
            this.btn上传配置.Location = new System.Drawing.Point(12, 8);
            this.btn上传配置.Name = "btn上传配置";
            this.btn上传配置.Size = new System.Drawing.Size(140, 35);
            this.btn上传配置.TabIndex = 146;
            this.btn上传配置.TabStop = false;
            this.btn上传配置.TipDelay = 300;
            this.btn上传配置.TipMessage = null;
            this.btn上传配置.Visible = true;
            this.btn上传配置.Click += new System.EventHandler(this.btn上传配置_Click);
            // 
            // btn重置参数
            // 
            this.btn重置参数.Anchor = ((System.Windows.Forms.AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            this.btn重置参数.K_BackColor = System.Drawing.Color.FromArgb(0, 103, 163);
            this.btn重置参数.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn重置参数.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btn重置参数.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn重置参数.K_ChangeSize = 2F;
            this.btn重置参数.K_Checked = false;
            this.btn重置参数.K_ClickIsChangeCheckState = true;
            this.btn重置参数.K_ColorBorder = System.Drawing.Color.Black;
            this.btn重置参数.K_Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn重置参数.K_ForeColor = System.Drawing.Color.White;
            this.btn重置参数.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn重置参数.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn重置参数.K_IsCheckButton = false;
            this.btn重置参数.K_IsShowBorder = true;
            this.btn重置参数.K_MouseDownIsChangeColor = true;
            this.btn重置参数.K_Radiuse = 3F;
            this.btn重置参数.K_Text = "重置参数";
            this.btn重置参数.K_TextNoCheck = "";
            this.btn重置参数.Location = new System.Drawing.Point(12, 78);
            this.btn重置参数.Name = "btn重置参数";
            this.btn重置参数.Size = new System.Drawing.Size(145, 36);
            this.btn重置参数.TabIndex = 143;        
            this.btn重置参数.TabStop = false;
            this.btn重置参数.TipDelay = 300;
            this.btn重置参数.TipMessage = null;
            this.btn重置参数.Visible = false;
            // 
            // btn上传参数
            // 
            this.btn上传参数.Anchor = ((System.Windows.Forms.AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            this.btn上传参数.K_BackColor = System.Drawing.Color.FromArgb(0, 103, 163);
            this.btn上传参数.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn上传参数.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btn上传参数.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn上传参数.K_ChangeSize = 2F;
            this.btn上传参数.K_Checked = false;
            this.btn上传参数.K_ClickIsChangeCheckState = true;
            this.btn上传参数.K_ColorBorder = System.Drawing.Color.Black;
            this.btn上传参数.K_Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn上传参数.K_ForeColor = System.Drawing.Color.White;
            this.btn上传参数.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn上传参数.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn上传参数.K_IsCheckButton = false;
            this.btn上传参数.K_IsShowBorder = true;
            this.btn上传参数.K_MouseDownIsChangeColor = true;
            this.btn上传参数.K_Radiuse = 3F;
            this.btn上传参数.K_Text = "上传参数";
            this.btn上传参数.K_TextNoCheck = "";
            this.btn上传参数.Location = new System.Drawing.Point(177, 78);
            this.btn上传参数.Name = "btn上传参数";
            this.btn上传参数.Size = new System.Drawing.Size(145, 36);
            this.btn上传参数.TabIndex = 144;        
            this.btn上传参数.TabStop = false;
            this.btn上传参数.TipDelay = 300;
            this.btn上传参数.TipMessage = null;
            this.btn上传参数.Visible = false;
            this.btn上传参数.Click += new System.EventHandler(this.btn上传参数_Click);
            // 
            // btn保存文件
            // 
            this.btn保存文件.Anchor = ((System.Windows.Forms.AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            this.btn保存文件.K_BackColor = System.Drawing.Color.FromArgb(0, 103, 163);
            this.btn保存文件.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn保存文件.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btn保存文件.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn保存文件.K_ChangeSize = 2F;
            this.btn保存文件.K_Checked = false;
            this.btn保存文件.K_ClickIsChangeCheckState = true;
            this.btn保存文件.K_ColorBorder = System.Drawing.Color.Black;
            this.btn保存文件.K_Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn保存文件.K_ForeColor = System.Drawing.Color.White;
            this.btn保存文件.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn保存文件.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn保存文件.K_IsCheckButton = false;
            this.btn保存文件.K_IsShowBorder = true;
            this.btn保存文件.K_MouseDownIsChangeColor = true;
            this.btn保存文件.K_Radiuse = 3F;
            this.btn保存文件.K_Text = "保存文件";
            this.btn保存文件.K_TextNoCheck = "";
            this.btn保存文件.Location = new System.Drawing.Point(177, 26);
            this.btn保存文件.Name = "btn保存文件";
            this.btn保存文件.Size = new System.Drawing.Size(145, 36);
            this.btn保存文件.TabIndex = 147;        
            this.btn保存文件.TabStop = false;
            this.btn保存文件.TipDelay = 300;
            this.btn保存文件.TipMessage = null;
            this.btn保存文件.Visible = false;
            this.btn保存文件.Click += new System.EventHandler(Btn保存文件_Click);
            // 
            // kTabControl2
            // 
            this.kTabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.kTabControl2.Controls.Add(this.tabPage飞控设置);
            this.kTabControl2.Controls.Add(this.tabPage航线设置);
            this.kTabControl2.Controls.Add(this.tabPage遥控设置);
            this.kTabControl2.Location = new System.Drawing.Point(-4, -22);
            this.kTabControl2.Name = "kTabControl2";
            this.kTabControl2.SelectedIndex = 0;
            this.kTabControl2.Size = new System.Drawing.Size(350, 736);
            this.kTabControl2.TabIndex = 0;      
            // 
            // tabPage飞控设置
            // 
            this.tabPage飞控设置.BackColor = System.Drawing.Color.FromArgb(30, 140, 225);
            this.tabPage飞控设置.Controls.Add(this.wPanel飞行控制);
            this.tabPage飞控设置.Controls.Add(this.panel8);
            this.tabPage飞控设置.Location = new System.Drawing.Point(4, 22);
            this.tabPage飞控设置.Name = "tabPage飞控设置";
            this.tabPage飞控设置.Size = new System.Drawing.Size(342, 580);
            this.tabPage飞控设置.TabIndex = 0;
            this.tabPage飞控设置.Text = "飞控设置";
            // 
            // wPanel飞行控制
            // 
            this.wPanel飞行控制.AutoScroll = true;
            this.wPanel飞行控制.Controls.Add(this.wPanel机型选择);
            this.wPanel飞行控制.Controls.Add(this.wPanel安装方向);
            this.wPanel飞行控制.Controls.Add(this.wPanelPID调节);
            this.wPanel飞行控制.Controls.Add(this.wPanel传感器校准);
            this.wPanel飞行控制.Controls.Add(this.wPanel起降设置);
            this.wPanel飞行控制.Controls.Add(this.wPanel输出方向);
            this.wPanel飞行控制.Controls.Add(this.wPanel安全保护);
            this.wPanel飞行控制.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wPanel飞行控制.Location = new System.Drawing.Point(0, 10);
            this.wPanel飞行控制.Name = "wPanel飞行控制";
            this.wPanel飞行控制.Size = new System.Drawing.Size(342, 850);
            this.wPanel飞行控制.TabIndex = 35;
            // 
            // wPanelVTOL
            // 
            this.wPanelVTOL.Controls.Add(this.wPanelVTOL标题);
            this.wPanelVTOL.Controls.Add(this.wProgress倾转空速阈值);
            this.wPanelVTOL.Controls.Add(this.wProgress固定翼倾转舵机角度);
            this.wPanelVTOL.Controls.Add(this.wProgress多旋翼倾转舵机角度);
            this.wPanelVTOL.Location = new System.Drawing.Point(12, 1305);
            this.wPanelVTOL.Name = "wPanelVTOL";
            this.wPanelVTOL.Size = new System.Drawing.Size(304, 255);
            this.wPanelVTOL.TabIndex = 0;
            // 
            // wPanelVTOL标题
            // 
            this.wPanelVTOL标题.Controls.Add(this.labeLVTOL标题);
            this.wPanelVTOL标题.Controls.Add(this.line9);
            this.wPanelVTOL标题.Location = new System.Drawing.Point(0, 0);
            this.wPanelVTOL标题.Name = "wPanelVTOL标题";
            this.wPanelVTOL标题.Size = new System.Drawing.Size(301, 19);
            this.wPanelVTOL标题.TabIndex = 0;
            // 
            // wPanel安全保护
            // 
            this.wPanel安全保护.Controls.Add(this.wPanel安全保护标题);
            this.wPanel安全保护.Controls.Add(this.wProgress低电压警告);
            this.wPanel安全保护.Controls.Add(this.wProgress低电压设置);
            this.wPanel安全保护.Controls.Add(this.wProgress丢失RC信号返航);
            this.wPanel安全保护.Controls.Add(this.wProgress丢失电台信号返航);
            this.wPanel安全保护.Controls.Add(this.lbl丢失电台信号返航);
            this.wPanel安全保护.Controls.Add(this.wcbo丢失电台信号返航);
            this.wPanel安全保护.Controls.Add(this.btn丢失电台信号返航);
            this.wPanel安全保护.Controls.Add(this.lbl丢失遥控器信号返航);
            this.wPanel安全保护.Controls.Add(this.wcbo丢失遥控器信号返航);
            this.wPanel安全保护.Controls.Add(this.btn丢失遥控器信号返航);
            this.wPanel安全保护.Controls.Add(this.wProgress高度围栏);
            this.wPanel安全保护.Controls.Add(this.wProgress半径围栏);
            this.wPanel安全保护.Location = new System.Drawing.Point(12, 1650);
            this.wPanel安全保护.Name = "wPanel安全保护";
            this.wPanel安全保护.Size = new System.Drawing.Size(304, 523);
            this.wPanel安全保护.TabIndex = 0;
            // 
            // wPanel安全保护标题
            // 
            this.wPanel安全保护标题.Controls.Add(this.label22);
            this.wPanel安全保护标题.Controls.Add(this.line4);
            this.wPanel安全保护标题.Location = new System.Drawing.Point(0, 0);
            this.wPanel安全保护标题.Name = "wPanel安全保护标题";
            this.wPanel安全保护标题.Size = new System.Drawing.Size(301, 19);
            this.wPanel安全保护标题.TabIndex = 0;
            this.wPanel安全保护标题.Click += new System.EventHandler(this.BtnDevSet_Click);
            // 
            // wPanel输出方向
            // 
            this.wPanel输出方向.Controls.Add(this.wPanel输出方向标题);
            this.wPanel输出方向.Controls.Add(this.wPanel输出通道1);
            this.wPanel输出方向.Controls.Add(this.wPanel输出通道2);
            this.wPanel输出方向.Controls.Add(this.wPanel输出通道3);
            this.wPanel输出方向.Controls.Add(this.wPanel输出通道4);
            this.wPanel输出方向.Controls.Add(this.wPanel输出通道5);
            this.wPanel输出方向.Controls.Add(this.wPanel输出通道6);
            this.wPanel输出方向.Controls.Add(this.wPanel输出通道7);
            this.wPanel输出方向.Controls.Add(this.wPanel输出通道8);
            this.wPanel输出方向.Location = new System.Drawing.Point(12, 874);
            this.wPanel输出方向.Name = "wPanel输出方向";
            this.wPanel输出方向.Size = new System.Drawing.Size(304, 431);
            this.wPanel输出方向.TabIndex = 0;
            // 
            // wPanel输出方向标题
            // 
            this.wPanel输出方向标题.Controls.Add(this.labelOutputDirection);
            this.wPanel输出方向标题.Controls.Add(this.line3);
            this.wPanel输出方向标题.Location = new System.Drawing.Point(0, 0);
            this.wPanel输出方向标题.Name = "wPanel输出方向标题";
            this.wPanel输出方向标题.Size = new System.Drawing.Size(301, 19);
            this.wPanel输出方向标题.TabIndex = 0;
            // 
            // wPanel输出通道1
            // 
            this.wPanel输出通道1.Controls.Add(this.lbl通道1);
            this.wPanel输出通道1.Controls.Add(this.wcbo通道1);
            this.wPanel输出通道1.Controls.Add(this.btn通道1设置);
            this.wPanel输出通道1.Location = new System.Drawing.Point(0, 35);
            this.wPanel输出通道1.Name = "wPanel输出通道1";
            this.wPanel输出通道1.Size = new System.Drawing.Size(301, 37);
            this.wPanel输出通道1.TabIndex = 0;
            // 
            // wPanel输出通道2
            // 
            this.wPanel输出通道2.Controls.Add(this.lbl通道2);
            this.wPanel输出通道2.Controls.Add(this.wcbo通道2);
            this.wPanel输出通道2.Controls.Add(this.btn通道2设置);
            this.wPanel输出通道2.Location = new System.Drawing.Point(0, 84);
            this.wPanel输出通道2.Name = "wPanel输出通道2";
            this.wPanel输出通道2.Size = new System.Drawing.Size(301, 37);
            this.wPanel输出通道2.TabIndex = 0;
            // 
            // wPanel输出通道3
            // 
            this.wPanel输出通道3.Controls.Add(this.lbl通道3);
            this.wPanel输出通道3.Controls.Add(this.wcbo通道3);
            this.wPanel输出通道3.Controls.Add(this.btn通道3设置);
            this.wPanel输出通道3.Location = new System.Drawing.Point(0, 133);
            this.wPanel输出通道3.Name = "wPanel输出通道3";
            this.wPanel输出通道3.Size = new System.Drawing.Size(301, 37);
            this.wPanel输出通道3.TabIndex = 0;
            // 
            // wPanel输出通道4
            // 
            this.wPanel输出通道4.Controls.Add(this.lbl通道4);
            this.wPanel输出通道4.Controls.Add(this.wcbo通道4);
            this.wPanel输出通道4.Controls.Add(this.btn通道4设置);
            this.wPanel输出通道4.Location = new System.Drawing.Point(0, 182);
            this.wPanel输出通道4.Name = "wPanel输出通道4";
            this.wPanel输出通道4.Size = new System.Drawing.Size(301, 37);
            this.wPanel输出通道4.TabIndex = 0;
            // 
            // wPanel输出通道5
            // 
            this.wPanel输出通道5.Controls.Add(this.lbl通道5);
            this.wPanel输出通道5.Controls.Add(this.wcbo通道5);
            this.wPanel输出通道5.Controls.Add(this.btn通道5设置);
            this.wPanel输出通道5.Location = new System.Drawing.Point(0, 231);
            this.wPanel输出通道5.Name = "wPanel输出通道5";
            this.wPanel输出通道5.Size = new System.Drawing.Size(301, 37);
            this.wPanel输出通道5.TabIndex = 0;
            // 
            // wPanel输出通道6
            // 
            this.wPanel输出通道6.Controls.Add(this.lbl通道6);
            this.wPanel输出通道6.Controls.Add(this.wcbo通道6);
            this.wPanel输出通道6.Controls.Add(this.btn通道6设置);
            this.wPanel输出通道6.Location = new System.Drawing.Point(0, 280);
            this.wPanel输出通道6.Name = "wPanel输出通道6";
            this.wPanel输出通道6.Size = new System.Drawing.Size(301, 37);
            this.wPanel输出通道6.TabIndex = 0;
            // 
            // wPanel输出通道7
            // 
            this.wPanel输出通道7.Controls.Add(this.lbl通道7);
            this.wPanel输出通道7.Controls.Add(this.wcbo通道7);
            this.wPanel输出通道7.Controls.Add(this.btn通道7设置);
            this.wPanel输出通道7.Location = new System.Drawing.Point(0, 329);
            this.wPanel输出通道7.Name = "wPanel输出通道7";
            this.wPanel输出通道7.Size = new System.Drawing.Size(301, 37);
            this.wPanel输出通道7.TabIndex = 0;
            // 
            // wPanel输出通道8
            // 
            this.wPanel输出通道8.Controls.Add(this.lbl通道8);
            this.wPanel输出通道8.Controls.Add(this.wcbo通道8);
            this.wPanel输出通道8.Controls.Add(this.btn通道8设置);
            this.wPanel输出通道8.Location = new System.Drawing.Point(0, 378);
            this.wPanel输出通道8.Name = "wPanel输出通道8";
            this.wPanel输出通道8.Size = new System.Drawing.Size(301, 37);
            this.wPanel输出通道8.TabIndex = 0;
            // 
            // wPanel起降设置
            // 
            this.wPanel起降设置.Controls.Add(this.wPanel起降设置标题);
            this.wPanel起降设置.Controls.Add(this.wPanel起飞方式);
            this.wPanel起降设置.Controls.Add(this.wPanel降落方式);
            this.wPanel起降设置.Controls.Add(this.wProgress起飞攻角);
            this.wPanel起降设置.Controls.Add(this.wProgress起飞高度);
            this.wPanel起降设置.Location = new System.Drawing.Point(12, 577);
            this.wPanel起降设置.Name = "wPanel起降设置";
            this.wPanel起降设置.Size = new System.Drawing.Size(304, 297);
            this.wPanel起降设置.TabIndex = 0;
            // 
            // wPanel起降设置标题
            // 
            this.wPanel起降设置标题.Controls.Add(this.label21);
            this.wPanel起降设置标题.Controls.Add(this.line8);
            this.wPanel起降设置标题.Location = new System.Drawing.Point(0, 0);
            this.wPanel起降设置标题.Name = "wPanel起降设置标题";
            this.wPanel起降设置标题.Size = new System.Drawing.Size(301, 19);
            this.wPanel起降设置标题.TabIndex = 0;
            // 
            // wPanel起飞方式
            // 
            this.wPanel起飞方式.Controls.Add(this.label18);
            this.wPanel起飞方式.Controls.Add(this.wcbo起飞方式);
            this.wPanel起飞方式.Controls.Add(this.btn起飞方式设置);
            this.wPanel起飞方式.Location = new System.Drawing.Point(0, 35);
            this.wPanel起飞方式.Name = "wPanel起飞方式";
            this.wPanel起飞方式.Size = new System.Drawing.Size(301, 37);
            this.wPanel起飞方式.TabIndex = 0;
            // 
            // wPanel降落方式
            // 
            this.wPanel降落方式.Controls.Add(this.label19);
            this.wPanel降落方式.Controls.Add(this.wcbo降落方式);
            this.wPanel降落方式.Controls.Add(this.btn降落方式设置);
            this.wPanel降落方式.Location = new System.Drawing.Point(0, 84);
            this.wPanel降落方式.Name = "wPanel降落方式";
            this.wPanel降落方式.Size = new System.Drawing.Size(301, 37);
            this.wPanel降落方式.TabIndex = 0;
            // 
            // wPanel传感器校准
            // 
            this.wPanel传感器校准.Controls.Add(this.wPanel传感器校准标题);
            this.wPanel传感器校准.Controls.Add(this.btn陀螺仪初始化);
            this.wPanel传感器校准.Controls.Add(this.btn平飞姿态校准);
            this.wPanel传感器校准.Controls.Add(this.btn空速计校准);
            this.wPanel传感器校准.Controls.Add(this.btn指南针校准);
            this.wPanel传感器校准.Controls.Add(this.btn加速度计校准);
            this.wPanel传感器校准.Controls.Add(this.btn电池电压校准);
            this.wPanel传感器校准.Location = new System.Drawing.Point(12, 438);
            this.wPanel传感器校准.Name = "wPanel传感器校准";
            this.wPanel传感器校准.Size = new System.Drawing.Size(304, 130);
            this.wPanel传感器校准.TabIndex = 0;
            // 
            // wPanel传感器校准标题
            // 
            this.wPanel传感器校准标题.Controls.Add(this.label20);
            this.wPanel传感器校准标题.Controls.Add(this.line6);
            this.wPanel传感器校准标题.Location = new System.Drawing.Point(0, 0);
            this.wPanel传感器校准标题.Name = "wPanel传感器校准标题";
            this.wPanel传感器校准标题.Size = new System.Drawing.Size(301, 19);
            this.wPanel传感器校准标题.TabIndex = 0;
            // 
            // wPanel机型选择
            // 
            this.wPanel机型选择.Controls.Add(this.lbl机型选择);
            this.wPanel机型选择.Controls.Add(this.wcbo机型选择);
            this.wPanel机型选择.Controls.Add(this.btn机型选择设置);
            this.wPanel机型选择.Location = new System.Drawing.Point(12, 8);
            this.wPanel机型选择.Name = "wPanel机型选择";
            this.wPanel机型选择.Size = new System.Drawing.Size(304, 37);
            this.wPanel机型选择.TabIndex = 0;
            // 
            // wPanel安装方向
            // 
            this.wPanel安装方向.Controls.Add(this.label14);
            this.wPanel安装方向.Controls.Add(this.wcbo安装方向);
            this.wPanel安装方向.Controls.Add(this.btn安装方向设置);
            this.wPanel安装方向.Location = new System.Drawing.Point(12, 57);
            this.wPanel安装方向.Name = "wPanel安装方向";
            this.wPanel安装方向.Size = new System.Drawing.Size(304, 37);
            this.wPanel安装方向.TabIndex = 0;
            // 
            // wPanelPID调节
            // 
            this.wPanelPID调节.Controls.Add(this.wPanelPID调节标题);
            this.wPanelPID调节.Controls.Add(this.wPanelPID调节设置);
            this.wPanelPID调节.Controls.Add(this.wProgress横滚比例);
            this.wPanelPID调节.Controls.Add(this.wProgress横滚前馈);
            this.wPanelPID调节.Controls.Add(this.wProgress横滚角度限制);
            this.wPanelPID调节.Location = new System.Drawing.Point(12, 110);
            this.wPanelPID调节.Name = "wPanelPID调节";
            this.wPanelPID调节.Size = new System.Drawing.Size(304, 328);
            this.wPanelPID调节.TabIndex = 0;
            // 
            // wPanelPID调节标题
            // 
            this.wPanelPID调节标题.Controls.Add(this.label16);
            this.wPanelPID调节标题.Controls.Add(this.line5);
            this.wPanelPID调节标题.Location = new System.Drawing.Point(0, 0);
            this.wPanelPID调节标题.Name = "wPanelPID调节标题";
            this.wPanelPID调节标题.Size = new System.Drawing.Size(301, 19);
            this.wPanelPID调节标题.TabIndex = 0;
            // 
            // wPanelPID调节设置
            // 
            this.wPanelPID调节设置.Controls.Add(this.label17);
            this.wPanelPID调节设置.Controls.Add(this.wcboPID调节);
            this.wPanelPID调节设置.Controls.Add(this.btnPID调节设置);
            this.wPanelPID调节设置.Location = new System.Drawing.Point(0, 35);
            this.wPanelPID调节设置.Name = "wPanelPID调节设置";
            this.wPanelPID调节设置.Size = new System.Drawing.Size(301, 37);
            this.wPanelPID调节设置.TabIndex = 0;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label22.Location = new System.Drawing.Point(123, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(61, 19);
            this.label22.TabIndex = 154;
            this.label22.Text = "安全保护";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label22.Click += new System.EventHandler(this.BtnDevSet_Click);
            // 
            // labeLVTOL标题
            // 
            this.labeLVTOL标题.AutoSize = true;
            this.labeLVTOL标题.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.labeLVTOL标题.ForeColor = System.Drawing.Color.White;
            this.labeLVTOL标题.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labeLVTOL标题.Location = new System.Drawing.Point(123, 0);
            this.labeLVTOL标题.Name = "labeLVTOL标题";
            this.labeLVTOL标题.Size = new System.Drawing.Size(61, 19);
            this.labeLVTOL标题.TabIndex = 154;
            this.labeLVTOL标题.Text = "VTOL";
            this.labeLVTOL标题.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelOutputDirection
            // 
            this.labelOutputDirection.AutoSize = true;
            this.labelOutputDirection.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.labelOutputDirection.ForeColor = System.Drawing.Color.White;
            this.labelOutputDirection.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelOutputDirection.Location = new System.Drawing.Point(123, 0);
            this.labelOutputDirection.Name = "labelOutputDirection";
            this.labelOutputDirection.Size = new System.Drawing.Size(61, 892);
            this.labelOutputDirection.TabIndex = 154;
            this.labelOutputDirection.Text = "输出方向";
            this.labelOutputDirection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label21.Location = new System.Drawing.Point(123, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(61, 19);
            this.label21.TabIndex = 153;
            this.label21.Text = "起降设置";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label20.Location = new System.Drawing.Point(114, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(74, 19);
            this.label20.TabIndex = 152;
            this.label20.Text = "传感器校准";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label16.Location = new System.Drawing.Point(123, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(57, 19);
            this.label16.TabIndex = 151;
            this.label16.Text = "PID调节";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label软件信息
            // 
            this.label软件信息.AutoSize = true;
            this.label软件信息.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label软件信息.ForeColor = System.Drawing.Color.White;
            this.label软件信息.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label软件信息.Location = new System.Drawing.Point(135, 343);
            this.label软件信息.Name = "label软件信息";
            this.label软件信息.Size = new System.Drawing.Size(57, 19);
            this.label软件信息.TabIndex = 151;
            this.label软件信息.Text = "软件信息";
            this.label软件信息.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label飞控信息
            // 
            this.label飞控信息.AutoSize = true;
            this.label飞控信息.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label飞控信息.ForeColor = System.Drawing.Color.White;
            this.label飞控信息.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label飞控信息.Location = new System.Drawing.Point(135, 227);
            this.label飞控信息.Name = "label飞控信息";
            this.label飞控信息.Size = new System.Drawing.Size(57, 19);
            this.label飞控信息.TabIndex = 151;
            this.label飞控信息.Text = "飞控信息";
            this.label飞控信息.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label飞控信息.Click += new System.EventHandler(拷贝label飞控ID_Click);
            // 
            // line3
            // 
            this.line3.K_LineColor = System.Drawing.Color.White;
            this.line3.K_LineHeight = 1F;
            this.line3.K_LineRadiuse = 1F;
            this.line3.K_Value = 0F;
            this.line3.Location = new System.Drawing.Point(0, 2);
            this.line3.Name = "line3";
            this.line3.Size = new System.Drawing.Size(302, 15);
            this.line3.TabIndex = 150;       
            // 
            // line4
            // 
            this.line4.K_LineColor = System.Drawing.Color.White;
            this.line4.K_LineHeight = 1F;
            this.line4.K_LineRadiuse = 1F;
            this.line4.K_Value = 0F;
            this.line4.Location = new System.Drawing.Point(0, 2);
            this.line4.Name = "line4";
            this.line4.Size = new System.Drawing.Size(302, 15);
            this.line4.TabIndex = 150;       
            // 
            // line9
            // 
            this.line9.K_LineColor = System.Drawing.Color.White;
            this.line9.K_LineHeight = 1F;
            this.line9.K_LineRadiuse = 1F;
            this.line9.K_Value = 0F;
            this.line9.Location = new System.Drawing.Point(0, 2);
            this.line9.Name = "line9";
            this.line9.Size = new System.Drawing.Size(302, 15);
            this.line9.TabIndex = 150;       
            // 
            // line8
            // 
            this.line8.K_LineColor = System.Drawing.Color.White;
            this.line8.K_LineHeight = 1F;
            this.line8.K_LineRadiuse = 1F;
            this.line8.K_Value = 0F;
            this.line8.Location = new System.Drawing.Point(0, 2);
            this.line8.Name = "line8";
            this.line8.Size = new System.Drawing.Size(302, 15);
            this.line8.TabIndex = 149;       
            // 
            // line6
            // 
            this.line6.K_LineColor = System.Drawing.Color.White;
            this.line6.K_LineHeight = 1F;
            this.line6.K_LineRadiuse = 1F;
            this.line6.K_Value = 0F;
            this.line6.Location = new System.Drawing.Point(0, 2);
            this.line6.Name = "line6";
            this.line6.Size = new System.Drawing.Size(302, 15);
            this.line6.TabIndex = 148;       
            // 
            // wProgress横滚角度限制
            // 
            this.wProgress横滚角度限制.BackColor = System.Drawing.Color.FromArgb(30, 140, 225);
            this.wProgress横滚角度限制.K_DecimalValue = 1;
            this.wProgress横滚角度限制.K_MaxProgress = 65D;
            this.wProgress横滚角度限制.K_MinProgress = 0D;
            this.wProgress横滚角度限制.K_Progress = 0D;
            this.wProgress横滚角度限制.K_StepValue = 1D;
            this.wProgress横滚角度限制.K_ValueUnit = "°";
            this.wProgress横滚角度限制.LabelName = "横滚角度限制";
            this.wProgress横滚角度限制.Location = new System.Drawing.Point(0, 248);
            this.wProgress横滚角度限制.Name = "wProgress横滚角度限制";
            this.wProgress横滚角度限制.Size = new System.Drawing.Size(304, 64);
            this.wProgress横滚角度限制.TabIndex = 123;        
            this.wProgress横滚角度限制.K_ShowOKButton = true;
            this.wProgress横滚角度限制.k_OnClick += new WProgress.K_Click(this.WProgress横滚角度限制_k_OnClick);
            // 
            // wcbo机型选择
            // 
            this.wcbo机型选择.ItemBorderColor = System.Drawing.Color.FromArgb(0, 103, 163);
            this.wcbo机型选择.K_isShowAdd = false;
            this.wcbo机型选择.K_Items = null;
            this.wcbo机型选择.K_SelectedItem = null;
            this.wcbo机型选择.K_Text = "";
            this.wcbo机型选择.Location = new System.Drawing.Point(83, 5);
            this.wcbo机型选择.Name = "wcbo机型选择";
            this.wcbo机型选择.SelectedIndex = -1;
            this.wcbo机型选择.Size = new System.Drawing.Size(140, 26);
            this.wcbo机型选择.TabIndex = 112;        
            // 
            // btn机型选择设置
            // 
            this.btn机型选择设置.K_BackColor = System.Drawing.Color.FromArgb(0, 108, 177);
            this.btn机型选择设置.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn机型选择设置.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btn机型选择设置.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn机型选择设置.K_ChangeSize = 2F;
            this.btn机型选择设置.K_Checked = false;
            this.btn机型选择设置.K_ClickIsChangeCheckState = true;
            this.btn机型选择设置.K_ColorBorder = System.Drawing.Color.Black;
            this.btn机型选择设置.K_Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn机型选择设置.K_ForeColor = System.Drawing.Color.White;
            this.btn机型选择设置.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn机型选择设置.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn机型选择设置.K_IsCheckButton = false;
            this.btn机型选择设置.K_IsShowBorder = false;
            this.btn机型选择设置.K_MouseDownIsChangeColor = true;
            this.btn机型选择设置.K_Radiuse = 3F;
            this.btn机型选择设置.K_Text = "设置";
            this.btn机型选择设置.K_TextNoCheck = "";
            this.btn机型选择设置.Location = new System.Drawing.Point(230, 0);
            this.btn机型选择设置.Name = "btn机型选择设置";
            this.btn机型选择设置.Size = new System.Drawing.Size(71, 37);
            this.btn机型选择设置.TabIndex = 129;        
            this.btn机型选择设置.TabStop = false;
            this.btn机型选择设置.TipDelay = 300;
            this.btn机型选择设置.TipMessage = null;
            this.btn机型选择设置.Click += new System.EventHandler(this.Btn机型选择设置_Click);
            // 
            // btn起飞方式设置
            // 
            this.btn起飞方式设置.K_BackColor = System.Drawing.Color.FromArgb(0, 108, 177);
            this.btn起飞方式设置.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn起飞方式设置.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btn起飞方式设置.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn起飞方式设置.K_ChangeSize = 2F;
            this.btn起飞方式设置.K_Checked = false;
            this.btn起飞方式设置.K_ClickIsChangeCheckState = true;
            this.btn起飞方式设置.K_ColorBorder = System.Drawing.Color.Black;
            this.btn起飞方式设置.K_Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn起飞方式设置.K_ForeColor = System.Drawing.Color.White;
            this.btn起飞方式设置.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn起飞方式设置.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn起飞方式设置.K_IsCheckButton = false;
            this.btn起飞方式设置.K_IsShowBorder = false;
            this.btn起飞方式设置.K_MouseDownIsChangeColor = true;
            this.btn起飞方式设置.K_Radiuse = 3F;
            this.btn起飞方式设置.K_Text = "设置";
            this.btn起飞方式设置.K_TextNoCheck = "";
            this.btn起飞方式设置.Location = new System.Drawing.Point(230, 0);
            this.btn起飞方式设置.Name = "btn起飞方式设置";
            this.btn起飞方式设置.Size = new System.Drawing.Size(71, 37);
            this.btn起飞方式设置.TabIndex = 129;        
            this.btn起飞方式设置.TabStop = false;
            this.btn起飞方式设置.TipDelay = 300;
            this.btn起飞方式设置.TipMessage = null;
            this.btn起飞方式设置.Click += new System.EventHandler(this.Btn起飞方式设置_Click);
            // 
            // btn安装方向设置
            // 
            this.btn安装方向设置.K_BackColor = System.Drawing.Color.FromArgb(0, 108, 177);
            this.btn安装方向设置.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn安装方向设置.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btn安装方向设置.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn安装方向设置.K_ChangeSize = 2F;
            this.btn安装方向设置.K_Checked = false;
            this.btn安装方向设置.K_ClickIsChangeCheckState = true;
            this.btn安装方向设置.K_ColorBorder = System.Drawing.Color.Black;
            this.btn安装方向设置.K_Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn安装方向设置.K_ForeColor = System.Drawing.Color.White;
            this.btn安装方向设置.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn安装方向设置.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn安装方向设置.K_IsCheckButton = false;
            this.btn安装方向设置.K_IsShowBorder = false;
            this.btn安装方向设置.K_MouseDownIsChangeColor = true;
            this.btn安装方向设置.K_Radiuse = 3F;
            this.btn安装方向设置.K_Text = "设置";
            
        }
        #endregion




    }
}
