namespace GARTEMEX
{
    public partial class BackMainForm2
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl参数 = new System.Windows.Forms.TabControl();
            this.tabPage飞行信息 = new System.Windows.Forms.TabPage();
            this.pnl飞行信息 = new GARTEMEX.UI.KControls.KPanel();
            this.tabPage设置 = new System.Windows.Forms.TabPage();
            this.pnl设置 = new GARTEMEX.UI.KControls.KPanel();
            this.tabPage规划 = new System.Windows.Forms.TabPage();
            this.pnl规划 = new GARTEMEX.UI.KControls.KPanel();
            this.tabPage航线 = new System.Windows.Forms.TabPage();
            this.pnl航线 = new GARTEMEX.UI.KControls.KPanel();
            this.tabPage回放 = new System.Windows.Forms.TabPage();
            this.kPanelBox13 = new GARTEMEX.UI.KControls.KPanelBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.kPanel5 = new GARTEMEX.UI.KControls.KPanel();
            this.kTextBoxWithAddSubtract3 = new GARTEMEX.UI.KControls.KTextBoxWithAddSubtract();
            this.kPanel实时界面设置 = new GARTEMEX.UI.KControls.KPanel();
            this.kPanelBox仪表盘 = new GARTEMEX.UI.KControls.KPanelBox();
            this.panelBox飞行参数 = new GARTEMEX.UI.KControls.KPanelBox();
            this.kPanelBox位置距离 = new GARTEMEX.UI.KControls.KPanelBox();
            this.kPanelBox系统信息 = new GARTEMEX.UI.KControls.KPanelBox();
            this.pnl飞行信息1 = new GARTEMEX.UI.KControls.KPanel();
            this.txt设置目标高度 = new GARTEMEX.UI.KControls.KTextBoxWithAddSubtract();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt设置目标速度 = new GARTEMEX.UI.KControls.KTextBoxWithAddSubtract();
            this.kLabel26 = new GARTEMEX.UI.KControls.KLabel();
            this.lblGPS高度 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel24 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel31 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl飞行模式 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel40 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl卫星 = new GARTEMEX.UI.KControls.KLabel();
            this.btn确定目标高度 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.lbl回家距离 = new GARTEMEX.UI.KControls.KLabel();
            this.btn确定目标速度 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.lbl飞行距离 = new GARTEMEX.UI.KControls.KLabel();
            this.kip背景 = new GARTEMEX.UI.KControls.KIPBackground((System.Drawing.Image)null);
            this.kipDialPlate表盘 = new GARTEMEX.UI.KControls.KIPDialPlate();
            this.kipDivdingRule刻度尺 = new GARTEMEX.UI.KControls.KIPDivdingRule();
            this.kLabel17 = new GARTEMEX.UI.KControls.KLabel();
            this.lblGPS速度 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl电量 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel9 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel16 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl飞行时间 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl信号强度 = new GARTEMEX.UI.KControls.KLabel();
            this.kPictureBox电量显示 = new GARTEMEX.UI.KControls.KPictureBox();
            this.kPictureBox信号强度 = new GARTEMEX.UI.KControls.KPictureBox();
            this.pic卫星 = new GARTEMEX.UI.KControls.KPictureBox();
            this.kLabel1 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel13 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel5 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel6 = new GARTEMEX.UI.KControls.KLabel();
            this.kPanelBox7 = new GARTEMEX.UI.KControls.KPanelBox();
            this.kPanel7 = new GARTEMEX.UI.KControls.KPanel();
            this.btn拍摄测试 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btn开伞测试 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btn陀螺仪初始化 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btn空速初始化 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.kPanelBox增益控制 = new GARTEMEX.UI.KControls.KPanelBox();
            this.kPanel8 = new GARTEMEX.UI.KControls.KPanel();
            this.txt增益方向 = new GARTEMEX.UI.KControls.KTextBoxWithAddSubtract();
            this.txt增益油门 = new GARTEMEX.UI.KControls.KTextBoxWithAddSubtract();
            this.txt增益升降 = new GARTEMEX.UI.KControls.KTextBoxWithAddSubtract();
            this.txt增益副翼 = new GARTEMEX.UI.KControls.KTextBoxWithAddSubtract();
            this.btn设置增益控制 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.label37 = new GARTEMEX.UI.KControls.KLabel();
            this.label39 = new GARTEMEX.UI.KControls.KLabel();
            this.btn读取增益控制 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.label36 = new GARTEMEX.UI.KControls.KLabel();
            this.label38 = new GARTEMEX.UI.KControls.KLabel();
            this.kPanelBox9 = new GARTEMEX.UI.KControls.KPanelBox();
            this.kPanel9 = new GARTEMEX.UI.KControls.KPanel();
            this.kPanel规划1 = new GARTEMEX.UI.KControls.KPanel();
            this.kPanelBox1 = new GARTEMEX.UI.KControls.KPanelBox();
            this.kPanel4 = new GARTEMEX.UI.KControls.KPanel();
            this.btn设置回家点 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btn保存降落点 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btn设置起始点 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.kPanelBox5 = new GARTEMEX.UI.KControls.KPanelBox();
            this.kPanel17 = new GARTEMEX.UI.KControls.KPanel();
            this.lbl航线间距 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl作业航程 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl拍照面积 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl起飞航线 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl拍照间距 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl预计航时 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel3 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel2 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel23 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel25 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel28 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel29 = new GARTEMEX.UI.KControls.KLabel();
            this.kPanelBox航线参数 = new GARTEMEX.UI.KControls.KPanelBox();
            this.kPanel1航线参数 = new GARTEMEX.UI.KControls.KPanel();
            this.kLabel39 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel38 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel37 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel36 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel35 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel34 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel33 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel32 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel30 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel27 = new GARTEMEX.UI.KControls.KLabel();
            this.cbo起飞航线 = new GARTEMEX.UI.KControls.KComboBox();
            this.cbo飞行模式 = new GARTEMEX.UI.KControls.KComboBox();
            this.cbo相机型号 = new GARTEMEX.UI.KControls.KComboBox();
            this.btnD点 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btnC点 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btnB点 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btnA点 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.txt航向重叠率 = new GARTEMEX.UI.KControls.KTextBoxWithAddSubtract();
            this.txt旁向重叠率 = new GARTEMEX.UI.KControls.KTextBoxWithAddSubtract();
            this.txt地面分辨率 = new GARTEMEX.UI.KControls.KTextBoxWithAddSubtract();
            this.txt单次航程 = new GARTEMEX.UI.KControls.KTextBoxWithAddSubtract();
            this.txt航线高度 = new GARTEMEX.UI.KControls.KTextBoxWithAddSubtract();
            this.txt巡航速度 = new GARTEMEX.UI.KControls.KTextBoxWithAddSubtract();
            this.kPanelBox航线规划 = new GARTEMEX.UI.KControls.KPanelBox();
            this.kPanel10 = new GARTEMEX.UI.KControls.KPanel();
            this.btn保存航点 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btn多边形规划 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btn清除航线 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btn载入航点 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btn带状规划 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btn矩形规划 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.kPanel规划2 = new GARTEMEX.UI.KControls.KPanel();
            this.kPanel12 = new GARTEMEX.UI.KControls.KPanel();
            this.btn生成轨迹 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.kPanel2 = new GARTEMEX.UI.KControls.KPanel();
            this.kPanel3 = new GARTEMEX.UI.KControls.KPanel();
            this.btn循环 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btn保存航点2 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btn载入航点2 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.pnl航线1 = new GARTEMEX.UI.KControls.KPanel();
            this.kPanelBox6 = new GARTEMEX.UI.KControls.KPanelBox();
            this.kPanel航点标题 = new GARTEMEX.UI.KControls.KPanel();
            this.pnl航线任务 = new GARTEMEX.UI.KControls.KPanel();
            this.pnl航线3 = new GARTEMEX.UI.KControls.KPanel();
            this.kPanel6 = new GARTEMEX.UI.KControls.KPanel();
            this.btn下载航点 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btn清除航点 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btn上传航点 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.kPanel1 = new GARTEMEX.UI.KControls.KPanel();
            this.btn打开轨迹文件 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.kPanel13 = new GARTEMEX.UI.KControls.KPanel();
            this.lblEx风向 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx14 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx目标速度 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx13 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx目标高度 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx26 = new GARTEMEX.UI.KControls.KLabelEx();
            this.label11 = new System.Windows.Forms.Label();
            this.kLabelSpecial1 = new GARTEMEX.UI.KControls.KLabelSpecial();
            this.lblExZ变化率 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblExY变化率 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblExX变化率 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx15 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblExZ角速度 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblExY角速度 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblExX角速度 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx45 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblExZ = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblExY = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblExX = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx53 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx54 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx55 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx56 = new GARTEMEX.UI.KControls.KLabelEx();
            this.label10 = new System.Windows.Forms.Label();
            this.lblExGPS速度 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx气压高度 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblExGPS刷新率 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx28 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx29 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx30 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx纬度 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx经度 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblExGPS高度 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx卫星颗数 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx47 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx48 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx49 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx50 = new GARTEMEX.UI.KControls.KLabelEx();
            this.label9 = new System.Windows.Forms.Label();
            this.lblEx飞行时间 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx目标航向 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx航线偏差 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx目标距离 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx16 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx17 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx18 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx21 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx飞行距离 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx当前航向 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx回家距离 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx目标航点 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx35 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx36 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx37 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx38 = new GARTEMEX.UI.KControls.KLabelEx();
            this.label8 = new System.Windows.Forms.Label();
            this.lblEx油门舵中立值 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx方向舵中立值 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx升降舵中立值 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx副翼舵中立值 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx31 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx32 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx33 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx34 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx油门输出舵量 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx方向输出舵量 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx升降输出舵量 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx副翼输出舵量 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx39 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx40 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx41 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx42 = new GARTEMEX.UI.KControls.KLabelEx();
            this.label7 = new System.Windows.Forms.Label();
            this.lblEx消耗电量 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx27 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx电压值 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx通讯质量 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx版本固件 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx横滚当前值 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx俯仰当前值 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx空速刷新率 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx飞机布局 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx19 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx20 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx版本固件标题 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx22 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx23 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx24 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx25 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx10 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx11 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx电流值 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx数传频率 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx飞控温度 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx横滚目标值 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx俯仰目标值 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx空速计速度 = new GARTEMEX.UI.KControls.KLabelEx();
            this.lblEx当前模式 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx9 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx8 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx5 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx6 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx7 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx3 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx4 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx2 = new GARTEMEX.UI.KControls.KLabelEx();
            this.kLabelEx1 = new GARTEMEX.UI.KControls.KLabelEx();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Panda轨迹结束位置 = new System.Windows.Forms.Label();
            this.Panda轨迹开始位置 = new System.Windows.Forms.Label();
            this.kPanel14 = new GARTEMEX.UI.KControls.KPanel();
            this.kTextBoxWithAddSubtract2 = new GARTEMEX.UI.KControls.KTextBoxWithAddSubtract();
            this.kTextBoxWithAddSubtract1 = new GARTEMEX.UI.KControls.KTextBoxWithAddSubtract();
            this.cbo拍照点设置 = new GARTEMEX.UI.KControls.KComboBox();
            this.kLabel45 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel42 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel44 = new GARTEMEX.UI.KControls.KLabel();
            this.kPanel11 = new GARTEMEX.UI.KControls.KPanel();
            this.txtLat = new GARTEMEX.UI.KControls.KTextBoxWithAddSubtract();
            this.txtLng = new GARTEMEX.UI.KControls.KTextBoxWithAddSubtract();
            this.kLabel43 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel41 = new GARTEMEX.UI.KControls.KLabel();
            this.aTabControl1 = new GARTEMEX.UI.KControls.WTabControl.ATabControl();
            this.kPanel飞行参数 = new GARTEMEX.UI.KControls.KPanel();
            this.lbl目标高度 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl海拔高度 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl气压高度 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl空速 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl目标速度 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel10 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel11 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel8 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel7 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel4 = new GARTEMEX.UI.KControls.KLabel();
            this.kPanel位置距离 = new GARTEMEX.UI.KControls.KPanel();
            this.lbl航线偏差值 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl当前航点 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl航线偏差 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl纬度 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl经度 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl目标距离 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel18 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel15 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel14 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel12 = new GARTEMEX.UI.KControls.KLabel();
            this.kPanel电池信息 = new GARTEMEX.UI.KControls.KPanel();
            this.lbl消耗电量值 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl消耗电量 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl飞控电压 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl动力电压 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl飞控温度 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl电流 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel22 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel21 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel20 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel19 = new GARTEMEX.UI.KControls.KLabel();
            this.btn清除轨迹 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btn自动拍照 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btn单张拍照 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.tabControl参数.SuspendLayout();
            this.tabPage飞行信息.SuspendLayout();
            this.tabPage设置.SuspendLayout();
            this.tabPage规划.SuspendLayout();
            this.tabPage航线.SuspendLayout();
            this.tabPage回放.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.pnl飞行信息1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn确定目标高度)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn确定目标速度)).BeginInit();
            this.kip背景.SuspendLayout();
            this.kipDialPlate表盘.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kPictureBox电量显示)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kPictureBox信号强度)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic卫星)).BeginInit();
            this.kPanelBox7.SuspendLayout();
            this.kPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn拍摄测试)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn开伞测试)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn陀螺仪初始化)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn空速初始化)).BeginInit();
            this.kPanelBox增益控制.SuspendLayout();
            this.kPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn设置增益控制)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn读取增益控制)).BeginInit();
            this.kPanelBox9.SuspendLayout();
            this.kPanel9.SuspendLayout();
            this.kPanel规划1.SuspendLayout();
            this.kPanelBox1.SuspendLayout();
            this.kPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn设置回家点)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn保存降落点)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn设置起始点)).BeginInit();
            this.kPanelBox5.SuspendLayout();
            this.kPanel17.SuspendLayout();
            this.kPanelBox航线参数.SuspendLayout();
            this.kPanel1航线参数.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnD点)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnC点)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnB点)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnA点)).BeginInit();
            this.kPanelBox航线规划.SuspendLayout();
            this.kPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn保存航点)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn多边形规划)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn清除航线)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn载入航点)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn带状规划)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn矩形规划)).BeginInit();
            this.kPanel规划2.SuspendLayout();
            this.kPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn生成轨迹)).BeginInit();
            this.kPanel2.SuspendLayout();
            this.kPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn循环)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn保存航点2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn载入航点2)).BeginInit();
            this.pnl航线1.SuspendLayout();
            this.kPanelBox6.SuspendLayout();
            this.pnl航线3.SuspendLayout();
            this.kPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn下载航点)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn清除航点)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn上传航点)).BeginInit();
            this.kPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn打开轨迹文件)).BeginInit();
            this.kPanel13.SuspendLayout();
            this.kPanel14.SuspendLayout();
            this.kPanel11.SuspendLayout();
            this.kPanel飞行参数.SuspendLayout();
            this.kPanel位置距离.SuspendLayout();
            this.kPanel电池信息.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn清除轨迹)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn自动拍照)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn单张拍照)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl参数
            // 
            tabControl参数.Controls.Add(tabPage飞行信息);
            tabControl参数.Controls.Add(tabPage设置);
            tabControl参数.Controls.Add(tabPage规划);
            tabControl参数.Controls.Add(tabPage航线);
            tabControl参数.Controls.Add(tabPage回放);
            tabControl参数.Controls.Add(tabPage1);
            tabControl参数.Location = new System.Drawing.Point(25, 12);
            tabControl参数.Name = "tabControl参数";
            tabControl参数.SelectedIndex = 0;
            tabControl参数.Size = new System.Drawing.Size(375, 785);
            tabControl参数.TabIndex = 2;
            // 
            // tabPage飞行信息
            // 
            tabPage飞行信息.BackColor = System.Drawing.Color.FromArgb(0, 129, 204);
            tabPage飞行信息.Controls.Add(pnl飞行信息);
            tabPage飞行信息.Location = new System.Drawing.Point(4, 22);
            tabPage飞行信息.Name = "tabPage飞行信息";
            tabPage飞行信息.Size = new System.Drawing.Size(367, 759);
            tabPage飞行信息.TabIndex = 0;
            tabPage飞行信息.Text = "飞行信息";
            // 
            // pnl飞行信息
            // 
            pnl飞行信息.AutoSize = true;
            pnl飞行信息.BackColor = System.Drawing.Color.FromArgb(0, 129, 204);
            pnl飞行信息.Dock = System.Windows.Forms.DockStyle.Fill;
            pnl飞行信息.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.无;
            pnl飞行信息.K_ColorBack = System.Drawing.Color.FromArgb(20, 138, 208);
            pnl飞行信息.K_IsCanShrink = true;
            pnl飞行信息.K_IsShowBorder = true;
            pnl飞行信息.K_Radiuse = 3F;
            pnl飞行信息.Location = new System.Drawing.Point(0, 0);
            pnl飞行信息.Name = "pnl飞行信息";
            pnl飞行信息.Size = new System.Drawing.Size(367, 759);
            pnl飞行信息.TabIndex = 3;
            // 
            // tabPage设置
            // 
            tabPage设置.BackColor = System.Drawing.Color.FromArgb(0, 129, 204);
            tabPage设置.Controls.Add(pnl设置);
            tabPage设置.Location = new System.Drawing.Point(4, 22);
            tabPage设置.Name = "tabPage设置";
            tabPage设置.Size = new System.Drawing.Size(367, 759);
            tabPage设置.TabIndex = 1;
            tabPage设置.Text = "设置";
            // 
            // pnl设置
            // 
            pnl设置.AutoScroll = true;
            pnl设置.BackColor = System.Drawing.Color.FromArgb(0, 129, 204);
            pnl设置.Dock = System.Windows.Forms.DockStyle.Fill;
            pnl设置.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.无;
            pnl设置.K_ColorBack = System.Drawing.Color.FromArgb(20, 138, 208);
            pnl设置.K_IsCanShrink = true;
            pnl设置.K_IsShowBorder = false;
            pnl设置.K_Radiuse = 3F;
            pnl设置.Location = new System.Drawing.Point(0, 0);
            pnl设置.Name = "pnl设置";
            pnl设置.Size = new System.Drawing.Size(367, 759);
            pnl设置.TabIndex = 3;
            // 
            // tabPage规划
            // 
            tabPage规划.BackColor = System.Drawing.Color.FromArgb(0, 129, 204);
            tabPage规划.Controls.Add(pnl规划);
            tabPage规划.Location = new System.Drawing.Point(4, 22);
            tabPage规划.Name = "tabPage规划";
            tabPage规划.Size = new System.Drawing.Size(367, 759);
            tabPage规划.TabIndex = 2;
            tabPage规划.Text = "规划";
            // 
            // pnl规划
            // 
            pnl规划.AutoSize = true;
            pnl规划.BackColor = System.Drawing.Color.FromArgb(0, 129, 204);
            pnl规划.Dock = System.Windows.Forms.DockStyle.Fill;
            pnl规划.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.无;
            pnl规划.K_ColorBack = System.Drawing.Color.FromArgb(20, 138, 208);
            pnl规划.K_IsCanShrink = true;
            pnl规划.K_IsShowBorder = true;
            pnl规划.K_Radiuse = 3F;
            pnl规划.Location = new System.Drawing.Point(0, 0);
            pnl规划.Margin = new System.Windows.Forms.Padding(0);
            pnl规划.Name = "pnl规划";
            pnl规划.Size = new System.Drawing.Size(367, 759);
            pnl规划.TabIndex = 3;
            // 
            // tabPage航线
            // 
            tabPage航线.BackColor = System.Drawing.Color.FromArgb(0, 129, 204);
            tabPage航线.Controls.Add(pnl航线);
            tabPage航线.Location = new System.Drawing.Point(4, 22);
            tabPage航线.Name = "tabPage航线";
            tabPage航线.Size = new System.Drawing.Size(367, 759);
            tabPage航线.TabIndex = 3;
            tabPage航线.Text = "航线";
            // 
            // pnl航线
            // 
            pnl航线.BackColor = System.Drawing.Color.FromArgb(0, 129, 204);
            pnl航线.Dock = System.Windows.Forms.DockStyle.Fill;
            pnl航线.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.无;
            pnl航线.K_ColorBack = System.Drawing.Color.FromArgb(20, 138, 208);
            pnl航线.K_IsCanShrink = true;
            pnl航线.K_IsShowBorder = false;
            pnl航线.K_Radiuse = 1F;
            pnl航线.Location = new System.Drawing.Point(0, 0);
            pnl航线.Name = "pnl航线";
            pnl航线.Size = new System.Drawing.Size(367, 759);
            pnl航线.TabIndex = 0;
            // 
            // tabPage回放
            // 
            tabPage回放.BackColor = System.Drawing.Color.FromArgb(0, 129, 204);
            tabPage回放.Controls.Add(kPanelBox13);
            tabPage回放.Location = new System.Drawing.Point(4, 22);
            tabPage回放.Name = "tabPage回放";
            tabPage回放.Size = new System.Drawing.Size(367, 759);
            tabPage回放.TabIndex = 4;
            tabPage回放.Text = "回放";
            // 
            // kPanelBox13
            // 
            kPanelBox13.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            kPanelBox13.K_BoundsIcon = new System.Drawing.Rectangle(6, 6, 18, 18);
            kPanelBox13.K_BoundsTitle = new System.Drawing.Rectangle(0, 0, 371, 30);
            kPanelBox13.K_ColorBoundsTitle = System.Drawing.Color.FromArgb(0, 108, 172);
            kPanelBox13.K_ExpandHeight = 583;
            kPanelBox13.K_IsCanShrink = true;
            kPanelBox13.K_IsExpand = true;
            kPanelBox13.K_Padding = new System.Windows.Forms.Padding(10);
            kPanelBox13.K_Text = "轨迹回放";
            kPanelBox13.K_TextFont = new System.Drawing.Font("微软雅黑", 11.5F);
            kPanelBox13.K_TextPoint = new System.Drawing.Point(24, 5);
            kPanelBox13.Location = new System.Drawing.Point(0, 0);
            kPanelBox13.Name = "kPanelBox13";
            kPanelBox13.Size = new System.Drawing.Size(371, 689);
            kPanelBox13.TabIndex = 6;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(kPanel5);
            tabPage1.Location = new System.Drawing.Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(367, 759);
            tabPage1.TabIndex = 5;
            tabPage1.Text = "降落点回家点设置";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // kPanel5
            // 
            kPanel5.BackColor = System.Drawing.Color.FromArgb(30, 140, 225);
            kPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            kPanel5.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.下;
            kPanel5.K_ColorBack = System.Drawing.Color.Transparent;
            kPanel5.K_IsCanShrink = true;
            kPanel5.K_IsShowBorder = true;
            kPanel5.K_Radiuse = 3F;
            kPanel5.Location = new System.Drawing.Point(3, 3);
            kPanel5.Name = "kPanel5";
            kPanel5.Size = new System.Drawing.Size(361, 753);
            kPanel5.TabIndex = 0;
            // 
            // kTextBoxWithAddSubtract3
            // 
            kTextBoxWithAddSubtract3.BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            kTextBoxWithAddSubtract3.K_BackColorButton = System.Drawing.Color.FromArgb(0, 82, 122);
            kTextBoxWithAddSubtract3.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(251, 178, 145);
            kTextBoxWithAddSubtract3.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(231, 231, 231);
            kTextBoxWithAddSubtract3.K_BackColorPanelText = System.Drawing.Color.FromArgb(0, 102, 163);
            kTextBoxWithAddSubtract3.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            kTextBoxWithAddSubtract3.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            kTextBoxWithAddSubtract3.K_DecimalValue = 0;
            kTextBoxWithAddSubtract3.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            kTextBoxWithAddSubtract3.K_ForeColorPanelText = System.Drawing.Color.White;
            kTextBoxWithAddSubtract3.K_ForeColorTextBox = System.Drawing.Color.Empty;
            kTextBoxWithAddSubtract3.K_Padding = 0;
            kTextBoxWithAddSubtract3.K_Value = 20D;
            kTextBoxWithAddSubtract3.K_ValueAdd = 1D;
            kTextBoxWithAddSubtract3.K_ValueMax = 200D;
            kTextBoxWithAddSubtract3.K_ValueMin = 0D;
            kTextBoxWithAddSubtract3.K_ValueUnit = "";
            kTextBoxWithAddSubtract3.K_WidthTextBox = 122;
            kTextBoxWithAddSubtract3.Location = new System.Drawing.Point(922, 203);
            kTextBoxWithAddSubtract3.Name = "kTextBoxWithAddSubtract3";
            kTextBoxWithAddSubtract3.Size = new System.Drawing.Size(168, 22);
            kTextBoxWithAddSubtract3.TabIndex = 15;
            // 
            // kPanel实时界面设置
            // 
            kPanel实时界面设置.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            kPanel实时界面设置.BackColor = System.Drawing.Color.FromArgb(20, 138, 208);
            kPanel实时界面设置.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.下;
            kPanel实时界面设置.K_ColorBack = System.Drawing.Color.Transparent;
            kPanel实时界面设置.K_IsCanShrink = false;
            kPanel实时界面设置.K_IsShowBorder = true;
            kPanel实时界面设置.K_Radiuse = 5F;
            kPanel实时界面设置.Location = new System.Drawing.Point(807, 658);
            kPanel实时界面设置.Name = "kPanel实时界面设置";
            kPanel实时界面设置.Size = new System.Drawing.Size(409, 129);
            kPanel实时界面设置.TabIndex = 2;
            kPanel实时界面设置.Tag = "1";
            // 
            // kPanelBox仪表盘
            // 
            kPanelBox仪表盘.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            kPanelBox仪表盘.K_BoundsIcon = new System.Drawing.Rectangle(6, 6, 18, 18);
            kPanelBox仪表盘.K_BoundsTitle = new System.Drawing.Rectangle(0, 0, 351, 30);
            kPanelBox仪表盘.K_ColorBoundsTitle = System.Drawing.Color.FromArgb(0, 108, 172);
            kPanelBox仪表盘.K_ExpandHeight = 275;
            kPanelBox仪表盘.K_IsCanShrink = true;
            kPanelBox仪表盘.K_IsExpand = true;
            kPanelBox仪表盘.K_Padding = new System.Windows.Forms.Padding(10);
            kPanelBox仪表盘.K_Text = "仪 表 盘";
            kPanelBox仪表盘.K_TextFont = new System.Drawing.Font("微软雅黑", 11.5F);
            kPanelBox仪表盘.K_TextPoint = new System.Drawing.Point(24, 5);
            kPanelBox仪表盘.Location = new System.Drawing.Point(450, 34);
            kPanelBox仪表盘.Name = "kPanelBox仪表盘";
            kPanelBox仪表盘.Size = new System.Drawing.Size(351, 151);
            kPanelBox仪表盘.TabIndex = 11;
            // 
            // panelBox飞行参数
            // 
            panelBox飞行参数.K_BoundsIcon = new System.Drawing.Rectangle(6, 6, 18, 18);
            panelBox飞行参数.K_BoundsTitle = new System.Drawing.Rectangle(0, 0, 351, 30);
            panelBox飞行参数.K_ColorBoundsTitle = System.Drawing.Color.FromArgb(0, 108, 172);
            panelBox飞行参数.K_ExpandHeight = 215;
            panelBox飞行参数.K_IsCanShrink = true;
            panelBox飞行参数.K_IsExpand = true;
            panelBox飞行参数.K_Padding = new System.Windows.Forms.Padding(10);
            panelBox飞行参数.K_Text = "飞 行 参 数";
            panelBox飞行参数.K_TextFont = new System.Drawing.Font("微软雅黑", 11.5F);
            panelBox飞行参数.K_TextPoint = new System.Drawing.Point(24, 5);
            panelBox飞行参数.Location = new System.Drawing.Point(450, 352);
            panelBox飞行参数.Name = "panelBox飞行参数";
            panelBox飞行参数.Size = new System.Drawing.Size(351, 224);
            panelBox飞行参数.TabIndex = 12;
            // 
            // kPanelBox位置距离
            // 
            kPanelBox位置距离.K_BoundsIcon = new System.Drawing.Rectangle(6, 6, 18, 18);
            kPanelBox位置距离.K_BoundsTitle = new System.Drawing.Rectangle(0, 0, 351, 30);
            kPanelBox位置距离.K_ColorBoundsTitle = System.Drawing.Color.FromArgb(0, 108, 172);
            kPanelBox位置距离.K_ExpandHeight = 170;
            kPanelBox位置距离.K_IsCanShrink = true;
            kPanelBox位置距离.K_IsExpand = true;
            kPanelBox位置距离.K_Padding = new System.Windows.Forms.Padding(10);
            kPanelBox位置距离.K_Text = "位 置/距 离";
            kPanelBox位置距离.K_TextFont = new System.Drawing.Font("微软雅黑", 11.5F);
            kPanelBox位置距离.K_TextPoint = new System.Drawing.Point(24, 5);
            kPanelBox位置距离.Location = new System.Drawing.Point(450, 582);
            kPanelBox位置距离.Name = "kPanelBox位置距离";
            kPanelBox位置距离.Size = new System.Drawing.Size(351, 205);
            kPanelBox位置距离.TabIndex = 13;
            // 
            // kPanelBox系统信息
            // 
            kPanelBox系统信息.K_BoundsIcon = new System.Drawing.Rectangle(6, 6, 18, 18);
            kPanelBox系统信息.K_BoundsTitle = new System.Drawing.Rectangle(0, 0, 351, 30);
            kPanelBox系统信息.K_ColorBoundsTitle = System.Drawing.Color.FromArgb(0, 108, 172);
            kPanelBox系统信息.K_ExpandHeight = 142;
            kPanelBox系统信息.K_IsCanShrink = true;
            kPanelBox系统信息.K_IsExpand = true;
            kPanelBox系统信息.K_Padding = new System.Windows.Forms.Padding(10);
            kPanelBox系统信息.K_Text = "系 统 信 息";
            kPanelBox系统信息.K_TextFont = new System.Drawing.Font("微软雅黑", 11.5F);
            kPanelBox系统信息.K_TextPoint = new System.Drawing.Point(24, 5);
            kPanelBox系统信息.Location = new System.Drawing.Point(450, 191);
            kPanelBox系统信息.Name = "kPanelBox系统信息";
            kPanelBox系统信息.Size = new System.Drawing.Size(351, 155);
            kPanelBox系统信息.TabIndex = 14;
            // 
            // pnl飞行信息1
            // 
            pnl飞行信息1.AutoScroll = true;
            pnl飞行信息1.BackColor = System.Drawing.Color.FromArgb(30, 140, 225);
            pnl飞行信息1.Controls.Add(txt设置目标高度);
            pnl飞行信息1.Controls.Add(groupBox1);
            pnl飞行信息1.Controls.Add(txt设置目标速度);
            pnl飞行信息1.Controls.Add(kLabel26);
            pnl飞行信息1.Controls.Add(lblGPS高度);
            pnl飞行信息1.Controls.Add(kLabel24);
            pnl飞行信息1.Controls.Add(kLabel31);
            pnl飞行信息1.Controls.Add(lbl飞行模式);
            pnl飞行信息1.Controls.Add(kLabel40);
            pnl飞行信息1.Controls.Add(lbl卫星);
            pnl飞行信息1.Controls.Add(btn确定目标高度);
            pnl飞行信息1.Controls.Add(lbl回家距离);
            pnl飞行信息1.Controls.Add(btn确定目标速度);
            pnl飞行信息1.Controls.Add(lbl飞行距离);
            pnl飞行信息1.Controls.Add(kip背景);
            pnl飞行信息1.Controls.Add(kLabel17);
            pnl飞行信息1.Controls.Add(lblGPS速度);
            pnl飞行信息1.Controls.Add(lbl电量);
            pnl飞行信息1.Controls.Add(kLabel9);
            pnl飞行信息1.Controls.Add(kLabel16);
            pnl飞行信息1.Controls.Add(lbl飞行时间);
            pnl飞行信息1.Controls.Add(lbl信号强度);
            pnl飞行信息1.Controls.Add(kPictureBox电量显示);
            pnl飞行信息1.Controls.Add(kPictureBox信号强度);
            pnl飞行信息1.Controls.Add(pic卫星);
            pnl飞行信息1.Controls.Add(kLabel1);
            pnl飞行信息1.Controls.Add(kLabel13);
            pnl飞行信息1.Controls.Add(kLabel5);
            pnl飞行信息1.Controls.Add(kLabel6);
            pnl飞行信息1.Dock = System.Windows.Forms.DockStyle.Fill;
            pnl飞行信息1.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.无;
            pnl飞行信息1.K_ColorBack = System.Drawing.Color.FromArgb(20, 138, 208);
            pnl飞行信息1.K_IsCanShrink = true;
            pnl飞行信息1.K_IsShowBorder = false;
            pnl飞行信息1.K_Radiuse = 3F;
            pnl飞行信息1.Location = new System.Drawing.Point(0, 0);
            pnl飞行信息1.Name = "pnl飞行信息1";
            pnl飞行信息1.Size = new System.Drawing.Size(367, 759);
            pnl飞行信息1.TabIndex = 3;
            // 
            // 设置目标高度
            // 
            txt设置目标高度.BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            txt设置目标高度.K_BackColorButton = System.Drawing.Color.FromArgb(0, 82, 122);
            txt设置目标高度.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(251, 178, 145);
            txt设置目标高度.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(231, 231, 231);
            txt设置目标高度.K_BackColorPanelText = System.Drawing.Color.FromArgb(0, 102, 163);
            txt设置目标高度.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            txt设置目标高度.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            txt设置目标高度.K_DecimalValue = 0;
            txt设置目标高度.K_FontText = new System.Drawing.Font("微软雅黑", 10F);
            txt设置目标高度.K_ForeColorPanelText = System.Drawing.Color.White;
            txt设置目标高度.K_ForeColorTextBox = System.Drawing.Color.Empty;
            txt设置目标高度.K_Padding = 0;
            txt设置目标高度.K_Value = 0D;
            txt设置目标高度.K_ValueAdd = 1D;
            txt设置目标高度.K_ValueMax = 4000D;
            txt设置目标高度.K_ValueMin = 0D;
            txt设置目标高度.K_ValueUnit = "m";
            txt设置目标高度.K_WidthTextBox = 114;
            txt设置目标高度.Location = new System.Drawing.Point(113, 498);
            txt设置目标高度.Name = "txt设置目标高度";
            txt设置目标高度.Size = new System.Drawing.Size(156, 20);
            txt设置目标高度.TabIndex = 15;
            // 
            // groupBox1
            // 
            groupBox1.Location = new System.Drawing.Point(27, 433);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(330, 9);
            groupBox1.TabIndex = 39;
            groupBox1.TabStop = false;
            // 
            // txt设置目标速度
            // 
            txt设置目标速度.BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            txt设置目标速度.K_BackColorButton = System.Drawing.Color.FromArgb(0, 82, 122);
            txt设置目标速度.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(251, 178, 145);
            txt设置目标速度.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(231, 231, 231);
            txt设置目标速度.K_BackColorPanelText = System.Drawing.Color.FromArgb(0, 102, 163);
            txt设置目标速度.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            txt设置目标速度.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            txt设置目标速度.K_DecimalValue = 0;
            txt设置目标速度.K_FontText = new System.Drawing.Font("微软雅黑", 10F);
            txt设置目标速度.K_ForeColorPanelText = System.Drawing.Color.White;
            txt设置目标速度.K_ForeColorTextBox = System.Drawing.Color.Empty;
            txt设置目标速度.K_Padding = 0;
            txt设置目标速度.K_Value = 38D;
            txt设置目标速度.K_ValueAdd = 1D;
            txt设置目标速度.K_ValueMax = 200D;
            txt设置目标速度.K_ValueMin = 38D;
            txt设置目标速度.K_ValueUnit = "km/h";
            txt设置目标速度.K_WidthTextBox = 114;
            txt设置目标速度.Location = new System.Drawing.Point(113, 463);
            txt设置目标速度.Name = "txt设置目标速度";
            txt设置目标速度.Size = new System.Drawing.Size(156, 20);
            txt设置目标速度.TabIndex = 14;
            // 
            // kLabel26
            // 
            kLabel26.BackColor = System.Drawing.Color.Transparent;
            kLabel26.Font = new System.Drawing.Font("微软雅黑", 10F);
            kLabel26.ForeColor = System.Drawing.Color.White;
            kLabel26.Location = new System.Drawing.Point(5, 493);
            kLabel26.Name = "kLabel26";
            kLabel26.Size = new System.Drawing.Size(94, 20);
            kLabel26.TabIndex = 42;
            kLabel26.Text = "目标高度：";
            kLabel26.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblGPS高度
            // 
            lblGPS高度.AutoSize = true;
            lblGPS高度.BackColor = System.Drawing.Color.Transparent;
            lblGPS高度.Font = new System.Drawing.Font("微软雅黑", 10F);
            lblGPS高度.ForeColor = System.Drawing.Color.White;
            lblGPS高度.Location = new System.Drawing.Point(287, 367);
            lblGPS高度.Name = "lblGPS高度";
            lblGPS高度.Size = new System.Drawing.Size(57, 20);
            lblGPS高度.TabIndex = 35;
            lblGPS高度.Text = "0 m";
            // 
            // kLabel24
            // 
            kLabel24.BackColor = System.Drawing.Color.Transparent;
            kLabel24.Font = new System.Drawing.Font("微软雅黑", 10F);
            kLabel24.ForeColor = System.Drawing.Color.White;
            kLabel24.Location = new System.Drawing.Point(5, 463);
            kLabel24.Name = "kLabel24";
            kLabel24.Size = new System.Drawing.Size(96, 20);
            kLabel24.TabIndex = 41;
            kLabel24.Text = "目标速度：";
            kLabel24.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // kLabel31
            // 
            kLabel31.BackColor = System.Drawing.Color.Transparent;
            kLabel31.Font = new System.Drawing.Font("微软雅黑", 10F);
            kLabel31.ForeColor = System.Drawing.Color.White;
            kLabel31.Location = new System.Drawing.Point(197, 366);
            kLabel31.Name = "kLabel31";
            kLabel31.Size = new System.Drawing.Size(95, 20);
            kLabel31.TabIndex = 34;
            kLabel31.Text = "GPS高度：";
            kLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl飞行模式
            // 
            lbl飞行模式.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            lbl飞行模式.AutoSize = true;
            lbl飞行模式.BackColor = System.Drawing.Color.Transparent;
            lbl飞行模式.Font = new System.Drawing.Font("微软雅黑", 10F);
            lbl飞行模式.ForeColor = System.Drawing.Color.White;
            lbl飞行模式.Location = new System.Drawing.Point(96, 336);
            lbl飞行模式.Name = "lbl飞行模式";
            lbl飞行模式.Size = new System.Drawing.Size(36, 20);
            lbl飞行模式.TabIndex = 29;
            lbl飞行模式.Text = "XXX";
            // 
            // kLabel40
            // 
            kLabel40.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            kLabel40.BackColor = System.Drawing.Color.Transparent;
            kLabel40.Font = new System.Drawing.Font("微软雅黑", 10F);
            kLabel40.ForeColor = System.Drawing.Color.White;
            kLabel40.Location = new System.Drawing.Point(5, 334);
            kLabel40.Name = "kLabel40";
            kLabel40.Size = new System.Drawing.Size(96, 20);
            kLabel40.TabIndex = 30;
            kLabel40.Text = "飞行模式：";
            kLabel40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl卫星
            // 
            lbl卫星.AutoSize = true;
            lbl卫星.BackColor = System.Drawing.Color.Transparent;
            lbl卫星.Font = new System.Drawing.Font("微软雅黑", 10F);
            lbl卫星.ForeColor = System.Drawing.Color.White;
            lbl卫星.Location = new System.Drawing.Point(312, 291);
            lbl卫星.Name = "lbl卫星";
            lbl卫星.Size = new System.Drawing.Size(17, 20);
            lbl卫星.TabIndex = 18;
            lbl卫星.Text = "0";
            // 
            // btn确定目标高度
            // 
            btn确定目标高度.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            btn确定目标高度.K_BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            btn确定目标高度.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 78, 122);
            btn确定目标高度.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 78, 122);
            btn确定目标高度.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            btn确定目标高度.K_ChangeSize = 2F;
            btn确定目标高度.K_Checked = false;
            btn确定目标高度.K_ClickIsChangeCheckState = true;
            btn确定目标高度.K_ColorBorder = System.Drawing.Color.Black;
            btn确定目标高度.K_Font = new System.Drawing.Font("微软雅黑", 10F);
            btn确定目标高度.K_ForeColor = System.Drawing.Color.White;
            btn确定目标高度.K_IsCheckButton = false;
            btn确定目标高度.K_IsShowBorder = true;
            btn确定目标高度.K_MouseDownIsChangeColor = true;
            btn确定目标高度.K_Radiuse = 3F;
            btn确定目标高度.K_Text = "设置";
            btn确定目标高度.K_TextNoCheck = "";
            btn确定目标高度.Location = new System.Drawing.Point(300, 493);
            btn确定目标高度.Name = "btn确定目标高度";
            btn确定目标高度.Size = new System.Drawing.Size(60, 30);
            btn确定目标高度.TabIndex = 9;
            btn确定目标高度.TabStop = false;
            btn确定目标高度.TipDelay = 300;
            btn确定目标高度.TipMessage = null;
            // 
            // lbl回家距离
            // 
            lbl回家距离.AutoSize = true;
            lbl回家距离.BackColor = System.Drawing.Color.Transparent;
            lbl回家距离.Font = new System.Drawing.Font("微软雅黑", 10F);
            lbl回家距离.ForeColor = System.Drawing.Color.White;
            lbl回家距离.Location = new System.Drawing.Point(287, 398);
            lbl回家距离.Name = "lbl回家距离";
            lbl回家距离.Size = new System.Drawing.Size(34, 20);
            lbl回家距离.TabIndex = 5;
            lbl回家距离.Text = "0 m";
            // 
            // btn确定目标速度
            // 
            btn确定目标速度.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            btn确定目标速度.K_BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            btn确定目标速度.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 78, 122);
            btn确定目标速度.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 78, 122);
            btn确定目标速度.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            btn确定目标速度.K_ChangeSize = 2F;
            btn确定目标速度.K_Checked = false;
            btn确定目标速度.K_ClickIsChangeCheckState = true;
            btn确定目标速度.K_ColorBorder = System.Drawing.Color.Black;
            btn确定目标速度.K_Font = new System.Drawing.Font("微软雅黑", 10F);
            btn确定目标速度.K_ForeColor = System.Drawing.Color.White;
            btn确定目标速度.K_IsCheckButton = false;
            btn确定目标速度.K_IsShowBorder = true;
            btn确定目标速度.K_MouseDownIsChangeColor = true;
            btn确定目标速度.K_Radiuse = 3F;
            btn确定目标速度.K_Text = "设置";
            btn确定目标速度.K_TextNoCheck = "";
            btn确定目标速度.Location = new System.Drawing.Point(300, 457);
            btn确定目标速度.Name = "btn确定目标速度";
            btn确定目标速度.Size = new System.Drawing.Size(60, 30);
            btn确定目标速度.TabIndex = 8;
            btn确定目标速度.TabStop = false;
            btn确定目标速度.TipDelay = 300;
            btn确定目标速度.TipMessage = null;
            // 
            // lbl飞行距离
            // 
            lbl飞行距离.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            lbl飞行距离.AutoSize = true;
            lbl飞行距离.BackColor = System.Drawing.Color.Transparent;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
        }
    }
}

#endregion
