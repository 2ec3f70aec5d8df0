/*
 * A settings child form derived from KFrmBaseChild, holding references to a large set of tab,
 * panel, group box, label, button, combo box and text box controls. Its constructor runs in a
 * fixed order. It calls InitializeComponent, keeps the FrmMain reference and sets the title
 * through LanguageHelper. It then loads the language XML file and passes this form and the loaded
 * tree to LanguageHelper. Depending on two LanguageHelper flags, it writes that tree back or
 * extracts text into the same file. Finally it switches the form to double-buffered user painting
 * and sets three combo boxes to index 0.
 */
using GARTEMEX.Common.Helper;
using GARTEMEX.Download;


using GARTEMEX.UI;
using GARTEMEX.UI.KControls;
using GARTEMEX.UI.KControls.KTextBoxs;

using Microsoft.Win32;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;


namespace GARTEMEX
{
    public partial class FrmSysSet : ChildForms.KFrmBaseChild
    {
        /// <summary>
        /// Starts as null and is assigned only in the constructor, so it holds whatever FrmMain
        /// instance was passed in, including null if the caller passed null.
        /// </summary>
        FrmMain _frmMain = null;

        /// <summary>
        /// None of these control fields has an initializer, so each stays null until it is
        /// assigned; any code that reads them, such as the three combo boxes set at the end of the
        /// constructor, must run after they are created.
        /// </summary>
        private KTabSelectorHorizontal tabSelectorAdvancedSetup;
        private KTabControl kTabControl1;
        private TabPage tabPage1;
        private Panel panel2;
        private KButtonPicture kButtonPicture3;
        private KButtonPicture kButtonPicture2;
        private KTSetSelector ktSetSelector设置参数设置;
        private Panel pnl设置参数设置;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private KTSetSelector ktSetSelector设置软件界面;
        private Panel pnl设置软件界面;
        private KGroupBoxEx groupBox14;
        private KGroupBoxEx groupBox语音设置;
        private KTSetSelector ktSetSelector设置固件升级;
        private Panel pnl设置固件升级;
        private KGroupBoxEx groupBox固件升级;
        private KLabel kLabel23;
        private KLabel kLabel24;
        private KLabel kLabel25;
        private KButtonPicture btn读取飞行参数;
        private KPanelEx kPanelEx安装向导;
        private KGroupBoxEx kGroupBoxEx1;
        private KButtonPicture btn飞控安装向导;
        private KPanelEx kPanelEx无内容;
        private KPanelEx kPanelEx初始设置;
        private KPanelEx kPanelEx起降设置;
        private KGroupBoxEx groupBox起降设置;
        private KGroupBoxEx groupBox初始设置;
        private KButtonPicture btn设置增稳方向;
        private KButtonPicture btn方向增稳方向;
        private KButtonPicture btn升降增稳方向;
        private KButtonPicture btn油门增稳方向;
        private KButtonPicture btn副翼增稳方向;
        private KLabel kLabel28;
        private KLabel kLabel27;
        private KLabel kLabel26;
        private KLabel kLabel8;
        private KButtonPicture btn设置空速校正;
        private KButtonPicture btn设置盘旋半径;
        private KButtonPicture btn设置巡航油门;
        private KButtonPicture btn设置飞行速度;
        private KTextBoxWithAddSubtract txt空速校正;
        private KTextBoxWithAddSubtract txt盘旋半径;
        private KTextBoxWithAddSubtract txt巡航油门;
        private KTextBoxWithAddSubtract txt飞行速度;
        private KComboBox cbo飞控安装方向;
        private KComboBox cbo飞机类型;
        private KLabel kLabel9;
        private KLabel kLabel7;
        private KLabel kLabel6;
        private KLabel kLabel5;
        private KLabel kLabel4;
        private KButtonPicture btn确定飞控安装方向;
        private KLabel kLabel3;
        private KButtonPicture btn设置飞机类型;
        private KLabel kLabel1;
        private KPanelEx kPanelEx航线设置;
        private KGroupBoxEx groupBox6;
        private KPanelEx kPanelEx围栏设置;
        private KGroupBoxEx groupBox5;
        private KPanelEx kPanelEx舵机行程;
        private KGroupBoxEx groupBox4;
        private KPanelEx kPanelEx1PID;
        private KGroupBoxEx groupBox3;
        private KTextBoxWithAddSubtract kTextBoxWithAddSubtract2;
        private KTextBoxWithAddSubtract kTextBoxWithAddSubtract1;
        private KLabel kLabel21;
        private KLabel kLabel20;
        private KButtonPicture btn确定PID方向;
        private KButtonPicture btn确定PID俯仰;
        private KButtonPicture btn确定PID横滚;
        private KButtonPicture btn确定PID油门;
        private KButtonPicture btn确定PID高度;
        private KButtonPicture btn确定PID转弯;
        private KTextBoxPID txtPID方向;
        private KTextBoxPID txtPID俯仰;
        private KTextBoxPID txtPID横滚;
        private KTextBoxPID txtPID油门;
        private KTextBoxPID txtPID高度;
        /// <summary>
        /// Several fields here and further down are typed as the standard WinForms Label,
        /// LinkLabel, TextBox, CheckBox or Panel rather than the K-prefixed types, so they expose
        /// only the stock WinForms members.
        /// </summary>
        private Label kLabel19;
        private Label kLabel18;
        private Label kLabel17;
        private KTextBoxPID txtPID转弯;
        private KLabel kLabel16;
        private KLabel kLabel15;
        private KLabel kLabel14;
        private KLabel kLabel13;
        private KLabel kLabel12;
        private KLabel kLabel11;
        private KPanelEx kPanelEx电池配置;
        private KGroupBoxEx groupBox2;
        private KPanelEx kPanelEx相机设置;
        private KGroupBoxEx groupBox相机设置;
        private KPanelEx kPanelEx遥控模式;
        private KGroupBoxEx groupBox遥控模式;
        private KPanelEx kPanelEx文件路径;
        private KGroupBoxEx kGroupBoxEx3;
        private KPanelEx kPanelEx界面模式;
        private KGroupBoxEx kGroupBoxEx2;
        private KPanelEx kPanelEx向导设置;
        private KGroupBoxEx groupBox12;
        private KPanelEx kPanelEx错误提示;
        private KGroupBoxEx groupBox13;
        private KPanelEx kPanelEx按钮配置;
        private KPanelEx kPanelEx语音设置;
        private KPanelEx kPanelEx技术支持;
        private KGroupBoxEx groupBox22;
        private KPanelEx kPanelEx固件升级;
        private KLabel kLabel31;
        private KLabel kLabel29;
        private KLabel kLabel10;
        private KButtonPicture btn设置开伞高度;
        private KTextBoxWithAddSubtract txt开伞高度;
        private KLabel kLabel30;
        private KButtonPicture btn设置自动降落模式;
        private KButtonPicture btn设置自动起飞高度;
        private KComboBox cbo自动降落模式;
        private KTextBoxWithAddSubtract txt自动起飞高度;
        private KButtonPicture btn设置起飞攻角;
        private KTextBoxWithAddSubtract txt起飞攻角;
        private KComboBox cbo遥控方式;
        private KLabel kLabel32;
        private KLabel kLabel33;
        private KComboBox cbo遥控SW2下;
        private KComboBox cbo遥控SW2中;
        private KComboBox cbo遥控SW2上;
        private KComboBox cbo遥控SW1下;
        private KComboBox cbo遥控SW1中;
        private KComboBox cbo遥控SW1上;
        private KButtonPicture btn设置遥控SW2;
        private KButtonPicture btn设置控制方式;
        private KLabel kLabel39;
        private KLabel kLabel38;
        private KButtonPicture btn设置拍照电频;
        private KButtonPicture btn设置相机参数;
        private KComboBox cbo拍照反向;
        private KLabel kLabel37;
        private KLabel kLabel36;
        private KTextBoxWithAddSubtract txt报警电压;
        private KTextBoxWithAddSubtract txt满电电压;
        private KButtonPicture kButtonPicture27;
        private KButtonPicture kButtonPicture26;
        private KButtonPicture btn设置报警电压;
        private KButtonPicture btn设置满电电压;
        private Label kLabel45;
        private Label kLabel44;
        private KLabel kLabel43;
        private KLabel kLabel42;
        private KLabel kLabel41;
        private KLabel kLabel40;
        private KTextBoxPID kTextBoxPID6;
        private KTextBoxPID kTextBoxPID5;
        private KTextBoxPID kTextBoxPID4;
        private KTextBoxPID kTextBoxPID3;
        private KTextBoxPID kTextBoxPID2;
        private KTextBoxPID kTextBoxPID1;
        private KLabel kLabel47;
        private KLabel kLabel46;
        private KButtonPicture kButtonPicture33;
        private KButtonPicture kButtonPicture32;
        private KButtonPicture kButtonPicture31;
        private KButtonPicture kButtonPicture30;
        private KButtonPicture kButtonPicture29;
        private KButtonPicture kButtonPicture28;
        private KButtonPicture btn设置高度围栏;
        private KButtonPicture btn设置半径围栏;
        private KTextBoxWithAddSubtract kTextBoxWithAddSubtract11;
        private KTextBoxWithAddSubtract txt半径围栏;
        private KPanelEx kPanelEx返航设置;
        private KGroupBoxEx kGroupBoxEx4;
        private KLabel kLabel49;
        private KButtonPicture btn设置缓冲距离;
        private KTextBoxWithAddSubtract txt缓冲距离;
        private KLabel lbl缓冲距离;
        private CheckBox chk风速过大返航;
        private CheckBox chk通讯中断返航;
        private CheckBox chk低压返航;
        private CheckBox checkBox6;
        private CheckBox checkBox5;
        private CheckBox checkBox4;
        private KLabel kLabel51;
        private KComboBox kComboBox11;
        private KLabel kLabel50;
        private KButtonPicture btn设置地图文件路径;
        private KButtonPicture btn设置降落点文件路径;
        private KButtonPicture btn设置航线文件路径;
        private KButtonPicture btn设置日志文件路径;
        private TextBox txt地图文件路径;
        private TextBox txt降落点路径;
        private TextBox txt航线文件路径;
        private TextBox txt日志文件路径;
        private KLabel kLabel55;
        private KLabel kLabel54;
        private KLabel kLabel53;
        private KLabel kLabel52;
        private KRadioButton kRadioButton4;
        private KRadioButton kRadioButton3;
        private KLabel kLabel59;
        private KLabel kLabel58;
        private KLabel kLabel57;
        private KLabel kLabel56;
        private KButtonPicture kButtonPicture8;
        private KLabel kLabel22;
        private KButtonPicture kButtonPicture7;
        private KButtonPicture kButtonPicture6;
        private KComboBox kComboBox13;
        private KComboBox kComboBox12;
        private KLabel kLabel62;
        private LinkLabel llb公司官网;
        private Label kLabel65;
        private Label kLabel64;
        private Label kLabel63;
        private KButtonPicture btn读取增稳方向;
        private KButtonPicture btn记录中立值;
        private KButtonPicture btn陀螺仪初始化;
        private KLabel kLabel66;
        private KTextBoxWithAddSubtract txt电压校正系数;
        private KTextBoxWithAddSubtract txt电池容量;
        private KLabel kLabel68;
        private KLabel kLabel67;
        private KButtonPicture btn设置电压校正系数;
        private KButtonPicture btn设置电池容量;
        private Panel panel1;
        private TextBox textBox1;
        private Panel pnl正在读取数据;
        private Label label1;
        private KButtonPicture btn写入Flash2;
        private KButtonPicture btn油门记录;
        private KComboBox cbo油门记录;
        private KLabel kLabel70;
        private KButtonPicture btn开伞设置;
        private KComboBox cbo开伞设置;
        private KLabel kLabel71;
        private KButtonPicture btn设置起飞油门;
        private KTextBoxWithAddSubtract txt起飞油门;
        private KLabel kLabel72;
        private KRadioButton rbtn原地盘旋;
        private KRadioButton rbtn指点飞行;
        private KRadioButton rbtn航线飞行;
        private CheckBox chkASOpenToffGuide;
        private CheckBox checkBox1;
        private Label label3;
        private Label label2;
        private Label lbl版本号;
        private Label label6;
        private Label label5;
        private KRadioButton rbtn定向飞行;
        private KLabel lbl拍照间隔;
        private KLabel lbl拍照模式;
        private KLabel lblPOS延迟;
        private KComboBox cboCameraMode;
        private KTextBoxWithAddSubtract txt拍照间隔;
        private KButtonPicture btn设置POS延迟;
        private KTextBoxWithAddSubtract txtPOS;
        private KButtonPicture btn设置拍照间隔;
        private KButtonPicture btn设置拍照模式;
        /// <summary>
        /// Initialized to null, and the constructor shown here never assigns it, so any code using
        /// it must allow for null.
        /// </summary>
        private IContainer components = null;

