using GARTEMEX.UI.KControls;
namespace GARTEMEX
{
    partial class BackFrmMain
    {

        



        #region Windows 窗体设计器生成的代码


        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl参数 = new System.Windows.Forms.TabControl();
            this.tabPage飞行信息 = new System.Windows.Forms.TabPage();
            this.tabPage设置 = new System.Windows.Forms.TabPage();
            this.tabPage规划 = new System.Windows.Forms.TabPage();
            this.tabPage航线 = new System.Windows.Forms.TabPage();
            this.tabPage回放 = new System.Windows.Forms.TabPage();
            this.pnl飞行信息 = new GARTEMEX.UI.KControls.KPanel();
            this.pnl设置 = new GARTEMEX.UI.KControls.KPanel();
            this.pnl规划 = new GARTEMEX.UI.KControls.KPanel();
            this.pnl航线 = new GARTEMEX.UI.KControls.KPanel();
            this.kPanelBox13 = new GARTEMEX.UI.KControls.KPanelBox();
            this.pnl飞行信息1 = new GARTEMEX.UI.KControls.KPanel();
            this.kPanelBox系统信息 = new GARTEMEX.UI.KControls.KPanelBox();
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
            this.kPanelBox位置距离 = new GARTEMEX.UI.KControls.KPanelBox();
            this.kPanel位置距离 = new GARTEMEX.UI.KControls.KPanel();
            this.lbl航线偏差值 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl当前航点 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl航线偏差 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl纬度 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl经度 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl飞行距离 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl回家距离 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl目标距离 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl飞行时间 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel17 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel18 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel16 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel15 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel14 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel13 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel12 = new GARTEMEX.UI.KControls.KLabel();
            this.panelBox飞行参数 = new GARTEMEX.UI.KControls.KPanelBox();
            this.kPanel飞行参数 = new GARTEMEX.UI.KControls.KPanel();
            this.lbl卫星 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl电量 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl信号强度 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl目标高度 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl海拔高度 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl气压高度 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl空速 = new GARTEMEX.UI.KControls.KLabel();
            this.lblGPS速度 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl目标速度 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel9 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel10 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel11 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel8 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel7 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel4 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel6 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel5 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel1 = new GARTEMEX.UI.KControls.KLabel();
            this.pic卫星 = new GARTEMEX.UI.KControls.KPictureBox();
            this.kPictureBox电量显示 = new GARTEMEX.UI.KControls.KPictureBox();
            this.kPictureBox信号强度 = new GARTEMEX.UI.KControls.KPictureBox();
            this.kPanelBox仪表盘 = new GARTEMEX.UI.KControls.KPanelBox();
            this.kip背景 = new GARTEMEX.UI.KControls.KIPBackground((System.Drawing.Image)null);
            this.kipDialPlate表盘 = new GARTEMEX.UI.KControls.KIPDialPlate();
            this.kipDivdingRule刻度尺 = new GARTEMEX.UI.KControls.KIPDivdingRule();
            this.pnl飞行信息2 = new GARTEMEX.UI.KControls.KPanel();
            this.kPanelBox额外 = new GARTEMEX.UI.KControls.KPanelBox();
            this.kPanel实时界面设置 = new GARTEMEX.UI.KControls.KPanel();
            this.txt设置目标高度 = new GARTEMEX.UI.KControls.KTextBoxWithAddSubtract();
            this.txt设置目标速度 = new GARTEMEX.UI.KControls.KTextBoxWithAddSubtract();
            this.kLabel26 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel24 = new GARTEMEX.UI.KControls.KLabel();
            this.btn清除轨迹 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btn自动拍照 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btn单张拍照 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btn确定目标高度 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btn确定目标速度 = new GARTEMEX.UI.KControls.KButtonPicture();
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
            this.pointLineControl1 = new GARTEMEX.UI.KControls.PointLineControl();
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
            this.tabControl参数.SuspendLayout();
            this.tabPage飞行信息.SuspendLayout();
            this.tabPage设置.SuspendLayout();
            this.tabPage规划.SuspendLayout();
            this.tabPage航线.SuspendLayout();
            this.tabPage回放.SuspendLayout();
            this.pnl飞行信息1.SuspendLayout();
            this.kPanelBox系统信息.SuspendLayout();
            this.kPanel电池信息.SuspendLayout();
            this.kPanelBox位置距离.SuspendLayout();
            this.kPanel位置距离.SuspendLayout();
            this.panelBox飞行参数.SuspendLayout();
            this.kPanel飞行参数.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic卫星)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kPictureBox电量显示)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kPictureBox信号强度)).BeginInit();
            this.kPanelBox仪表盘.SuspendLayout();
            this.kip背景.SuspendLayout();
            this.kipDialPlate表盘.SuspendLayout();
            this.pnl飞行信息2.SuspendLayout();
            this.kPanelBox额外.SuspendLayout();
            this.kPanel实时界面设置.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn清除轨迹)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn自动拍照)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn单张拍照)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn确定目标高度)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn确定目标速度)).BeginInit();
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
            this.SuspendLayout();
            // 
            // tabControl参数
            // 
            this.tabControl参数.Controls.Add(this.tabPage飞行信息);
            this.tabControl参数.Controls.Add(this.tabPage设置);
            this.tabControl参数.Controls.Add(this.tabPage规划);
            this.tabControl参数.Controls.Add(this.tabPage航线);
            this.tabControl参数.Controls.Add(this.tabPage回放);
            this.tabControl参数.Location = new System.Drawing.Point(12, 3);
            this.tabControl参数.Name = "tabControl参数";
            this.tabControl参数.SelectedIndex = 0;
            this.tabControl参数.Size = new System.Drawing.Size(366, 775);
            this.tabControl参数.TabIndex = 1;
            // 
            // tabPage飞行信息
            // 
            this.tabPage飞行信息.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.tabPage飞行信息.Controls.Add(this.pnl飞行信息);
            this.tabPage飞行信息.Location = new System.Drawing.Point(4, 22);
            this.tabPage飞行信息.Name = "tabPage飞行信息";
            this.tabPage飞行信息.Size = new System.Drawing.Size(358, 749);
            this.tabPage飞行信息.TabIndex = 0;
            this.tabPage飞行信息.Text = "飞行信息";
            // 
            // tabPage设置
            // 
            this.tabPage设置.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.tabPage设置.Controls.Add(this.pnl设置);
            this.tabPage设置.Location = new System.Drawing.Point(4, 22);
            this.tabPage设置.Name = "tabPage设置";
            this.tabPage设置.Size = new System.Drawing.Size(358, 749);
            this.tabPage设置.TabIndex = 1;
            this.tabPage设置.Text = "设置";
            // 
            // tabPage规划
            // 
            this.tabPage规划.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.tabPage规划.Controls.Add(this.pnl规划);
            this.tabPage规划.Location = new System.Drawing.Point(4, 22);
            this.tabPage规划.Name = "tabPage规划";
            this.tabPage规划.Size = new System.Drawing.Size(358, 749);
            this.tabPage规划.TabIndex = 2;
            this.tabPage规划.Text = "规划";
            // 
            // tabPage航线
            // 
            this.tabPage航线.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.tabPage航线.Controls.Add(this.pnl航线);
            this.tabPage航线.Location = new System.Drawing.Point(4, 22);
            this.tabPage航线.Name = "tabPage航线";
            this.tabPage航线.Size = new System.Drawing.Size(358, 749);
            this.tabPage航线.TabIndex = 3;
            this.tabPage航线.Text = "航线";
            // 
            // tabPage回放
            // 
            this.tabPage回放.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.tabPage回放.Controls.Add(this.kPanelBox13);
            this.tabPage回放.Location = new System.Drawing.Point(4, 22);
            this.tabPage回放.Name = "tabPage回放";
            this.tabPage回放.Size = new System.Drawing.Size(358, 749);
            this.tabPage回放.TabIndex = 4;
            this.tabPage回放.Text = "回放";
            // 
            // pnl飞行信息
            // 
            this.pnl飞行信息.AutoSize = true;
            this.pnl飞行信息.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.pnl飞行信息.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl飞行信息.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.无;
            this.pnl飞行信息.K_ColorBack = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(138)))), ((int)(((byte)(208)))));
            this.pnl飞行信息.K_IsCanShrink = true;
            this.pnl飞行信息.K_IsShowBorder = true;
            this.pnl飞行信息.K_Radiuse = 3F;
            this.pnl飞行信息.Location = new System.Drawing.Point(0, 0);
            this.pnl飞行信息.Name = "pnl飞行信息";
            this.pnl飞行信息.Size = new System.Drawing.Size(358, 749);
            this.pnl飞行信息.TabIndex = 3;
            // 
            // pnl设置
            // 
            this.pnl设置.AutoScroll = true;
            this.pnl设置.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.pnl设置.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl设置.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.无;
            this.pnl设置.K_ColorBack = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(138)))), ((int)(((byte)(208)))));
            this.pnl设置.K_IsCanShrink = true;
            this.pnl设置.K_IsShowBorder = false;
            this.pnl设置.K_Radiuse = 3F;
            this.pnl设置.Location = new System.Drawing.Point(0, 0);
            this.pnl设置.Name = "pnl设置";
            this.pnl设置.Size = new System.Drawing.Size(358, 749);
            this.pnl设置.TabIndex = 3;
            // 
            // pnl规划
            // 
            this.pnl规划.AutoSize = true;
            this.pnl规划.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.pnl规划.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl规划.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.无;
            this.pnl规划.K_ColorBack = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(138)))), ((int)(((byte)(208)))));
            this.pnl规划.K_IsCanShrink = true;
            this.pnl规划.K_IsShowBorder = true;
            this.pnl规划.K_Radiuse = 3F;
            this.pnl规划.Location = new System.Drawing.Point(0, 0);
            this.pnl规划.Margin = new System.Windows.Forms.Padding(0);
            this.pnl规划.Name = "pnl规划";
            this.pnl规划.Size = new System.Drawing.Size(358, 749);
            this.pnl规划.TabIndex = 3;
            // 
            // pnl航线
            // 
            this.pnl航线.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.pnl航线.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl航线.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.无;
            this.pnl航线.K_ColorBack = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(138)))), ((int)(((byte)(208)))));
            this.pnl航线.K_IsCanShrink = true;
            this.pnl航线.K_IsShowBorder = false;
            this.pnl航线.K_Radiuse = 1F;
            this.pnl航线.Location = new System.Drawing.Point(0, 0);
            this.pnl航线.Name = "pnl航线";
            this.pnl航线.Size = new System.Drawing.Size(358, 749);
            this.pnl航线.TabIndex = 0;
            // 
            // kPanelBox13
            // 
            this.kPanelBox13.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kPanelBox13.K_BoundsIcon = new System.Drawing.Rectangle(6, 6, 18, 18);
            this.kPanelBox13.K_BoundsTitle = new System.Drawing.Rectangle(0, 0, 358, 30);
            this.kPanelBox13.K_ColorBoundsTitle = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(108)))), ((int)(((byte)(172)))));
            this.kPanelBox13.K_ExpandHeight = 583;
            this.kPanelBox13.K_IsCanShrink = true;
            this.kPanelBox13.K_IsExpand = true;
            this.kPanelBox13.K_Padding = new System.Windows.Forms.Padding(10);
            this.kPanelBox13.K_Text = "轨迹回放";
            this.kPanelBox13.K_TextFont = new System.Drawing.Font("微软雅黑", 11.5F);
            this.kPanelBox13.K_TextPoint = new System.Drawing.Point(24, 5);
            this.kPanelBox13.Location = new System.Drawing.Point(0, 0);
            this.kPanelBox13.Name = "kPanelBox13";
            this.kPanelBox13.Size = new System.Drawing.Size(358, 883);
            this.kPanelBox13.TabIndex = 6;
            // 
            // pnl飞行信息1
            // 
            this.pnl飞行信息1.AutoScroll = true;
            this.pnl飞行信息1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.pnl飞行信息1.Controls.Add(this.kPanelBox系统信息);
            this.pnl飞行信息1.Controls.Add(this.kPanelBox位置距离);
            this.pnl飞行信息1.Controls.Add(this.panelBox飞行参数);
            this.pnl飞行信息1.Controls.Add(this.kPanelBox仪表盘);
            this.pnl飞行信息1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl飞行信息1.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.无;
            this.pnl飞行信息1.K_ColorBack = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(138)))), ((int)(((byte)(208)))));
            this.pnl飞行信息1.K_IsCanShrink = true;
            this.pnl飞行信息1.K_IsShowBorder = false;
            this.pnl飞行信息1.K_Radiuse = 3F;
            this.pnl飞行信息1.Location = new System.Drawing.Point(0, 0);
            this.pnl飞行信息1.Name = "pnl飞行信息1";
            this.pnl飞行信息1.Size = new System.Drawing.Size(358, 599);
            this.pnl飞行信息1.TabIndex = 3;
            // 
            // kPanelBox系统信息
            // 
            this.kPanelBox系统信息.Controls.Add(this.kPanel电池信息);
            this.kPanelBox系统信息.K_BoundsIcon = new System.Drawing.Rectangle(6, 6, 18, 18);
            this.kPanelBox系统信息.K_BoundsTitle = new System.Drawing.Rectangle(0, 0, 351, 30);
            this.kPanelBox系统信息.K_ColorBoundsTitle = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(108)))), ((int)(((byte)(172)))));
            this.kPanelBox系统信息.K_ExpandHeight = 142;
            this.kPanelBox系统信息.K_IsCanShrink = true;
            this.kPanelBox系统信息.K_IsExpand = true;
            this.kPanelBox系统信息.K_Padding = new System.Windows.Forms.Padding(10);
            this.kPanelBox系统信息.K_Text = "系 统 信 息";
            this.kPanelBox系统信息.K_TextFont = new System.Drawing.Font("微软雅黑", 11.5F);
            this.kPanelBox系统信息.K_TextPoint = new System.Drawing.Point(24, 5);
            this.kPanelBox系统信息.Location = new System.Drawing.Point(0, 739);
            this.kPanelBox系统信息.Name = "kPanelBox系统信息";
            this.kPanelBox系统信息.Size = new System.Drawing.Size(351, 155);
            this.kPanelBox系统信息.TabIndex = 14;
            // 
            // kPanel电池信息
            // 
            this.kPanel电池信息.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kPanel电池信息.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(138)))), ((int)(((byte)(208)))));
            this.kPanel电池信息.Controls.Add(this.lbl消耗电量值);
            this.kPanel电池信息.Controls.Add(this.lbl消耗电量);
            this.kPanel电池信息.Controls.Add(this.lbl飞控电压);
            this.kPanel电池信息.Controls.Add(this.lbl动力电压);
            this.kPanel电池信息.Controls.Add(this.lbl飞控温度);
            this.kPanel电池信息.Controls.Add(this.lbl电流);
            this.kPanel电池信息.Controls.Add(this.kLabel22);
            this.kPanel电池信息.Controls.Add(this.kLabel21);
            this.kPanel电池信息.Controls.Add(this.kLabel20);
            this.kPanel电池信息.Controls.Add(this.kLabel19);
            this.kPanel电池信息.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.实线;
            this.kPanel电池信息.K_ColorBack = System.Drawing.Color.Transparent;
            this.kPanel电池信息.K_IsCanShrink = true;
            this.kPanel电池信息.K_IsShowBorder = true;
            this.kPanel电池信息.K_Radiuse = 5F;
            this.kPanel电池信息.Location = new System.Drawing.Point(9, 39);
            this.kPanel电池信息.Name = "kPanel电池信息";
            this.kPanel电池信息.Size = new System.Drawing.Size(355, 105);
            this.kPanel电池信息.TabIndex = 1;
            // 
            // lbl消耗电量值
            // 
            this.lbl消耗电量值.AutoSize = true;
            this.lbl消耗电量值.BackColor = System.Drawing.Color.Transparent;
            this.lbl消耗电量值.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl消耗电量值.ForeColor = System.Drawing.Color.White;
            this.lbl消耗电量值.Location = new System.Drawing.Point(94, 73);
            this.lbl消耗电量值.Name = "lbl消耗电量值";
            this.lbl消耗电量值.Size = new System.Drawing.Size(56, 20);
            this.lbl消耗电量值.TabIndex = 41;
            this.lbl消耗电量值.Text = "N/A";
            // 
            // lbl消耗电量
            // 
            this.lbl消耗电量.BackColor = System.Drawing.Color.Transparent;
            this.lbl消耗电量.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl消耗电量.ForeColor = System.Drawing.Color.White;
            this.lbl消耗电量.Location = new System.Drawing.Point(4, 72);
            this.lbl消耗电量.Name = "lbl消耗电量";
            this.lbl消耗电量.Size = new System.Drawing.Size(95, 20);
            this.lbl消耗电量.TabIndex = 42;
            this.lbl消耗电量.Text = "消耗电量：";
            this.lbl消耗电量.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl飞控电压
            // 
            this.lbl飞控电压.AutoSize = true;
            this.lbl飞控电压.BackColor = System.Drawing.Color.Transparent;
            this.lbl飞控电压.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl飞控电压.ForeColor = System.Drawing.Color.White;
            this.lbl飞控电压.Location = new System.Drawing.Point(94, 41);
            this.lbl飞控电压.Name = "lbl飞控电压";
            this.lbl飞控电压.Size = new System.Drawing.Size(32, 20);
            this.lbl飞控电压.TabIndex = 9;
            this.lbl飞控电压.Text = "0 V";
            // 
            // lbl动力电压
            // 
            this.lbl动力电压.AutoSize = true;
            this.lbl动力电压.BackColor = System.Drawing.Color.Transparent;
            this.lbl动力电压.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl动力电压.ForeColor = System.Drawing.Color.White;
            this.lbl动力电压.Location = new System.Drawing.Point(94, 12);
            this.lbl动力电压.Name = "lbl动力电压";
            this.lbl动力电压.Size = new System.Drawing.Size(32, 20);
            this.lbl动力电压.TabIndex = 3;
            this.lbl动力电压.Text = "0 V";
            // 
            // lbl飞控温度
            // 
            this.lbl飞控温度.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl飞控温度.AutoSize = true;
            this.lbl飞控温度.BackColor = System.Drawing.Color.Transparent;
            this.lbl飞控温度.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl飞控温度.ForeColor = System.Drawing.Color.White;
            this.lbl飞控温度.Location = new System.Drawing.Point(256, 41);
            this.lbl飞控温度.Name = "lbl飞控温度";
            this.lbl飞控温度.Size = new System.Drawing.Size(37, 20);
            this.lbl飞控温度.TabIndex = 12;
            this.lbl飞控温度.Text = "0 ℃";
            // 
            // lbl电流
            // 
            this.lbl电流.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl电流.AutoSize = true;
            this.lbl电流.BackColor = System.Drawing.Color.Transparent;
            this.lbl电流.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl电流.ForeColor = System.Drawing.Color.White;
            this.lbl电流.Location = new System.Drawing.Point(276, 11);
            this.lbl电流.Name = "lbl电流";
            this.lbl电流.Size = new System.Drawing.Size(33, 20);
            this.lbl电流.TabIndex = 5;
            this.lbl电流.Text = "0 A";
            // 
            // kLabel22
            // 
            this.kLabel22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kLabel22.BackColor = System.Drawing.Color.Transparent;
            this.kLabel22.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel22.ForeColor = System.Drawing.Color.White;
            this.kLabel22.Location = new System.Drawing.Point(185, 40);
            this.kLabel22.Name = "kLabel22";
            this.kLabel22.Size = new System.Drawing.Size(96, 20);
            this.kLabel22.TabIndex = 40;
            this.kLabel22.Text = "飞控温度：";
            this.kLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel21
            // 
            this.kLabel21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kLabel21.BackColor = System.Drawing.Color.Transparent;
            this.kLabel21.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel21.ForeColor = System.Drawing.Color.White;
            this.kLabel21.Location = new System.Drawing.Point(185, 10);
            this.kLabel21.Name = "kLabel21";
            this.kLabel21.Size = new System.Drawing.Size(96, 20);
            this.kLabel21.TabIndex = 38;
            this.kLabel21.Text = "电       流：";
            this.kLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel20
            // 
            this.kLabel20.BackColor = System.Drawing.Color.Transparent;
            this.kLabel20.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel20.ForeColor = System.Drawing.Color.White;
            this.kLabel20.Location = new System.Drawing.Point(4, 40);
            this.kLabel20.Name = "kLabel20";
            this.kLabel20.Size = new System.Drawing.Size(95, 20);
            this.kLabel20.TabIndex = 39;
            this.kLabel20.Text = "飞控电压：";
            this.kLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel19
            // 
            this.kLabel19.BackColor = System.Drawing.Color.Transparent;
            this.kLabel19.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel19.ForeColor = System.Drawing.Color.White;
            this.kLabel19.Location = new System.Drawing.Point(4, 10);
            this.kLabel19.Name = "kLabel19";
            this.kLabel19.Size = new System.Drawing.Size(95, 20);
            this.kLabel19.TabIndex = 38;
            this.kLabel19.Text = "动力电压：";
            this.kLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kPanelBox位置距离
            // 
            this.kPanelBox位置距离.Controls.Add(this.kPanel位置距离);
            this.kPanelBox位置距离.K_BoundsIcon = new System.Drawing.Rectangle(6, 6, 18, 18);
            this.kPanelBox位置距离.K_BoundsTitle = new System.Drawing.Rectangle(0, 0, 351, 30);
            this.kPanelBox位置距离.K_ColorBoundsTitle = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(108)))), ((int)(((byte)(172)))));
            this.kPanelBox位置距离.K_ExpandHeight = 170;
            this.kPanelBox位置距离.K_IsCanShrink = true;
            this.kPanelBox位置距离.K_IsExpand = true;
            this.kPanelBox位置距离.K_Padding = new System.Windows.Forms.Padding(10);
            this.kPanelBox位置距离.K_Text = "位 置/距 离";
            this.kPanelBox位置距离.K_TextFont = new System.Drawing.Font("微软雅黑", 11.5F);
            this.kPanelBox位置距离.K_TextPoint = new System.Drawing.Point(24, 5);
            this.kPanelBox位置距离.Location = new System.Drawing.Point(0, 534);
            this.kPanelBox位置距离.Name = "kPanelBox位置距离";
            this.kPanelBox位置距离.Size = new System.Drawing.Size(351, 205);
            this.kPanelBox位置距离.TabIndex = 13;
            // 
            // kPanel位置距离
            // 
            this.kPanel位置距离.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kPanel位置距离.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(138)))), ((int)(((byte)(208)))));
            this.kPanel位置距离.Controls.Add(this.lbl航线偏差值);
            this.kPanel位置距离.Controls.Add(this.lbl当前航点);
            this.kPanel位置距离.Controls.Add(this.lbl航线偏差);
            this.kPanel位置距离.Controls.Add(this.lbl纬度);
            this.kPanel位置距离.Controls.Add(this.lbl经度);
            this.kPanel位置距离.Controls.Add(this.lbl飞行距离);
            this.kPanel位置距离.Controls.Add(this.lbl回家距离);
            this.kPanel位置距离.Controls.Add(this.lbl目标距离);
            this.kPanel位置距离.Controls.Add(this.lbl飞行时间);
            this.kPanel位置距离.Controls.Add(this.kLabel17);
            this.kPanel位置距离.Controls.Add(this.kLabel18);
            this.kPanel位置距离.Controls.Add(this.kLabel16);
            this.kPanel位置距离.Controls.Add(this.kLabel15);
            this.kPanel位置距离.Controls.Add(this.kLabel14);
            this.kPanel位置距离.Controls.Add(this.kLabel13);
            this.kPanel位置距离.Controls.Add(this.kLabel12);
            this.kPanel位置距离.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kPanel位置距离.ForeColor = System.Drawing.Color.White;
            this.kPanel位置距离.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.实线;
            this.kPanel位置距离.K_ColorBack = System.Drawing.Color.Transparent;
            this.kPanel位置距离.K_IsCanShrink = true;
            this.kPanel位置距离.K_IsShowBorder = true;
            this.kPanel位置距离.K_Radiuse = 5F;
            this.kPanel位置距离.Location = new System.Drawing.Point(9, 39);
            this.kPanel位置距离.Name = "kPanel位置距离";
            this.kPanel位置距离.Size = new System.Drawing.Size(355, 157);
            this.kPanel位置距离.TabIndex = 2;
            // 
            // lbl航线偏差值
            // 
            this.lbl航线偏差值.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl航线偏差值.AutoSize = true;
            this.lbl航线偏差值.BackColor = System.Drawing.Color.Transparent;
            this.lbl航线偏差值.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl航线偏差值.ForeColor = System.Drawing.Color.White;
            this.lbl航线偏差值.Location = new System.Drawing.Point(276, 67);
            this.lbl航线偏差值.Name = "lbl航线偏差值";
            this.lbl航线偏差值.Size = new System.Drawing.Size(36, 20);
            this.lbl航线偏差值.TabIndex = 39;
            this.lbl航线偏差值.Text = "0 m";
            // 
            // lbl当前航点
            // 
            this.lbl当前航点.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl当前航点.AutoSize = true;
            this.lbl当前航点.BackColor = System.Drawing.Color.Transparent;
            this.lbl当前航点.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl当前航点.ForeColor = System.Drawing.Color.White;
            this.lbl当前航点.Location = new System.Drawing.Point(111, 67);
            this.lbl当前航点.Name = "lbl当前航点";
            this.lbl当前航点.Size = new System.Drawing.Size(18, 20);
            this.lbl当前航点.TabIndex = 14;
            this.lbl当前航点.Text = "0";
            // 
            // lbl航线偏差
            // 
            this.lbl航线偏差.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl航线偏差.BackColor = System.Drawing.Color.Transparent;
            this.lbl航线偏差.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl航线偏差.ForeColor = System.Drawing.Color.White;
            this.lbl航线偏差.Location = new System.Drawing.Point(181, 67);
            this.lbl航线偏差.Name = "lbl航线偏差";
            this.lbl航线偏差.Size = new System.Drawing.Size(100, 20);
            this.lbl航线偏差.TabIndex = 40;
            this.lbl航线偏差.Text = "航线偏差：";
            this.lbl航线偏差.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl纬度
            // 
            this.lbl纬度.AutoSize = true;
            this.lbl纬度.BackColor = System.Drawing.Color.Transparent;
            this.lbl纬度.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl纬度.ForeColor = System.Drawing.Color.White;
            this.lbl纬度.Location = new System.Drawing.Point(94, 125);
            this.lbl纬度.Name = "lbl纬度";
            this.lbl纬度.Size = new System.Drawing.Size(41, 20);
            this.lbl纬度.TabIndex = 13;
            this.lbl纬度.Text = "        ";
            // 
            // lbl经度
            // 
            this.lbl经度.AutoSize = true;
            this.lbl经度.BackColor = System.Drawing.Color.Transparent;
            this.lbl经度.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl经度.ForeColor = System.Drawing.Color.White;
            this.lbl经度.Location = new System.Drawing.Point(94, 97);
            this.lbl经度.Name = "lbl经度";
            this.lbl经度.Size = new System.Drawing.Size(45, 20);
            this.lbl经度.TabIndex = 11;
            this.lbl经度.Text = "         ";
            // 
            // lbl飞行距离
            // 
            this.lbl飞行距离.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl飞行距离.AutoSize = true;
            this.lbl飞行距离.BackColor = System.Drawing.Color.Transparent;
            this.lbl飞行距离.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl飞行距离.ForeColor = System.Drawing.Color.White;
            this.lbl飞行距离.Location = new System.Drawing.Point(276, 40);
            this.lbl飞行距离.Name = "lbl飞行距离";
            this.lbl飞行距离.Size = new System.Drawing.Size(44, 20);
            this.lbl飞行距离.TabIndex = 9;
            this.lbl飞行距离.Text = "0 m";
            // 
            // lbl回家距离
            // 
            this.lbl回家距离.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl回家距离.AutoSize = true;
            this.lbl回家距离.BackColor = System.Drawing.Color.Transparent;
            this.lbl回家距离.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl回家距离.ForeColor = System.Drawing.Color.White;
            this.lbl回家距离.Location = new System.Drawing.Point(276, 11);
            this.lbl回家距离.Name = "lbl回家距离";
            this.lbl回家距离.Size = new System.Drawing.Size(36, 20);
            this.lbl回家距离.TabIndex = 5;
            this.lbl回家距离.Text = "0 m";
            // 
            // lbl目标距离
            // 
            this.lbl目标距离.AutoSize = true;
            this.lbl目标距离.BackColor = System.Drawing.Color.Transparent;
            this.lbl目标距离.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl目标距离.ForeColor = System.Drawing.Color.White;
            this.lbl目标距离.Location = new System.Drawing.Point(94, 11);
            this.lbl目标距离.Name = "lbl目标距离";
            this.lbl目标距离.Size = new System.Drawing.Size(36, 20);
            this.lbl目标距离.TabIndex = 3;
            this.lbl目标距离.Text = "0 m";
            // 
            // lbl飞行时间
            // 
            this.lbl飞行时间.AutoSize = true;
            this.lbl飞行时间.BackColor = System.Drawing.Color.Transparent;
            this.lbl飞行时间.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl飞行时间.ForeColor = System.Drawing.Color.White;
            this.lbl飞行时间.Location = new System.Drawing.Point(94, 40);
            this.lbl飞行时间.Name = "lbl飞行时间";
            this.lbl飞行时间.Size = new System.Drawing.Size(49, 20);
            this.lbl飞行时间.TabIndex = 7;
            this.lbl飞行时间.Text = "00:00";
            // 
            // kLabel17
            // 
            this.kLabel17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kLabel17.BackColor = System.Drawing.Color.Transparent;
            this.kLabel17.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel17.ForeColor = System.Drawing.Color.White;
            this.kLabel17.Location = new System.Drawing.Point(181, 10);
            this.kLabel17.Name = "kLabel17";
            this.kLabel17.Size = new System.Drawing.Size(100, 20);
            this.kLabel17.TabIndex = 38;
            this.kLabel17.Text = "回家距离：";
            this.kLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel18
            // 
            this.kLabel18.BackColor = System.Drawing.Color.Transparent;
            this.kLabel18.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel18.ForeColor = System.Drawing.Color.White;
            this.kLabel18.Location = new System.Drawing.Point(4, 67);
            this.kLabel18.Name = "kLabel18";
            this.kLabel18.Size = new System.Drawing.Size(95, 20);
            this.kLabel18.TabIndex = 37;
            this.kLabel18.Text = "目标航点：";
            this.kLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel16
            // 
            this.kLabel16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kLabel16.BackColor = System.Drawing.Color.Transparent;
            this.kLabel16.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel16.ForeColor = System.Drawing.Color.White;
            this.kLabel16.Location = new System.Drawing.Point(179, 39);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }

        #endregion
    }
}
