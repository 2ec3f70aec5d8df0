using System.ComponentModel;
using System.Windows.Forms;
using GARTEMEX.UI;
using GARTEMEX.UI.KControls;
using GARTEMEX.UI.KControls.KTextBoxs;

namespace GARTEMEX
{
    public partial class FrmSysSet
    {
        /// <summary>
        /// Every control is constructed before any layout is suspended, so the
        /// InitializeComponentPart calls that follow can refer to any of them. This part lays out
        /// what the other parts leave out: the tab control and its first page (the parameter
        /// selector, the read/write buttons and the scrolling parameter panel with its fence, route
        /// and return sections), then hands on to InitializeComponentPart2..6, which end with the
        /// form's own properties and the matching ResumeLayout and EndInit calls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabSelectorAdvancedSetup = new KTabSelectorHorizontal();
            this.kTabControl1 = new KTabControl();
            this.tabPage1 = new TabPage();
            this.panel2 = new Panel();
            this.kButtonPicture3 = new KButtonPicture();
            this.kButtonPicture2 = new KButtonPicture();
            this.ktSetSelector设置参数设置 = new KTSetSelector();
            this.pnl设置参数设置 = new Panel();
            this.tabPage2 = new TabPage();
            this.tabPage3 = new TabPage();
            this.ktSetSelector设置软件界面 = new KTSetSelector();
            this.pnl设置软件界面 = new Panel();
            this.groupBox14 = new KGroupBoxEx();
            this.groupBox语音设置 = new KGroupBoxEx();
            this.ktSetSelector设置固件升级 = new KTSetSelector();
            this.pnl设置固件升级 = new Panel();
            this.groupBox固件升级 = new KGroupBoxEx();
            this.kLabel23 = new KLabel();
            this.kLabel24 = new KLabel();
            this.kLabel25 = new KLabel();
            this.btn读取飞行参数 = new KButtonPicture();
            this.kPanelEx安装向导 = new KPanelEx();
            this.kGroupBoxEx1 = new KGroupBoxEx();
            this.btn飞控安装向导 = new KButtonPicture();
            this.kPanelEx无内容 = new KPanelEx();
            this.kPanelEx初始设置 = new KPanelEx();
            this.kPanelEx起降设置 = new KPanelEx();
            this.groupBox起降设置 = new KGroupBoxEx();
            this.groupBox初始设置 = new KGroupBoxEx();
            this.btn设置增稳方向 = new KButtonPicture();
            this.btn方向增稳方向 = new KButtonPicture();
            this.btn升降增稳方向 = new KButtonPicture();
            this.btn油门增稳方向 = new KButtonPicture();
            this.btn副翼增稳方向 = new KButtonPicture();
            this.kLabel28 = new KLabel();
            this.kLabel27 = new KLabel();
            this.kLabel26 = new KLabel();
            this.kLabel8 = new KLabel();
            this.btn设置空速校正 = new KButtonPicture();
            this.btn设置盘旋半径 = new KButtonPicture();
            this.btn设置巡航油门 = new KButtonPicture();
            this.btn设置飞行速度 = new KButtonPicture();
            this.txt空速校正 = new KTextBoxWithAddSubtract();
            this.txt盘旋半径 = new KTextBoxWithAddSubtract();
            this.txt巡航油门 = new KTextBoxWithAddSubtract();
            this.txt飞行速度 = new KTextBoxWithAddSubtract();
            this.cbo飞控安装方向 = new KComboBox();
            this.cbo飞机类型 = new KComboBox();
            this.kLabel9 = new KLabel();
            this.kLabel7 = new KLabel();
            this.kLabel6 = new KLabel();
            this.kLabel5 = new KLabel();
            this.kLabel4 = new KLabel();
            this.btn确定飞控安装方向 = new KButtonPicture();
            this.kLabel3 = new KLabel();
            this.btn设置飞机类型 = new KButtonPicture();
            this.kLabel1 = new KLabel();
            this.kPanelEx航线设置 = new KPanelEx();
            this.groupBox6 = new KGroupBoxEx();
            this.kPanelEx围栏设置 = new KPanelEx();
            this.groupBox5 = new KGroupBoxEx();
            this.kPanelEx舵机行程 = new KPanelEx();
            this.groupBox4 = new KGroupBoxEx();
            this.kPanelEx1PID = new KPanelEx();
            this.groupBox3 = new KGroupBoxEx();
            this.kTextBoxWithAddSubtract2 = new KTextBoxWithAddSubtract();
            this.kTextBoxWithAddSubtract1 = new KTextBoxWithAddSubtract();
            this.kLabel21 = new KLabel();
            this.kLabel20 = new KLabel();
            this.btn确定PID方向 = new KButtonPicture();
            this.btn确定PID俯仰 = new KButtonPicture();
            this.btn确定PID横滚 = new KButtonPicture();
            this.btn确定PID油门 = new KButtonPicture();
            this.btn确定PID高度 = new KButtonPicture();
            this.btn确定PID转弯 = new KButtonPicture();
            this.txtPID方向 = new KTextBoxPID();
            this.txtPID俯仰 = new KTextBoxPID();
            this.txtPID横滚 = new KTextBoxPID();
            this.txtPID油门 = new KTextBoxPID();
            this.txtPID高度 = new KTextBoxPID();
            this.kLabel19 = new Label();
            this.kLabel18 = new Label();
            this.kLabel17 = new Label();
            this.txtPID转弯 = new KTextBoxPID();
            this.kLabel16 = new KLabel();
            this.kLabel15 = new KLabel();
            this.kLabel14 = new KLabel();
            this.kLabel13 = new KLabel();
            this.kLabel12 = new KLabel();
            this.kLabel11 = new KLabel();
            this.kPanelEx电池配置 = new KPanelEx();
            this.groupBox2 = new KGroupBoxEx();
            this.kPanelEx相机设置 = new KPanelEx();
            this.groupBox相机设置 = new KGroupBoxEx();
            this.kPanelEx遥控模式 = new KPanelEx();
            this.groupBox遥控模式 = new KGroupBoxEx();
            this.kPanelEx文件路径 = new KPanelEx();
            this.kGroupBoxEx3 = new KGroupBoxEx();
            this.kPanelEx界面模式 = new KPanelEx();
            this.kGroupBoxEx2 = new KGroupBoxEx();
            this.kPanelEx向导设置 = new KPanelEx();
            this.groupBox12 = new KGroupBoxEx();
            this.kPanelEx错误提示 = new KPanelEx();
            this.groupBox13 = new KGroupBoxEx();
            this.kPanelEx按钮配置 = new KPanelEx();
            this.kPanelEx语音设置 = new KPanelEx();
            this.kPanelEx技术支持 = new KPanelEx();
            this.groupBox22 = new KGroupBoxEx();
            this.kPanelEx固件升级 = new KPanelEx();
            this.kLabel31 = new KLabel();
            this.kLabel29 = new KLabel();
            this.kLabel10 = new KLabel();
            this.btn设置开伞高度 = new KButtonPicture();
            this.txt开伞高度 = new KTextBoxWithAddSubtract();
            this.kLabel30 = new KLabel();
            this.btn设置自动降落模式 = new KButtonPicture();
            this.btn设置自动起飞高度 = new KButtonPicture();
            this.cbo自动降落模式 = new KComboBox();
            this.txt自动起飞高度 = new KTextBoxWithAddSubtract();
            this.btn设置起飞攻角 = new KButtonPicture();
            this.txt起飞攻角 = new KTextBoxWithAddSubtract();
            this.cbo遥控方式 = new KComboBox();
            this.kLabel32 = new KLabel();
            this.kLabel33 = new KLabel();
            this.cbo遥控SW2下 = new KComboBox();
            this.cbo遥控SW2中 = new KComboBox();
            this.cbo遥控SW2上 = new KComboBox();
            this.cbo遥控SW1下 = new KComboBox();
            this.cbo遥控SW1中 = new KComboBox();
            this.cbo遥控SW1上 = new KComboBox();
            this.btn设置遥控SW2 = new KButtonPicture();
            this.btn设置控制方式 = new KButtonPicture();
            this.kLabel39 = new KLabel();
            this.kLabel38 = new KLabel();
            this.btn设置拍照电频 = new KButtonPicture();
            this.btn设置相机参数 = new KButtonPicture();
            this.cbo拍照反向 = new KComboBox();
            this.kLabel37 = new KLabel();
            this.kLabel36 = new KLabel();
            this.txt报警电压 = new KTextBoxWithAddSubtract();
            this.txt满电电压 = new KTextBoxWithAddSubtract();
            this.kButtonPicture27 = new KButtonPicture();
            this.kButtonPicture26 = new KButtonPicture();
            this.btn设置报警电压 = new KButtonPicture();
            this.btn设置满电电压 = new KButtonPicture();
            this.kLabel45 = new Label();
            this.kLabel44 = new Label();
            this.kLabel43 = new KLabel();
            this.kLabel42 = new KLabel();
            this.kLabel41 = new KLabel();
            this.kLabel40 = new KLabel();
            this.kTextBoxPID6 = new KTextBoxPID();
            this.kTextBoxPID5 = new KTextBoxPID();
            this.kTextBoxPID4 = new KTextBoxPID();
            this.kTextBoxPID3 = new KTextBoxPID();
            this.kTextBoxPID2 = new KTextBoxPID();
            this.kTextBoxPID1 = new KTextBoxPID();
            this.kLabel47 = new KLabel();
            this.kLabel46 = new KLabel();
            this.kButtonPicture33 = new KButtonPicture();
            this.kButtonPicture32 = new KButtonPicture();
            this.kButtonPicture31 = new KButtonPicture();
            this.kButtonPicture30 = new KButtonPicture();
            this.kButtonPicture29 = new KButtonPicture();
            this.kButtonPicture28 = new KButtonPicture();
            this.btn设置高度围栏 = new KButtonPicture();
            this.btn设置半径围栏 = new KButtonPicture();
            this.kTextBoxWithAddSubtract11 = new KTextBoxWithAddSubtract();
            this.txt半径围栏 = new KTextBoxWithAddSubtract();
            this.kPanelEx返航设置 = new KPanelEx();
            this.kGroupBoxEx4 = new KGroupBoxEx();
            this.kLabel49 = new KLabel();
            this.btn设置缓冲距离 = new KButtonPicture();
            this.txt缓冲距离 = new KTextBoxWithAddSubtract();
            this.lbl缓冲距离 = new KLabel();
            this.chk风速过大返航 = new CheckBox();
            this.chk通讯中断返航 = new CheckBox();
            this.chk低压返航 = new CheckBox();
            this.checkBox6 = new CheckBox();
            this.checkBox5 = new CheckBox();
            this.checkBox4 = new CheckBox();
            this.kLabel51 = new KLabel();
            this.kComboBox11 = new KComboBox();
            this.kLabel50 = new KLabel();
            this.btn设置地图文件路径 = new KButtonPicture();
            this.btn设置降落点文件路径 = new KButtonPicture();
            this.btn设置航线文件路径 = new KButtonPicture();
            this.btn设置日志文件路径 = new KButtonPicture();
            this.txt地图文件路径 = new TextBox();
            this.txt降落点路径 = new TextBox();
            this.txt航线文件路径 = new TextBox();
            this.txt日志文件路径 = new TextBox();
            this.kLabel55 = new KLabel();
            this.kLabel54 = new KLabel();
            this.kLabel53 = new KLabel();
            this.kLabel52 = new KLabel();
            this.kRadioButton4 = new KRadioButton();
            this.kRadioButton3 = new KRadioButton();
            this.kLabel59 = new KLabel();
            this.kLabel58 = new KLabel();
            this.kLabel57 = new KLabel();
            this.kLabel56 = new KLabel();
            this.kButtonPicture8 = new KButtonPicture();
            this.kLabel22 = new KLabel();
            this.kButtonPicture7 = new KButtonPicture();
            this.kButtonPicture6 = new KButtonPicture();
            this.kComboBox13 = new KComboBox();
            this.kComboBox12 = new KComboBox();
            this.kLabel62 = new KLabel();
            this.llb公司官网 = new LinkLabel();
            this.kLabel65 = new Label();
            this.kLabel64 = new Label();
            this.kLabel63 = new Label();
            this.btn读取增稳方向 = new KButtonPicture();
            this.btn记录中立值 = new KButtonPicture();
            this.btn陀螺仪初始化 = new KButtonPicture();
            this.kLabel66 = new KLabel();
            this.txt电压校正系数 = new KTextBoxWithAddSubtract();
            this.txt电池容量 = new KTextBoxWithAddSubtract();
            this.kLabel68 = new KLabel();
            this.kLabel67 = new KLabel();
            this.btn设置电压校正系数 = new KButtonPicture();
            this.btn设置电池容量 = new KButtonPicture();
            this.panel1 = new Panel();
            this.textBox1 = new TextBox();
            this.pnl正在读取数据 = new Panel();
            this.label1 = new Label();
            this.btn写入Flash2 = new KButtonPicture();
            this.btn油门记录 = new KButtonPicture();
            this.cbo油门记录 = new KComboBox();
            this.kLabel70 = new KLabel();
            this.btn开伞设置 = new KButtonPicture();
            this.cbo开伞设置 = new KComboBox();
            this.kLabel71 = new KLabel();
            this.btn设置起飞油门 = new KButtonPicture();
            this.txt起飞油门 = new KTextBoxWithAddSubtract();
            this.kLabel72 = new KLabel();
            this.rbtn原地盘旋 = new KRadioButton();
            this.rbtn指点飞行 = new KRadioButton();
            this.rbtn航线飞行 = new KRadioButton();
            this.chkASOpenToffGuide = new CheckBox();
            this.checkBox1 = new CheckBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.lbl版本号 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.rbtn定向飞行 = new KRadioButton();
            this.lbl拍照间隔 = new KLabel();
            this.lbl拍照模式 = new KLabel();
            this.lblPOS延迟 = new KLabel();
            this.cboCameraMode = new KComboBox();
            this.txt拍照间隔 = new KTextBoxWithAddSubtract();
            this.btn设置POS延迟 = new KButtonPicture();
            this.txtPOS = new KTextBoxWithAddSubtract();
            this.btn设置拍照间隔 = new KButtonPicture();
            this.btn设置拍照模式 = new KButtonPicture();
            this.kTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn写入Flash2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn读取飞行参数)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kButtonPicture3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kButtonPicture2)).BeginInit();
            this.pnl设置参数设置.SuspendLayout();
            this.kPanelEx返航设置.SuspendLayout();
            this.kGroupBoxEx4.SuspendLayout();
            this.kPanelEx航线设置.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn设置缓冲距离)).BeginInit();
            this.kPanelEx围栏设置.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn设置高度围栏)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn设置半径围栏)).BeginInit();
            this.kPanelEx舵机行程.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kButtonPicture33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kButtonPicture32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kButtonPicture31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kButtonPicture30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kButtonPicture29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kButtonPicture28)).BeginInit();
            this.kPanelEx1PID.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kButtonPicture27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kButtonPicture26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn确定PID方向)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn确定PID俯仰)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn确定PID横滚)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn确定PID油门)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn确定PID高度)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn确定PID转弯)).BeginInit();
            this.kPanelEx电池配置.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn设置电压校正系数)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn设置电池容量)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn设置报警电压)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn设置满电电压)).BeginInit();
            this.kPanelEx相机设置.SuspendLayout();
            this.groupBox相机设置.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn设置拍照间隔)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn设置拍照模式)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn设置POS延迟)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn设置拍照电频)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn设置相机参数)).BeginInit();
            this.kPanelEx遥控模式.SuspendLayout();
            this.groupBox遥控模式.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn油门记录)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn设置遥控SW2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn设置控制方式)).BeginInit();
            this.kPanelEx起降设置.SuspendLayout();
            this.groupBox起降设置.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn设置起飞油门)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn开伞设置)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn设置开伞高度)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn设置自动降落模式)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn设置自动起飞高度)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn设置起飞攻角)).BeginInit();
            this.kPanelEx初始设置.SuspendLayout();
            this.groupBox初始设置.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn读取增稳方向)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn设置增稳方向)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn方向增稳方向)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn升降增稳方向)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn油门增稳方向)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn副翼增稳方向)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn记录中立值)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn陀螺仪初始化)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn设置空速校正)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn设置盘旋半径)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn设置巡航油门)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn设置飞行速度)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn确定飞控安装方向)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn设置飞机类型)).BeginInit();
            this.kPanelEx安装向导.SuspendLayout();
            this.kGroupBoxEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn飞控安装向导)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnl正在读取数据.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.pnl设置软件界面.SuspendLayout();
            this.kPanelEx文件路径.SuspendLayout();
            this.kGroupBoxEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn设置地图文件路径)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn设置降落点文件路径)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn设置航线文件路径)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn设置日志文件路径)).BeginInit();
            this.kPanelEx界面模式.SuspendLayout();
            this.kGroupBoxEx2.SuspendLayout();
            this.kPanelEx向导设置.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.kPanelEx错误提示.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.kPanelEx按钮配置.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.kPanelEx语音设置.SuspendLayout();
            this.groupBox语音设置.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.pnl设置固件升级.SuspendLayout();
            this.kPanelEx技术支持.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.kPanelEx固件升级.SuspendLayout();
            this.groupBox固件升级.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kButtonPicture8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kButtonPicture7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kButtonPicture6)).BeginInit();
            this.SuspendLayout();
            // 
            // tabSelectorAdvancedSetup
            // 
            this.tabSelectorAdvancedSetup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabSelectorAdvancedSetup.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.tabSelectorAdvancedSetup.KT_TabControl = this.kTabControl1;
            this.tabSelectorAdvancedSetup.Location = new System.Drawing.Point(0, 31);
            this.tabSelectorAdvancedSetup.Name = "tabSelectorAdvancedSetup";
            this.tabSelectorAdvancedSetup.Size = new System.Drawing.Size(752, 44);
            this.tabSelectorAdvancedSetup.TabIndex = 1;
            // 
            // kTabControl1
            // 
            this.kTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kTabControl1.Controls.Add(this.tabPage1);
            this.kTabControl1.Controls.Add(this.tabPage2);
            this.kTabControl1.Controls.Add(this.tabPage3);
            this.kTabControl1.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.kTabControl1.KT_IsFollowTheme = false;
            this.kTabControl1.Location = new System.Drawing.Point(0, 75);
            this.kTabControl1.Name = "kTabControl1";
            this.kTabControl1.SelectedIndex = 0;
            this.kTabControl1.Size = new System.Drawing.Size(752, 436);
            this.kTabControl1.TabIndex = 0;
            this.kTabControl1.SelectedIndexChanged += new System.EventHandler(this.kTabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.ktSetSelector设置参数设置);
            this.tabPage1.Controls.Add(this.pnl设置参数设置);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(744, 410);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "参数设置";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.BackColor = System.Drawing.Color.FromArgb(237, 238, 238);
            this.panel2.Controls.Add(this.btn写入Flash2);
            this.panel2.Controls.Add(this.btn读取飞行参数);
            this.panel2.Location = new System.Drawing.Point(1, 330);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(131, 80);
            this.panel2.TabIndex = 8;
            // 
            // btn写入Flash2
            // 
            this.btn写入Flash2.K_BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn写入Flash2.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btn写入Flash2.K_BackColorMouseDown = System.Drawing.Color.FromArgb(81, 155, 225);
            this.btn写入Flash2.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn写入Flash2.K_ChangeSize = 2F;
            this.btn写入Flash2.K_Checked = false;
            this.btn写入Flash2.K_ClickIsChangeCheckState = true;
            this.btn写入Flash2.K_ColorBorder = System.Drawing.Color.FromArgb(114, 114, 114);
            this.btn写入Flash2.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn写入Flash2.K_ForeColor = System.Drawing.Color.Black;
            this.btn写入Flash2.K_IsCheckButton = false;
            this.btn写入Flash2.K_IsShowBorder = true;
            this.btn写入Flash2.K_MouseDownIsChangeColor = true;
            this.btn写入Flash2.K_Radiuse = 2F;
            this.btn写入Flash2.K_Text = "写入Flash";
            this.btn写入Flash2.K_TextNoCheck = "";
            this.btn写入Flash2.Location = new System.Drawing.Point(8, 43);
            this.btn写入Flash2.Name = "btn写入Flash2";
            this.btn写入Flash2.Size = new System.Drawing.Size(115, 30);
            this.btn写入Flash2.TabIndex = 1;
            this.btn写入Flash2.TabStop = false;
            this.btn写入Flash2.Click += new System.EventHandler(this.btn写入Flash2_Click);
            // 
            // btn读取飞行参数
            // 
            this.btn读取飞行参数.K_BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn读取飞行参数.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btn读取飞行参数.K_BackColorMouseDown = System.Drawing.Color.FromArgb(81, 155, 225);
            this.btn读取飞行参数.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn读取飞行参数.K_ChangeSize = 2F;
            this.btn读取飞行参数.K_Checked = false;
            this.btn读取飞行参数.K_ClickIsChangeCheckState = true;
            this.btn读取飞行参数.K_ColorBorder = System.Drawing.Color.FromArgb(114, 114, 114);
            this.btn读取飞行参数.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn读取飞行参数.K_ForeColor = System.Drawing.Color.Black;
            this.btn读取飞行参数.K_IsCheckButton = false;
            this.btn读取飞行参数.K_IsShowBorder = true;
            this.btn读取飞行参数.K_MouseDownIsChangeColor = true;
            this.btn读取飞行参数.K_Radiuse = 2F;
            this.btn读取飞行参数.K_Text = "读取参数";
            this.btn读取飞行参数.K_TextNoCheck = "";
            this.btn读取飞行参数.Location = new System.Drawing.Point(8, 6);
            this.btn读取飞行参数.Name = "btn读取飞行参数";
            this.btn读取飞行参数.Size = new System.Drawing.Size(115, 30);
            this.btn读取飞行参数.TabIndex = 0;
            this.btn读取飞行参数.TabStop = false;
            this.btn读取飞行参数.Click += new System.EventHandler(this.btn读取飞行参数_Click);
            // 
            // ktSetSelector设置参数设置
            // 
            this.ktSetSelector设置参数设置.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ktSetSelector设置参数设置.KT_BackColorItemDefault = System.Drawing.Color.FromArgb(237, 238, 238);
            this.ktSetSelector设置参数设置.KT_BackColorItemFocus = System.Drawing.Color.White;
            this.ktSetSelector设置参数设置.KT_BackColorItemMouseHover = System.Drawing.Color.FromArgb(220, 225, 230);
            this.ktSetSelector设置参数设置.KT_ItemHeight = 30;
            this.ktSetSelector设置参数设置.KT_Items.Add("安装向导|安装向导");
            this.ktSetSelector设置参数设置.KT_Items.Add("初始设置|初始设置");
            this.ktSetSelector设置参数设置.KT_Items.Add("起降设置|起降设置");
            this.ktSetSelector设置参数设置.KT_Items.Add("遥控模式|遥控模式");
            this.ktSetSelector设置参数设置.KT_Items.Add("相机设置|相机设置");
            this.ktSetSelector设置参数设置.KT_Items.Add("电池配置|电池配置");
            this.ktSetSelector设置参数设置.KT_Items.Add("PID/速率|PID/速率");
            this.ktSetSelector设置参数设置.KT_Items.Add("舵机行程|舵机行程");
            this.ktSetSelector设置参数设置.KT_Items.Add("围栏设置|围栏设置");
            this.ktSetSelector设置参数设置.KT_Items.Add("航线设置|航线设置");
            this.ktSetSelector设置参数设置.KT_Items.Add("返航设置|返航设置");
            this.ktSetSelector设置参数设置.KT_ItemTextColor = System.Drawing.Color.Black;
            this.ktSetSelector设置参数设置.KT_ItemTextFont = new System.Drawing.Font("微软雅黑", 9.5F);
            this.ktSetSelector设置参数设置.KT_SelectedIndex = -1;
            this.ktSetSelector设置参数设置.Location = new System.Drawing.Point(1, 0);
            this.ktSetSelector设置参数设置.Name = "ktSetSelector设置参数设置";
            this.ktSetSelector设置参数设置.Size = new System.Drawing.Size(131, 330);
            this.ktSetSelector设置参数设置.TabIndex = 7;
            this.ktSetSelector设置参数设置.Text = "ktSetSelector1";
            this.ktSetSelector设置参数设置.SelectedIndexChanged += new System.EventHandler(this.ktSetSelector设置参数设置_SelectedIndexChanged);
            // 
            // pnl设置参数设置
            // 
            this.pnl设置参数设置.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl设置参数设置.AutoScroll = true;
            this.pnl设置参数设置.AutoScrollMinSize = new System.Drawing.Size(500, 2576);
            this.pnl设置参数设置.Controls.Add(this.kPanelEx返航设置);
            this.pnl设置参数设置.Controls.Add(this.kPanelEx航线设置);
            this.pnl设置参数设置.Controls.Add(this.kPanelEx围栏设置);
            this.pnl设置参数设置.Controls.Add(this.kPanelEx舵机行程);
            this.pnl设置参数设置.Controls.Add(this.kPanelEx1PID);
            this.pnl设置参数设置.Controls.Add(this.kPanelEx电池配置);
            this.pnl设置参数设置.Controls.Add(this.kPanelEx相机设置);
            this.pnl设置参数设置.Controls.Add(this.kPanelEx遥控模式);
            this.pnl设置参数设置.Controls.Add(this.kPanelEx起降设置);
            this.pnl设置参数设置.Controls.Add(this.kPanelEx初始设置);
            this.pnl设置参数设置.Controls.Add(this.kPanelEx安装向导);
            this.pnl设置参数设置.Controls.Add(this.kPanelEx无内容);
            this.pnl设置参数设置.Location = new System.Drawing.Point(134, 1);
            this.pnl设置参数设置.Name = "pnl设置参数设置";
            this.pnl设置参数设置.Size = new System.Drawing.Size(610, 409);
            this.pnl设置参数设置.TabIndex = 6;
            // 
            // kPanelEx返航设置
            // 
            this.kPanelEx返航设置.Controls.Add(this.kGroupBoxEx4);
            this.kPanelEx返航设置.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelEx返航设置.Location = new System.Drawing.Point(0, 2476);
            this.kPanelEx返航设置.Name = "kPanelEx返航设置";
            this.kPanelEx返航设置.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelEx返航设置.Size = new System.Drawing.Size(598, 100);
            this.kPanelEx返航设置.TabIndex = 22;
            this.kPanelEx返航设置.Tag = "返航设置";
            // 
            // kGroupBoxEx4
            // 
            this.kGroupBoxEx4.Controls.Add(this.chk风速过大返航);
            this.kGroupBoxEx4.Controls.Add(this.chk通讯中断返航);
            this.kGroupBoxEx4.Controls.Add(this.chk低压返航);
            this.kGroupBoxEx4.Controls.Add(this.kLabel49);
            this.kGroupBoxEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kGroupBoxEx4.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.kGroupBoxEx4.K_BoundsTitle = new System.Drawing.Rectangle(12, 0, 63, 18);
            this.kGroupBoxEx4.Location = new System.Drawing.Point(17, 10);
            this.kGroupBoxEx4.Name = "kGroupBoxEx4";
            this.kGroupBoxEx4.Size = new System.Drawing.Size(564, 80);
            this.kGroupBoxEx4.TabIndex = 0;
            this.kGroupBoxEx4.TabStop = false;
            this.kGroupBoxEx4.Text = "返航设置";
            // 
            // chk风速过大返航
            // 
            this.chk风速过大返航.Enabled = false;
            this.chk风速过大返航.AutoSize = true;
            this.chk风速过大返航.Location = new System.Drawing.Point(354, 36);
            this.chk风速过大返航.Name = "chk风速过大返航";
            this.chk风速过大返航.Size = new System.Drawing.Size(111, 23);
            this.chk风速过大返航.TabIndex = 3;
            this.chk风速过大返航.Text = "风速过大返航";
            this.chk风速过大返航.UseVisualStyleBackColor = true;
            // 
            // chk通讯中断返航
            // 
            this.chk通讯中断返航.AutoSize = true;
            this.chk通讯中断返航.Location = new System.Drawing.Point(234, 36);
            this.chk通讯中断返航.Name = "chk通讯中断返航";
            this.chk通讯中断返航.Size = new System.Drawing.Size(111, 23);
            this.chk通讯中断返航.TabIndex = 2;
            this.chk通讯中断返航.Text = "通讯中断返航";
            this.chk通讯中断返航.UseVisualStyleBackColor = true;
            this.chk通讯中断返航.CheckedChanged += new System.EventHandler(this.chk通讯中断返航_CheckedChanged);
            // 
            // chk低压返航
            // 
            this.chk低压返航.Enabled = false;
            this.chk低压返航.AutoSize = true;
            this.chk低压返航.Location = new System.Drawing.Point(114, 36);
            this.chk低压返航.Name = "chk低压返航";
            this.chk低压返航.Size = new System.Drawing.Size(97, 23);
            this.chk低压返航.TabIndex = 1;
            this.chk低压返航.Text = "低电压返航";
            this.chk低压返航.UseVisualStyleBackColor = true;
            // 
            // kLabel49
            // 
            this.kLabel49.AutoSize = true;
            this.kLabel49.Location = new System.Drawing.Point(12, 37);
            this.kLabel49.Name = "kLabel49";
            this.kLabel49.Size = new System.Drawing.Size(74, 19);
            this.kLabel49.TabIndex = 0;
            this.kLabel49.Text = "自动返航：";
            // 
            // kPanelEx航线设置
            // 
            this.kPanelEx航线设置.Controls.Add(this.groupBox6);
            this.kPanelEx航线设置.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelEx航线设置.Location = new System.Drawing.Point(0, 2376);
            this.kPanelEx航线设置.Name = "kPanelEx航线设置";
            this.kPanelEx航线设置.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelEx航线设置.Size = new System.Drawing.Size(598, 100);
            this.kPanelEx航线设置.TabIndex = 21;
            this.kPanelEx航线设置.Tag = "航线设置";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btn设置缓冲距离);
            this.groupBox6.Controls.Add(this.txt缓冲距离);
            this.groupBox6.Controls.Add(this.lbl缓冲距离);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.groupBox6.K_BoundsTitle = new System.Drawing.Rectangle(12, 0, 63, 18);
            this.groupBox6.Location = new System.Drawing.Point(17, 10);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(564, 80);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "航线设置";
            // 
            // btn设置缓冲距离
            // 
            this.btn设置缓冲距离.K_BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn设置缓冲距离.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btn设置缓冲距离.K_BackColorMouseDown = System.Drawing.Color.FromArgb(81, 155, 225);
            this.btn设置缓冲距离.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn设置缓冲距离.K_ChangeSize = 2F;
            this.btn设置缓冲距离.K_Checked = false;
            this.btn设置缓冲距离.K_ClickIsChangeCheckState = true;
            this.btn设置缓冲距离.K_ColorBorder = System.Drawing.Color.FromArgb(114, 114, 114);
            this.btn设置缓冲距离.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn设置缓冲距离.K_ForeColor = System.Drawing.Color.Black;
            this.btn设置缓冲距离.K_IsCheckButton = false;
            this.btn设置缓冲距离.K_IsShowBorder = true;
            this.btn设置缓冲距离.K_MouseDownIsChangeColor = true;
            this.btn设置缓冲距离.K_Radiuse = 2F;
            this.btn设置缓冲距离.K_Text = "设置";
            this.btn设置缓冲距离.K_TextNoCheck = "";
            this.btn设置缓冲距离.Location = new System.Drawing.Point(400, 26);
            this.btn设置缓冲距离.Name = "btn设置缓冲距离";
            this.btn设置缓冲距离.Size = new System.Drawing.Size(70, 29);
            this.btn设置缓冲距离.TabIndex = 2;
            this.btn设置缓冲距离.TabStop = false;
            this.btn设置缓冲距离.Click += new System.EventHandler(this.btn设置缓冲距离_Click);
            this.btn设置缓冲距离.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn设置缓冲距离_MouseUp);
            // 
            // txt缓冲距离
            // 
            this.txt缓冲距离.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.txt缓冲距离.K_BackColorButton = System.Drawing.Color.FromArgb(224, 224, 224);
            this.txt缓冲距离.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(81, 155, 225);
            this.txt缓冲距离.K_BackColorButtonTriangle = System.Drawing.Color.Black;
            this.txt缓冲距离.K_BackColorPanelText = System.Drawing.Color.FromArgb(250, 250, 250);
            this.txt缓冲距离.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(0, 129, 204);
            this.txt缓冲距离.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.DarkGray;
            this.txt缓冲距离.K_DecimalValue = 0;
            this.txt缓冲距离.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt缓冲距离.K_ForeColorPanelText = System.Drawing.Color.Black;
            this.txt缓冲距离.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.txt缓冲距离.K_Padding = 1;
            this.txt缓冲距离.K_Value = 0D;
            this.txt缓冲距离.K_ValueAdd = 10D;
            this.txt缓冲距离.K_ValueMax = 1000D;
            this.txt缓冲距离.K_ValueMin = 0D;
            this.txt缓冲距离.K_ValueUnit = "m";
            this.txt缓冲距离.K_WidthTextBox = 148;
            this.txt缓冲距离.Location = new System.Drawing.Point(114, 31);
            this.txt缓冲距离.Name = "txt缓冲距离";
            this.txt缓冲距离.Size = new System.Drawing.Size(198, 24);
            this.txt缓冲距离.TabIndex = 1;
            // 
            // lbl缓冲距离
            // 
            this.lbl缓冲距离.AutoSize = true;
            this.lbl缓冲距离.Location = new System.Drawing.Point(12, 33);
            this.lbl缓冲距离.Name = "lbl缓冲距离";
            this.lbl缓冲距离.Size = new System.Drawing.Size(74, 19);
            this.lbl缓冲距离.TabIndex = 0;
            this.lbl缓冲距离.Text = "缓冲距离：";
            // 
            // kPanelEx围栏设置
            // 
            this.kPanelEx围栏设置.Controls.Add(this.groupBox5);
            this.kPanelEx围栏设置.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelEx围栏设置.Location = new System.Drawing.Point(0, 2236);
            this.kPanelEx围栏设置.Name = "kPanelEx围栏设置";
            this.kPanelEx围栏设置.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelEx围栏设置.Size = new System.Drawing.Size(598, 140);
            this.kPanelEx围栏设置.TabIndex = 20;
            this.kPanelEx围栏设置.Tag = "围栏设置";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btn设置高度围栏);
            this.groupBox5.Controls.Add(this.btn设置半径围栏);
            this.groupBox5.Controls.Add(this.kTextBoxWithAddSubtract11);
            this.groupBox5.Controls.Add(this.txt半径围栏);
            this.groupBox5.Controls.Add(this.kLabel47);
            this.groupBox5.Controls.Add(this.kLabel46);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.groupBox5.K_BoundsTitle = new System.Drawing.Rectangle(12, 0, 63, 18);
            this.groupBox5.Location = new System.Drawing.Point(17, 10);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(564, 120);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "围栏设置";
            // 
            // btn设置高度围栏
            // 
            this.btn设置高度围栏.Enabled = false;
            this.btn设置高度围栏.K_BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn设置高度围栏.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btn设置高度围栏.K_BackColorMouseDown = System.Drawing.Color.FromArgb(81, 155, 225);
            this.btn设置高度围栏.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn设置高度围栏.K_ChangeSize = 2F;
            this.btn设置高度围栏.K_Checked = false;
            this.btn设置高度围栏.K_ClickIsChangeCheckState = true;
            this.btn设置高度围栏.K_ColorBorder = System.Drawing.Color.FromArgb(114, 114, 114);
            this.btn设置高度围栏.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn设置高度围栏.K_ForeColor = System.Drawing.Color.Black;
            this.btn设置高度围栏.K_IsCheckButton = false;
            this.btn设置高度围栏.K_IsShowBorder = true;
            this.btn设置高度围栏.K_MouseDownIsChangeColor = true;
            this.btn设置高度围栏.K_Radiuse = 2F;
            this.btn设置高度围栏.K_Text = "设置";
            this.btn设置高度围栏.K_TextNoCheck = "";
            this.btn设置高度围栏.Location = new System.Drawing.Point(400, 63);
            this.btn设置高度围栏.Name = "btn设置高度围栏";
            this.btn设置高度围栏.Size = new System.Drawing.Size(70, 29);
            this.btn设置高度围栏.TabIndex = 47;
            this.btn设置高度围栏.TabStop = false;
            // 
            // btn设置半径围栏
            // 
            this.btn设置半径围栏.K_BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn设置半径围栏.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btn设置半径围栏.K_BackColorMouseDown = System.Drawing.Color.FromArgb(81, 155, 225);
            this.btn设置半径围栏.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn设置半径围栏.K_ChangeSize = 2F;
            this.btn设置半径围栏.K_Checked = false;
            this.btn设置半径围栏.K_ClickIsChangeCheckState = true;
            this.btn设置半径围栏.K_ColorBorder = System.Drawing.Color.FromArgb(114, 114, 114);
            this.btn设置半径围栏.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn设置半径围栏.K_ForeColor = System.Drawing.Color.Black;
            this.btn设置半径围栏.K_IsCheckButton = false;
            this.btn设置半径围栏.K_IsShowBorder = true;
            this.btn设置半径围栏.K_MouseDownIsChangeColor = true;
            this.btn设置半径围栏.K_Radiuse = 2F;
            this.btn设置半径围栏.K_Text = "设置";
            this.btn设置半径围栏.K_TextNoCheck = "";
            this.btn设置半径围栏.Location = new System.Drawing.Point(400, 28);
            this.btn设置半径围栏.Name = "btn设置半径围栏";
            this.btn设置半径围栏.Size = new System.Drawing.Size(70, 29);
            this.btn设置半径围栏.TabIndex = 46;
            this.btn设置半径围栏.TabStop = false;
            this.btn设置半径围栏.Click += new System.EventHandler(this.btn设置半径围栏_Click);
            // 
            // kTextBoxWithAddSubtract11
            // 
            this.kTextBoxWithAddSubtract11.Enabled = false;
            this.kTextBoxWithAddSubtract11.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.kTextBoxWithAddSubtract11.K_BackColorButton = System.Drawing.Color.FromArgb(224, 224, 224);
            this.kTextBoxWithAddSubtract11.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(81, 155, 225);
            this.kTextBoxWithAddSubtract11.K_BackColorButtonTriangle = System.Drawing.Color.Black;
            this.kTextBoxWithAddSubtract11.K_BackColorPanelText = System.Drawing.Color.FromArgb(250, 250, 250);
            this.kTextBoxWithAddSubtract11.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(0, 129, 204);
            this.kTextBoxWithAddSubtract11.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.DarkGray;
            this.kTextBoxWithAddSubtract11.K_DecimalValue = 0;
            this.kTextBoxWithAddSubtract11.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kTextBoxWithAddSubtract11.K_ForeColorPanelText = System.Drawing.Color.Black;
            this.kTextBoxWithAddSubtract11.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.kTextBoxWithAddSubtract11.K_Padding = 1;
            this.kTextBoxWithAddSubtract11.K_Value = 0D;
            this.kTextBoxWithAddSubtract11.K_ValueAdd = 10D;
            this.kTextBoxWithAddSubtract11.K_ValueMax = 5000D;
            this.kTextBoxWithAddSubtract11.K_ValueMin = 0D;
            this.kTextBoxWithAddSubtract11.K_ValueUnit = "m";
            this.kTextBoxWithAddSubtract11.K_WidthTextBox = 148;
            this.kTextBoxWithAddSubtract11.Location = new System.Drawing.Point(114, 66);
            this.kTextBoxWithAddSubtract11.Name = "kTextBoxWithAddSubtract11";
            this.kTextBoxWithAddSubtract11.Size = new System.Drawing.Size(198, 24);
            this.kTextBoxWithAddSubtract11.TabIndex = 44;
            // 
            // txt半径围栏
            // 
            this.txt半径围栏.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.txt半径围栏.K_BackColorButton = System.Drawing.Color.FromArgb(224, 224, 224);
            this.txt半径围栏.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(81, 155, 225);
            this.txt半径围栏.K_BackColorButtonTriangle = System.Drawing.Color.Black;
            this.txt半径围栏.K_BackColorPanelText = System.Drawing.Color.FromArgb(250, 250, 250);
            this.txt半径围栏.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(0, 129, 204);
            this.txt半径围栏.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.DarkGray;
            this.txt半径围栏.K_DecimalValue = 0;
            this.txt半径围栏.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt半径围栏.K_ForeColorPanelText = System.Drawing.Color.Black;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