        #region 构造方法
        /// <summary> 构造方法
        /// 
        /// </summary>
        /// <param name="frmMain"></param>
        public FrmSysSet(FrmMain frmMain)
        {

            // Must come first: every later step reads controls, so running them earlier would hit
            // null fields and throw a NullReferenceException.
            InitializeComponent();
            // Saved after the controls exist; nothing else in the constructor reads it.
            _frmMain = frmMain;
            // The title comes from LanguageHelper.GetText, called with the key "T600", the current
            // language's Logogram and a literal string as its third argument.
            this.Text = LanguageHelper.GetText("T600", Global.CurrentLanguage.Logogram, "高级设置");

            //langauge
            XMLHelper.CheckPathAndFile(LanguageHelper.ConfigEnglish2, "LanguagePacket");
            // XElement.Load throws if the file is absent or is not well-formed XML; the
            // CheckPathAndFile call just before receives the same path and the root name
            // "LanguagePacket".
            var root = System.Xml.Linq.XElement.Load(LanguageHelper.ConfigEnglish2);
            // Passes this form, the in-memory root, 0, the current language ID, the string "cn"
            // and the Logogram; any change this call makes to root reaches the file only through
            // the save inside the following if block.
            LanguageHelper.RecuriseUpdateControls(this, root, 0, Global.CurrentLanguage.ID, "cn", Global.CurrentLanguage.Logogram);

            // When this flag is false, the loaded tree is discarded after the call above and the
            // file on disk is left as it was.
            if (LanguageHelper.CurrentRunIsSaveControlName)
            {
                // XElement.Save overwrites the whole file at ConfigEnglish2 with the current tree.
                root.Save(LanguageHelper.ConfigEnglish2);
            }

            // This block reads the file again into a separate tree. If both flags are true, the
            // save at the end of the block above happens first, so this reload sees those changes.
            // The save at the end of this block then writes last and decides the final file
            // contents.
            if (LanguageHelper.CurrentRunIsExtractText)
            {
                //提取文本
                XMLHelper.CheckPathAndFile(LanguageHelper.ConfigEnglish2, "LanguagePacket");
                // A fresh XElement, independent of root, so RecuriseCheckControls works on the
                // on-disk state rather than on the tree used above.
                var rootExtractText = System.Xml.Linq.XElement.Load(LanguageHelper.ConfigEnglish2);
                LanguageHelper.RecuriseCheckControls(this, rootExtractText);
                // Writes the extraction result over the same ConfigEnglish2 path that root may
                // have been saved to.
                rootExtractText.Save(LanguageHelper.ConfigEnglish2);
            }









            // UserPaint makes the control paint itself rather than leave it to the operating
            // system. AllPaintingInWmPaint ignores WM_ERASEBKGND so background and content are
            // drawn in one pass. DoubleBuffer draws into an off-screen buffer first; together
            // these reduce flicker.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            // SetStyle only records the flags; UpdateStyles applies them to the existing window
            // handle. The styles affect this form only, not its child controls.
            this.UpdateStyles();

            // Only the three SW1 combo boxes get index 0 here; the three SW2 combo boxes keep
            // whatever selection they have after InitializeComponent.
            this.cbo遥控SW1上.K_SelectidIndex = 0;
            this.cbo遥控SW1中.K_SelectidIndex = 0;
            this.cbo遥控SW1下.K_SelectidIndex = 0;
        }


        /// <summary>
        /// Public, starts as null and is not assigned in the constructor, so readers must check for
        /// null before using it.
        /// </summary>
        public GARTEMEX.ChildForms.FrmASCamera _frmASCamera = null;

        #endregion
    }
}
