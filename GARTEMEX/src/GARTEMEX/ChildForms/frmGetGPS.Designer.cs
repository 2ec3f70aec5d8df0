using System;
using System.Collections.Generic;
using System.Linq;
using GARTEMEX.UI;

namespace GARTEMEX.ChildForms
{
    public class FrmGetGPS : KFrmBaseChild
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGetGPS));
            this.btnGetGPSConnect = new GARTEMEX.UI.KControls.KButtonPicture();
            this.kLabel1 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel2 = new GARTEMEX.UI.KControls.KLabel();
            this.wcombox1 = new GARTEMEX.UI.KControls.WTabControl.Wcombox();
            this.wcombox2 = new GARTEMEX.UI.KControls.WTabControl.Wcombox();
            this.kButtonPicture1 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.bgw分析接收数据缓存 = new System.ComponentModel.BackgroundWorker();
            this.bgw串口检测 = new System.ComponentModel.BackgroundWorker();
            this.kLabel4 = new GARTEMEX.UI.KControls.KLabel();
            this.btnGetGPS = new GARTEMEX.UI.KControls.KButtonPicture();
            ((System.ComponentModel.ISupportInitialize)(this.pic关闭)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最大化)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最小化)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGetGPSConnect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kButtonPicture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGetGPS)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.Size = new System.Drawing.Size(418, 27);
            // 
            // pic关闭
            // 
            this.pic关闭.Location = new System.Drawing.Point(1051, 5);
            this.pic关闭.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pic最大化
            // 
            this.pic最大化.Location = new System.Drawing.Point(1020, 5);
            // 
            // pic最小化
            // 
            this.pic最小化.Location = new System.Drawing.Point(989, 5);
            // 
            // btnGetGPSConnect
            // 
            this.btnGetGPSConnect.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(108)))), ((int)(((byte)(177)))));
            this.btnGetGPSConnect.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.btnGetGPSConnect.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(0)))), ((int)(((byte)(108)))), ((int)(((byte)(177)))));
            this.btnGetGPSConnect.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btnGetGPSConnect.K_ChangeButtonSize = 0F;
            this.btnGetGPSConnect.K_ChangeSize = 2F;
            this.btnGetGPSConnect.K_Checked = false;
            this.btnGetGPSConnect.K_ClickIsChangeCheckState = true;
            this.btnGetGPSConnect.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btnGetGPSConnect.K_Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btnGetGPSConnect.K_ForeColor = System.Drawing.Color.White;
            this.btnGetGPSConnect.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btnGetGPSConnect.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btnGetGPSConnect.K_IsCheckButton = false;
            this.btnGetGPSConnect.K_IsShowBorder = false;
            this.btnGetGPSConnect.K_MouseDownIsChangeColor = false;
            this.btnGetGPSConnect.K_Radiuse = 3F;
            this.btnGetGPSConnect.K_Text = "连接获取GPS";
            this.btnGetGPSConnect.K_TextNoCheck = "";
            this.btnGetGPSConnect.Location = new System.Drawing.Point(109, 121);
            this.btnGetGPSConnect.Name = "btnGetGPSConnect";
            this.btnGetGPSConnect.Size = new System.Drawing.Size(194, 27);
            this.btnGetGPSConnect.TabIndex = 16;
            this.btnGetGPSConnect.TabStop = false;
            this.btnGetGPSConnect.TipDelay = 500;
            this.btnGetGPSConnect.TipMessage = null;
            this.btnGetGPSConnect.Enabled = false;
            this.btnGetGPSConnect.Click += new System.EventHandler(this.btnGetGPSConnect_Click);
            // 
            // kLabel1
            // 
            this.kLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.kLabel1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.kLabel1.Location = new System.Drawing.Point(12, 50);
            this.kLabel1.Name = "kLabel1";
            this.kLabel1.Size = new System.Drawing.Size(91, 20);
            this.kLabel1.TabIndex = 10;
            this.kLabel1.Text = "COM：";
            this.kLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel2
            // 
            this.kLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.kLabel2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.kLabel2.Location = new System.Drawing.Point(12, 82);
            this.kLabel2.Name = "lblBaudRate";
            this.kLabel2.Size = new System.Drawing.Size(91, 20);
            this.kLabel2.TabIndex = 10;
            this.kLabel2.Text = "波特率：";
            this.kLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // wcombox1
            // 
            this.wcombox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.wcombox1.ItemBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.wcombox1.K_AddText = "新增";
            this.wcombox1.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(140)))), ((int)(((byte)(225)))));
            this.wcombox1.K_isShowAdd = false;
            this.wcombox1.K_isShowDel = false;
            this.wcombox1.K_ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(160)))));
            this.wcombox1.K_SelectedItem = null;
            this.wcombox1.K_Text = "";
            this.wcombox1.K_TriangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.wcombox1.Location = new System.Drawing.Point(109, 50);
            this.wcombox1.Name = "wcombox1";
            this.wcombox1.SelectedIndex = -1;
            this.wcombox1.Size = new System.Drawing.Size(194, 22);
            this.wcombox1.TabIndex = 20;
            this.wcombox1.KItemSelectChanged += new System.EventHandler(this.wcboCOM_KItemSelectChanged);
            this.wcombox1.K_Items = new System.Collections.Generic.List<GARTEMEX.UI.KControls.WTabControl.ItemCollection>();
            // 
            // wcombox2
            // 
            this.wcombox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.wcombox2.ItemBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.wcombox2.K_AddText = "新增";
            this.wcombox2.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(140)))), ((int)(((byte)(225)))));
            this.wcombox2.K_isShowAdd = false;
            this.wcombox2.K_isShowDel = false;
            this.wcombox2.K_ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(160)))));
            this.wcombox2.K_Items = null;
            this.wcombox2.K_SelectedItem = null;
            this.wcombox2.K_Text = "";
            this.wcombox2.K_TriangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.wcombox2.Location = new System.Drawing.Point(109, 82);
            this.wcombox2.Name = "wcombox2";
            this.wcombox2.SelectedIndex = -1;
            this.wcombox2.Size = new System.Drawing.Size(194, 22);
            this.wcombox2.TabIndex = 21;
            // 
            // kButtonPicture1
            // 
            this.kButtonPicture1.BackgroundImage = global::GARTEMEX.Properties.Resources.btn刷新串口_BackgroundImage;
            this.kButtonPicture1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.kButtonPicture1.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.kButtonPicture1.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.kButtonPicture1.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.kButtonPicture1.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.kButtonPicture1.K_ChangeButtonSize = 0F;
            this.kButtonPicture1.K_ChangeSize = 2F;
            this.kButtonPicture1.K_Checked = false;
            this.kButtonPicture1.K_ClickIsChangeCheckState = true;
            this.kButtonPicture1.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.kButtonPicture1.K_Font = new System.Drawing.Font("宋体", 9F);
            this.kButtonPicture1.K_ForeColor = System.Drawing.Color.Black;
            this.kButtonPicture1.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.kButtonPicture1.K_ImageSize = new System.Drawing.Size(0, 0);
            this.kButtonPicture1.K_IsCheckButton = false;
            this.kButtonPicture1.K_IsShowBorder = false;
            this.kButtonPicture1.K_MouseDownIsChangeColor = false;
            this.kButtonPicture1.K_Radiuse = 3F;
            this.kButtonPicture1.K_Text = "";
            this.kButtonPicture1.K_TextNoCheck = "";
            this.kButtonPicture1.Location = new System.Drawing.Point(309, 50);
            this.kButtonPicture1.Name = "btn空速计校准";
            this.kButtonPicture1.Size = new System.Drawing.Size(34, 29);
            this.kButtonPicture1.TabIndex = 22;
            this.kButtonPicture1.TabStop = false;
            this.kButtonPicture1.TipDelay = 500;
            this.kButtonPicture1.TipMessage = null;
            this.kButtonPicture1.Click += new System.EventHandler(this.kButtonPicture1_Click);
            // 
            // bgw分析接收数据缓存
            // 
            this.bgw分析接收数据缓存.WorkerReportsProgress = true;
            this.bgw分析接收数据缓存.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw分析接收数据缓存_DoWork);
            // 
            // bgw串口检测
            // 
            this.bgw串口检测.WorkerReportsProgress = true;
            this.bgw串口检测.WorkerSupportsCancellation = true;
            this.bgw串口检测.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgw串口检测_ProgressChanged);
            this.bgw串口检测.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw串口检测_RunWorkerCompleted);
            // 
            // kLabel4
            // 
            this.kLabel4.AutoSize = true;
            this.kLabel4.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel4.Location = new System.Drawing.Point(107, 151);
            this.kLabel4.Name = "kLabel4";
            this.kLabel4.Size = new System.Drawing.Size(47, 12);
            this.kLabel4.TabIndex = 19;
            this.kLabel4.Text = "";
            // 
            // btnGetGPS
            // 
            this.btnGetGPS.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(108)))), ((int)(((byte)(177)))));
            this.btnGetGPS.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.btnGetGPS.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(0)))), ((int)(((byte)(108)))), ((int)(((byte)(177)))));
            this.btnGetGPS.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btnGetGPS.K_ChangeButtonSize = 0F;
            this.btnGetGPS.K_ChangeSize = 2F;
            this.btnGetGPS.K_Checked = false;
            this.btnGetGPS.K_ClickIsChangeCheckState = true;
            this.btnGetGPS.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btnGetGPS.K_Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btnGetGPS.K_ForeColor = System.Drawing.Color.White;
            this.btnGetGPS.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btnGetGPS.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btnGetGPS.K_IsCheckButton = false;
            this.btnGetGPS.K_IsShowBorder = false;
            this.btnGetGPS.K_MouseDownIsChangeColor = false;
            this.btnGetGPS.K_Radiuse = 3F;
            this.btnGetGPS.K_Text = "使用获取的GPS";
            this.btnGetGPS.K_TextNoCheck = "";
            this.btnGetGPS.Location = new System.Drawing.Point(109, 203);
            this.btnGetGPS.Name = "btnGetGPS";
            this.btnGetGPS.Size = new System.Drawing.Size(194, 27);
            this.btnGetGPS.TabIndex = 16;
            this.btnGetGPS.TabStop = false;
            this.btnGetGPS.TipDelay = 500;
            this.btnGetGPS.TipMessage = null;
            this.btnGetGPS.Enabled = false;
            this.btnGetGPS.Click += new System.EventHandler(this.btnGetGPS_Click);
            // 
            // FrmGetGPS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(418, 242);
            this.Controls.Add(this.kButtonPicture1);
            this.Controls.Add(this.wcombox2);
            this.Controls.Add(this.wcombox1);
            this.Controls.Add(this.kLabel4);
            this.Controls.Add(this.btnGetGPS);
            this.Controls.Add(this.btnGetGPSConnect);
            this.Controls.Add(this.kLabel2);
            this.Controls.Add(this.kLabel1);
            this.ForeColor = System.Drawing.Color.White;
            this.K_ColorStateBar = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(28)))), ((int)(((byte)(28)))));
            this.K_ColorTitleBar = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(28)))), ((int)(((byte)(28)))));
            this.K_IconBounds = new System.Drawing.Rectangle(3, 3, -230, -230);
            this.K_IsShowCloseButton = true;
            this.K_IsShowFormBorder = false;
            this.K_IsShowText = true;
            this.K_TitleTextBounds = new System.Drawing.Rectangle(8, 3, 200, 24);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGetGPS";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "获取动态位置信息";
            this.Controls.SetChildIndex(this.kLabel1, 0);
            this.Controls.SetChildIndex(this.kLabel2, 0);
            this.Controls.SetChildIndex(this.btnGetGPSConnect, 0);
            this.Controls.SetChildIndex(this.btnGetGPS, 0);
            this.Controls.SetChildIndex(this.kLabel4, 0);
            this.Controls.SetChildIndex(this.wcombox1, 0);
            this.Controls.SetChildIndex(this.wcombox2, 0);
            this.Controls.SetChildIndex(this.kButtonPicture1, 0);
            this.Controls.SetChildIndex(this.pic关闭, 0);
            this.Controls.SetChildIndex(this.pic最大化, 0);
            this.Controls.SetChildIndex(this.pic最小化, 0);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic关闭)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最大化)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最小化)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGetGPSConnect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kButtonPicture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGetGPS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        public static Object AnalysisSPDataBufferCachelocker = new Object();//串口数据锁
        #endregion

        private FrmMain _frmMain = null;
        GARTEMEX.Command.FYLinkData fyLinkData = null;
        private double getGPSLng = 0.0;
        private double getGPSLat = 0.0;
        public SerialPortManage SPManage = new SerialPortManage();//串口管理
        private GARTEMEX.Command.TelemetryDataBase _AnalysisSPData = new GARTEMEX.Command.TelemetryDataBase();
        GARTEMEX.UI.KControls.KButtonPicture btnGetGPSConnect;
        GARTEMEX.UI.KControls.KLabel kLabel1;
        GARTEMEX.UI.KControls.KLabel kLabel2;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcombox1;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcombox2;
        private GARTEMEX.UI.KControls.KButtonPicture kButtonPicture1;
        private System.ComponentModel.BackgroundWorker bgw分析接收数据缓存;
        private System.ComponentModel.BackgroundWorker bgw串口检测;
        private int _indexSerialPort = 0;
        private string[] _arraySerialPortName;
        private GARTEMEX.UI.KControls.KLabel kLabel4;
        private GARTEMEX.UI.KControls.KButtonPicture btnGetGPS;
        public FrmGetGPS()
        {
            InitializeComponent();
        }

        public FrmGetGPS(FrmMain frmMain)
        {
            InitializeComponent();
            this._frmMain = frmMain;
            fyLinkData = new Command.FYLinkData((byte)0xAA);

            //波特率
            List<GARTEMEX.UI.KControls.WTabControl.ItemCollection> list2 = new List<GARTEMEX.UI.KControls.WTabControl.ItemCollection>();
            list2.Add(new GARTEMEX.UI.KControls.WTabControl.ItemCollection { Text = "9600", Value = "9600" });
            wcombox2.K_Items = list2;
            wcombox2.K_SelectedItem = list2[0];
        }

        private void btnGetGPS_Click(object seder, EventArgs e)
        {
            if (getGPSLng == 0 && getGPSLat == 0)
            {
                return;
            }
            _frmMain.txtLng回家点.K_Value = getGPSLng;
            _frmMain.txtLat回家点.K_Value = getGPSLat;
            GMap.NET.PointLatLng payload = new GMap.NET.PointLatLng(this.getGPSLat, this.getGPSLng);
            //下发至飞机
            try
            {
                if (SPManage.KSerialPort == null || !SPManage.KSerialPort.IsOpen)// 如果串口没打开 不能进行设置
                {
                    string strJS = LanguageHelper.GetText("T001", Global.CurrentLanguage.Logogram, "请先连接飞控");
                    PublicMothod.KShowMsg("", strJS, KDialogIcons.Info, false);
                    return;
                } 

                _frmMain.sendHomeWP(payload);
            }
            catch (Exception pex)
            {
                LogError(pex);

            }

        }




        private void btnGetGPSConnect_Click(object sender, EventArgs e)
        {
            try
            {
                #region 控制连接
                if (!SPManage.IsOpenSPSuccess) // 如果串口 关闭状态 进行的动作
                {
                    string strJS = "";
                    if (string.IsNullOrEmpty(this.wcombox1.K_Text.Trim()))
                    {
                        strJS = LanguageHelper.GetText("T8021", Global.CurrentLanguage.Logogram, "串口已失效，请重新获取");
                        PublicMothod.KShowMsg("", strJS, KDialogIcons.Info, false);
                        return;
                    }

                    var portNames = System.IO.Ports.SerialPort.GetPortNames();
                    if (portNames.Count() == 0 || !portNames.Contains(this.wcombox1.K_Text.Trim()))
                    {

                        strJS = LanguageHelper.GetText("T8021", Global.CurrentLanguage.Logogram, "串口已失效，请重新获取");
                        PublicMothod.KShowMsg("", strJS, KDialogIcons.Info, false);
                        return;
                    }

                    if (string.IsNullOrEmpty(this.wcombox2.K_Text.Trim()))
                    {
                        return;
                    }

                    SPManage.KSerialPort = new System.IO.Ports.SerialPort();
                    SPManage.KSerialPort.PortName = this.wcombox1.K_Text.Trim();
                    SPManage.KSerialPort.BaudRate = Int32.Parse(this.wcombox2.K_Text.Trim());
                    SPConnnect();
                }
                else// 如果都 连接后 可以进入断开
                {
                    SerialPortClose();
                    btnGetGPS.Enabled = false;
                }
                #endregion
            }
            catch (Exception)
            {

            }
            finally
            {

            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {

                SerialPortClose();
                this.Close();


            }
            catch (Exception)
            {

            }
            finally
            {

            }
        }


        public void SPConnnect(System.IO.Ports.SerialPort serialPort = null, string pas = "")
        {
            try
            {

                #region 串口开口

                try
                {
                    this.SPManage.KSerialPort.Open();
                }
                catch (Exception ex)
                {
                    string strJS = LanguageHelper.GetText("T027", Global.CurrentLanguage.Logogram, "连接失败！");
                    PublicMothod.KShowMsg("", strJS + "\r\n" + ex.Message, KDialogIcons.Info, false);

                    return;
                }
                GARTEMEX.Command.SerialPortReceive.Hook(this.SPManage.KSerialPort, SerialPortReceivedMsg);
                string str = LanguageHelper.GetText("T007", Global.CurrentLanguage.Logogram, "串口 < {0} > 打开成功 ");
                str = str.Replace("|", "<").Replace("%", ">");
                string strMSG = string.Format(str, this.SPManage.KSerialPort.PortName);


                this.SPManage.IsOpenSPSuccess = true;
                Common.SoundHelper.IsCanPlay = true;
                btnGetGPSConnect.K_Text = "断开连接";
                pic关闭.Visible = false;
                kLabel4.Text = "请等待GPS定位..";
                #endregion
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex);
            }
        }


        private void SerialPortClose()
        {
            try
            {
                #region 鼠标图片编辑
                this.Cursor = System.Windows.Forms.Cursors.Default;
                #endregion
                #region 串口关闭
                this.SPManage.ClearCMDQueue();
                if (this.SPManage.KSerialPort != null)
                {
                    if (this.SPManage.KSerialPort.IsOpen)
                    {
                        this.SPManage.KSerialPort.DiscardOutBuffer();
                        this.SPManage.KSerialPort.DiscardInBuffer();
                        this.SPManage.KSerialPort.Close();
                        this.SPManage.KSerialPort.Dispose();

                    }
                    string str = LanguageHelper.GetText("T008", Global.CurrentLanguage.Logogram, "串口 < {0} > 连接关闭 ");
                    str = str.Replace("|", "<").Replace("%", ">");
                    string strMSG = string.Format(str, this.SPManage.KSerialPort.PortName);

                    SPManage.KSerialPort.Dispose();
                    SPManage.KSerialPort = null;
                    SPManage.ClearCMDQueue();
                    Common.SoundHelper.IsCanPlay = false;
                    this.SPManage.IsOpenSPSuccess = false;
                    btnGetGPSConnect.K_Text = "连接获取GPS";
                    pic关闭.Visible = true;
                    btnGetGPS.Enabled = false;
                }
                #endregion
            }
            catch (Exception)
            {

            }
            finally
            {

            }
        }



        #region 串口有  数据 读取操作

        private void SerialPortReceivedMsg(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {

                lock (this.SPManage.KSerialPort)
                {
                    const int MAX_READ_BUFFER_SIZE = 4096;
                    int count = this.SPManage.KSerialPort.BytesToRead > MAX_READ_BUFFER_SIZE ? MAX_READ_BUFFER_SIZE : this.SPManage.KSerialPort.BytesToRead;

                    if (count > 0 && _AnalysisSPData.BufferCache != null)
                    {
                        lock (AnalysisSPDataBufferCachelocker)
                        {
                            byte[] cacheData = new byte[count];
                            this.SPManage.KSerialPort.Read(cacheData, 0, count);
                            _AnalysisSPData.Write(cacheData, cacheData.Length);//用于分析飞机的实时数据
                            if (_AnalysisSPData.isClearBufferCache)
                            {
                                _AnalysisSPData.isClearBufferCache = false;
                            }
                            if (!bgw分析接收数据缓存.IsBusy)
                            {
                                bgw分析接收数据缓存.RunWorkerAsync();
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void bgw分析接收数据缓存_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                if (_AnalysisSPData.BufferCache != null)
                {
                    lock (AnalysisSPDataBufferCachelocker)
                    {
                        string getDataStr = System.Text.Encoding.ASCII.GetString(_AnalysisSPData.BufferCache, 0, _AnalysisSPData.BufferCache.Length);
                        // Once a whole GGA sentence is in, the next write starts a fresh buffer,
                        // so the next fix is read instead of this one again.
                        int gga = getDataStr.IndexOf("$GNGGA");
                        if (gga >= 0 && getDataStr.IndexOf('\n', gga) > 0) _AnalysisSPData.isClearBufferCache = true;

                        System.Diagnostics.Debug.WriteLine("getDataStr :  " + getDataStr);
                        getGPSLng = GetGPS(getDataStr, "lng_d").Equals("E") ? Convert.ToDouble(GetGPS(getDataStr, "lng")) : Convert.ToDouble(GetGPS(getDataStr, "lng")) * -1;
                        getGPSLat = GetGPS(getDataStr, "lat_d").Equals("N") ? Convert.ToDouble(GetGPS(getDataStr, "lat")) : Convert.ToDouble(GetGPS(getDataStr, "lat")) * -1;

                        this.Invoke(new Action(() =>
                        {
                            kLabel4.Text = "经纬度：" + getGPSLng + "   " + getGPSLat + "\r\n卫星颗数：" + GetGPS(getDataStr, "gps") + "  定位误差：" + GetGPS(getDataStr, "error") + "m";
                            if (Convert.ToInt32(GetGPS(getDataStr, "gps")) > 5)
                            {
                                btnGetGPS.Enabled = true;
                            }
                        }));
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("bgw分析接收数据缓存_DoWork :  " + ex);
            }
        }
        //读取并分解接收的GNGGA/GNRMC报文
        public string GetGPS(string strGPS, string strFind)
        {
            #region D68
            string GNRMC = "$GNRMC";
            string GNGGA = "$GNGGA";
            int rmc = strGPS.IndexOf(GNRMC);
            int gga = strGPS.IndexOf(GNGGA);
            if (strGPS.IndexOf(GNRMC) < 0 || strGPS.IndexOf(GNGGA) < 0)
            {
                return "";
            }
            if (gga >= 0)
            {
                strGPS = strGPS.Substring(gga, strGPS.Length - gga);
                string[] Res_Split = strGPS.Split(",".ToCharArray());
                try
                {
                    // 定位错误
                    if (Res_Split[2] == "V")
                    {
                        return "V";
                    }

                    switch (strFind)
                    {
                        case "lng": return DM2DD(Res_Split[4]);
                        case "lat": return DM2DD(Res_Split[2]);
                        case "lng_d": return Res_Split[5];
                        case "lat_d": return Res_Split[3];
                        case "gps": return Res_Split[7];
                        case "alt": return Res_Split[9];
                        case "error": return Res_Split[8];
                        case "v": return (Convert.ToDouble(Res_Split[7]) * 1.852).ToString();
                        default: return "V";
                    }
                }
                catch
                {
                    return "V";
                }
            }
            else
            {
                strGPS = strGPS.Substring(rmc, strGPS.Length - rmc);
                string[] Res_Split = strGPS.Split(",".ToCharArray());
                try
                {
                    // 定位错误
                    if (Res_Split[2] == "V")
                    {
                        return "V";
                    }

                    switch (strFind)
                    {
                        case "lng": return DM2DD(Res_Split[5]);//经度
                        case "lat": return DM2DD(Res_Split[3]);//纬度
                        case "lng_d": return Res_Split[6]; //东西
                        case "lat_d": return Res_Split[4];
                        case "V": return (Convert.ToDouble(Res_Split[7]) * 1.852).ToString();
                        default: return "V";
                    }
                }
                catch
                {
                    return "V";
                }
            }
            #endregion
        }
        /// <summary>
        /// 分钟转换为度
        /// </summary>
        /// <param name="DegreeMinutes">度分格式的经纬度数据</param>
        /// <returns></returns>
        public string DM2DD(string DegreeMinutes)
        {
            string Res = "";
            if (DegreeMinutes.IndexOf(".") == 4)
            {
                //如果输入的是度分格式，DDMM.MMMM
                double dblDegree = Convert.ToDouble(DegreeMinutes.Substring(0, 2)); //有效数据为2位数
                double dblMinutes = double.Parse(DegreeMinutes.Substring(2), System.Globalization.CultureInfo.InvariantCulture);

                String stringRes = Convert.ToString(dblDegree + dblMinutes / 60);//分转换成度
                if (stringRes.Length > 11) stringRes = stringRes.Substring(0, 11);
                Res = stringRes;
            }
            else if (DegreeMinutes.IndexOf(".") == 5)
            {
                //如果输入的是度分格式，DDDMM.MMMM
                double dblDegree = Convert.ToDouble(DegreeMinutes.Substring(0, 3));
                double dblMinutes = double.Parse(DegreeMinutes.Substring(3), System.Globalization.CultureInfo.InvariantCulture);

                String stringRes = Convert.ToString(dblDegree + dblMinutes / 60);//分转换成度
                if (stringRes.Length > 10) stringRes = stringRes.Substring(0, 10);
                Res = stringRes;
            }
            return Res;
        }


        #endregion

        private void wcboCOM_KItemSelectChanged(object sender, EventArgs e)
        {
            try
            {
                btnGetGPSConnect.Enabled = true;
            }
            catch (Exception pex)
            {
                LogError(pex);

            }
        }

        private void LogError(Exception ex)
        {
            Common.Helper.LogHelper.Error(typeof(FrmMain), ex);
        }
        private void kButtonPicture1_Click(object sender, EventArgs e)
        {
            try
            {
                _indexSerialPort = 0;
                wcombox1.K_Items.Clear();
                wcombox1.SelectedIndex = -1;
                _arraySerialPortName = System.IO.Ports.SerialPort.GetPortNames();
                foreach (var item in _arraySerialPortName)
                {
                    wcombox1.K_Items.Add(new GARTEMEX.UI.KControls.WTabControl.ItemCollection
                    {
                        Text = item,
                        Value = 0
                    });
                }
                wcombox1.K_SelectedItem = wcombox1.K_Items.Count == 0 ? null : wcombox1.K_Items[wcombox1.K_Items.Count - 1];
            }
            catch (Exception pex)
            {
                System.Diagnostics.Debug.WriteLine(pex);
                LogError(pex);

            }
        }


        private void bgw串口检测_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            try
            {
                switch (e.ProgressPercentage)
                {
                    case 1://添加端口
                        wcombox1.K_Items.Add(new GARTEMEX.UI.KControls.WTabControl.ItemCollection()
                        {
                            Text = e.UserState as string,
                            Value = 0
                        });
                        break;
                    case 2://计算是那个串口

                        if (wcombox1.K_Items.Count > _indexSerialPort && _indexSerialPort > -1)
                        {
                            wcombox1.SelectedIndex = _indexSerialPort;
                        }
                        break;
                }
            }
            catch (Exception pex)
            {
                LogError(pex);
            }
        }
        private void bgw串口检测_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                #region //检测完毕
                SerialPortClose();
                if (wcombox1.K_Items.Count > _indexSerialPort && _indexSerialPort > -1)
                {
                    wcombox1.SelectedIndex = _indexSerialPort;
                }
                #endregion
            }
            catch (Exception pex)
            {
                LogError(pex);
            }
            finally
            {

            }
        }
    }
}
