/*
 * Holds the controls of a Windows Forms window as private fields of a partial Form class, and
 * defines how the window is constructed and disposed. The fields are standard TabPages, KPanel and
 * KPanelBox containers, and many K-prefixed labels, picture buttons, combo boxes and text boxes.
 * Of these, only aTabControl1, kPanel11, kPanel14 and components are read or written by the
 * constructor and Dispose below. The constructor runs InitializeComponent first, then selects the
 * first page of aTabControl1 and shows kPanel11 and kPanel14 when that page reads back as
 * selected. Dispose releases the components container before the base Form cleans up.
 */
using System.ComponentModel;
using System.Windows.Forms;
using GARTEMEX.UI.KControls;
using GARTEMEX.Common;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using System.Collections.Concurrent;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using FYLink;
using GARTEMEX.UI.KControls.WTabControl;


 
namespace GARTEMEX
{
    public partial class BackMainForm2 : Form
    {
        /// <summary>
        /// The page fields come in pairs: each System.Windows.Forms.TabPage field is followed by a
        /// KPanel field such as pnl飞行信息 or pnl设置. None of these fields is touched by the
        /// constructor or Dispose, so they stay null unless InitializeComponent assigns them.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl参数;
        private System.Windows.Forms.TabPage tabPage飞行信息;
        private KPanel pnl飞行信息;
        private KPanel pnl飞行信息1;
        /// <summary>
        /// Each KPanelBox here is declared next to a KPanel of matching name, as with kPanelBox系统信息
        /// and kPanel电池信息 or kPanelBox位置距离 and kPanel位置距离. The lbl fields hold values, while the
        /// numbered kLabel fields sit between them with no value-specific names.
        /// </summary>
        private KPanelBox kPanelBox系统信息;
        private KPanel kPanel电池信息;
        private KLabel lbl消耗电量值;
        private KLabel lbl消耗电量;
        private KLabel lbl飞控电压;
        private KLabel lbl动力电压;
        private KLabel lbl飞控温度;
        private KLabel lbl电流;
        private KLabel kLabel22;
        private KLabel kLabel21;
        private KLabel kLabel20;
        private KLabel kLabel19;
        private KPanelBox kPanelBox位置距离;
        private KPanel kPanel位置距离;
        private KLabel lbl航线偏差值;
        private KLabel lbl当前航点;
        private KLabel lbl航线偏差;
        private KLabel lbl纬度;
        private KLabel lbl经度;
        private KLabel lbl飞行距离;
        private KLabel lbl回家距离;
        private KLabel lbl目标距离;
        private KLabel lbl飞行时间;
        private KLabel kLabel17;
        private KLabel kLabel18;
        private KLabel kLabel16;
        private KLabel kLabel15;
        private KLabel kLabel14;
        private KLabel kLabel13;
        private KLabel kLabel12;
        private KPanelBox panelBox飞行参数;
        private KPanel kPanel飞行参数;
        private KLabel lbl卫星;
        private KLabel lbl电量;
        private KLabel lbl信号强度;
        private KLabel lbl目标高度;
        private KLabel lbl海拔高度;
        private KLabel lbl气压高度;
        private KLabel lbl空速;
        private KLabel lblGPS速度;
        private KLabel lbl目标速度;
        private KLabel kLabel9;
        private KLabel kLabel10;
        private KLabel kLabel11;
        private KLabel kLabel8;
        private KLabel kLabel7;
        private KLabel kLabel4;
        private KLabel kLabel6;
        private KLabel kLabel5;
        private KLabel kLabel1;
        private KPictureBox pic卫星;
        private KPictureBox kPictureBox电量显示;
        private KPictureBox kPictureBox信号强度;
        private KPanelBox kPanelBox仪表盘;
        private KPanel kPanel实时界面设置;
        /// <summary>
        /// The KTextBoxWithAddSubtract fields and the KButtonPicture fields declared after them
        /// appear in matching pairs by name, such as txt设置目标高度 with btn确定目标高度 and txt设置目标速度 with
        /// btn确定目标速度. No handler that links them appears in this class body.
        /// </summary>
        private KTextBoxWithAddSubtract txt设置目标高度;
        private KTextBoxWithAddSubtract txt设置目标速度;
        private KLabel kLabel26;
        private KLabel kLabel24;
        private KButtonPicture btn清除轨迹;
        private KButtonPicture btn自动拍照;
        private KButtonPicture btn单张拍照;
        private KButtonPicture btn确定目标高度;
        private KButtonPicture btn确定目标速度;
        private System.Windows.Forms.TabPage tabPage设置;
        private KPanel pnl设置;
        private KPanelBox kPanelBox7;
        private KPanel kPanel7;
        private KButtonPicture btn拍摄测试;
        private KButtonPicture btn开伞测试;
        private KButtonPicture btn陀螺仪初始化;
        private KButtonPicture btn空速初始化;
        /// <summary>
        /// The four txt增益 boxes share this group with two buttons, btn设置增益控制 and btn读取增益控制, whose
        /// names differ only in their verb.
        /// </summary>
        private KPanelBox kPanelBox增益控制;
        private KPanel kPanel8;
        private KTextBoxWithAddSubtract txt增益方向;
        private KTextBoxWithAddSubtract txt增益油门;
        private KTextBoxWithAddSubtract txt增益升降;
        private KTextBoxWithAddSubtract txt增益副翼;
        private KButtonPicture btn设置增益控制;
        private KLabel label37;
        private KLabel label39;
        private KButtonPicture btn读取增益控制;
        private KLabel label36;
        private KLabel label38;
        private KPanelBox kPanelBox9;
        private KPanel kPanel9;
        private System.Windows.Forms.TabPage tabPage规划;
        private KPanel pnl规划;
        private KPanel kPanel规划1;
        private KPanelBox kPanelBox1;
        private KPanel kPanel4;
        private KButtonPicture btn保存降落点;
        private KPanelBox kPanelBox5;
        private KPanel kPanel17;
        private KLabel lbl航线间距;
        private KLabel lbl作业航程;
        private KLabel lbl拍照面积;
        private KLabel lbl起飞航线;
        private KLabel lbl拍照间距;
        private KLabel lbl预计航时;
        private KLabel kLabel3;
        private KLabel kLabel2;
        private KLabel kLabel23;
        private KLabel kLabel25;
        private KLabel kLabel28;
        private KLabel kLabel29;
        private KPanelBox kPanelBox航线参数;
        private KPanel kPanel1航线参数;
        private KLabel kLabel39;
        private KLabel kLabel38;
        private KLabel kLabel37;
        private KLabel kLabel36;
        private KLabel kLabel35;
        private KLabel kLabel34;
        private KLabel kLabel33;
        private KLabel kLabel32;
        private KLabel kLabel30;
        private KLabel kLabel27;
        /// <summary>
        /// The three KComboBox fields and the four point buttons btnA点 to btnD点 sit with six
        /// KTextBoxWithAddSubtract inputs in the same group of declarations.
        /// </summary>
        private KComboBox cbo起飞航线;
        private KComboBox cbo飞行模式;
        private KComboBox cbo相机型号;
        private KButtonPicture btnD点;
        private KButtonPicture btnC点;
        private KButtonPicture btnB点;
        private KButtonPicture btnA点;
        private KTextBoxWithAddSubtract txt航向重叠率;
        private KTextBoxWithAddSubtract txt旁向重叠率;
        private KTextBoxWithAddSubtract txt地面分辨率;
        private KTextBoxWithAddSubtract txt单次航程;
        private KTextBoxWithAddSubtract txt航线高度;
        private KTextBoxWithAddSubtract txt巡航速度;
        private KPanelBox kPanelBox航线规划;
        private KPanel kPanel10;
        private KButtonPicture btn保存航点;
        private KButtonPicture btn多边形规划;
        private KButtonPicture btn清除航线;
        private KButtonPicture btn载入航点;
        private KButtonPicture btn带状规划;
        private KButtonPicture btn矩形规划;
        private KPanel kPanel规划2;
        private KPanel kPanel12;
        private KButtonPicture btn生成轨迹;
        /// <summary>
        /// This page has two sets of save and load buttons with a 2 suffix, btn保存航点2 and btn载入航点2.
        /// They are separate fields from btn保存航点 and btn载入航点 on the page above, so each pair needs
        /// its own handler.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage航线;
        private KPanel pnl航线;
        private KPanel kPanel2;
        private KPanel kPanel3;
        private KButtonPicture btn循环;
        private KButtonPicture btn保存航点2;
        private KButtonPicture btn载入航点2;
        private KPanel pnl航线1;
        private KPanelBox kPanelBox6;
        private KPanel kPanel航点标题;
        private KPanel pnl航线任务;
        private KPanel pnl航线3;
        private KPanel kPanel6;
        private KButtonPicture btn下载航点;
        private KButtonPicture btn清除航点;
        private KButtonPicture btn上传航点;
        private System.Windows.Forms.TabPage tabPage回放;
        private KPanelBox kPanelBox13;
        private KPanel kPanel1;
        private KButtonPicture btn打开轨迹文件;
        /// <summary>
        /// A few fields use the plain System.Windows.Forms.Label type instead of the K-prefixed
        /// label types. Replacing their type would change the properties that can be set on them.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private KPanel kPanel13;
        /// <summary>
        /// The KLabelEx fields run as blocks of value labels, with lblEx prefixes, followed by
        /// numbered kLabelEx caption fields. A plain label such as label11 or label10 separates one
        /// block from the next.
        /// </summary>
        private KLabelEx lblEx风向;
        private KLabelEx kLabelEx14;
        private KLabelEx lblEx目标速度;
        private KLabelEx kLabelEx13;
        private KLabelEx lblEx目标高度;
        private KLabelEx kLabelEx26;
        private System.Windows.Forms.Label label11;
        private KLabelSpecial kLabelSpecial1;
        private KLabelEx lblExZ变化率;
        private KLabelEx lblExY变化率;
        private KLabelEx lblExX变化率;
        private KLabelEx kLabelEx15;
        private KLabelEx lblExZ角速度;
        private KLabelEx lblExY角速度;
        private KLabelEx lblExX角速度;
        private KLabelEx kLabelEx45;
        private KLabelEx lblExZ;
        private KLabelEx lblExY;
        private KLabelEx lblExX;
        private KLabelEx kLabelEx53;
        private KLabelEx kLabelEx54;
        private KLabelEx kLabelEx55;
        private KLabelEx kLabelEx56;
        private System.Windows.Forms.Label label10;
        private KLabelEx lblExGPS速度;
        private KLabelEx lblEx气压高度;
        private KLabelEx lblExGPS刷新率;
        private KLabelEx kLabelEx28;
        private KLabelEx kLabelEx29;
        private KLabelEx kLabelEx30;
        private KLabelEx lblEx纬度;
        private KLabelEx lblEx经度;
        private KLabelEx lblExGPS高度;
        private KLabelEx lblEx卫星颗数;
        private KLabelEx kLabelEx47;
        private KLabelEx kLabelEx48;
        private KLabelEx kLabelEx49;
        private KLabelEx kLabelEx50;
        private System.Windows.Forms.Label label9;
        private KLabelEx lblEx飞行时间;
        private KLabelEx lblEx目标航向;
        private KLabelEx lblEx航线偏差;
        private KLabelEx lblEx目标距离;
        private KLabelEx kLabelEx16;
        private KLabelEx kLabelEx17;
        private KLabelEx kLabelEx18;
        private KLabelEx kLabelEx21;
        private KLabelEx lblEx飞行距离;
        private KLabelEx lblEx当前航向;
        private KLabelEx lblEx回家距离;
        private KLabelEx lblEx目标航点;
        private KLabelEx kLabelEx35;
        private KLabelEx kLabelEx36;
        private KLabelEx kLabelEx37;
        private KLabelEx kLabelEx38;
        private System.Windows.Forms.Label label8;
        private KLabelEx lblEx油门舵中立值;
        private KLabelEx lblEx方向舵中立值;
        private KLabelEx lblEx升降舵中立值;
        private KLabelEx lblEx副翼舵中立值;
        private KLabelEx kLabelEx31;
        private KLabelEx kLabelEx32;
        private KLabelEx kLabelEx33;
        private KLabelEx kLabelEx34;
        private KLabelEx lblEx油门输出舵量;
        private KLabelEx lblEx方向输出舵量;
        private KLabelEx lblEx升降输出舵量;
        private KLabelEx lblEx副翼输出舵量;
        private KLabelEx kLabelEx39;
        private KLabelEx kLabelEx40;
        private KLabelEx kLabelEx41;
        private KLabelEx kLabelEx42;
        private System.Windows.Forms.Label label7;
        private KLabelEx lblEx消耗电量;
        private KLabelEx kLabelEx27;
        private KLabelEx lblEx电压值;
        private KLabelEx lblEx通讯质量;
        private KLabelEx lblEx版本固件;
        private KLabelEx lblEx横滚当前值;
        private KLabelEx lblEx俯仰当前值;
        private KLabelEx lblEx空速刷新率;
        private KLabelEx lblEx飞机布局;
        private KLabelEx kLabelEx19;
        private KLabelEx kLabelEx20;
        private KLabelEx lblEx版本固件标题;
        private KLabelEx kLabelEx22;
        private KLabelEx kLabelEx23;
        private KLabelEx kLabelEx24;
        private KLabelEx kLabelEx25;
        private KLabelEx kLabelEx10;
        private KLabelEx kLabelEx11;
        private KLabelEx lblEx电流值;
        private KLabelEx lblEx数传频率;
        private KLabelEx lblEx飞控温度;
        private KLabelEx lblEx横滚目标值;
        private KLabelEx lblEx俯仰目标值;
        private KLabelEx lblEx空速计速度;
        private KLabelEx lblEx当前模式;
        private KLabelEx kLabelEx9;
        private KLabelEx kLabelEx8;
        private KLabelEx kLabelEx5;
        private KLabelEx kLabelEx6;
        private KLabelEx kLabelEx7;
        private KLabelEx kLabelEx3;
        private KLabelEx kLabelEx4;
        private KLabelEx kLabelEx2;
        private KLabelEx kLabelEx1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Panda轨迹结束位置 and Panda轨迹开始位置 are kept under these exact names. Any code that refers to
        /// them must use the same identifiers.
        /// </summary>
        private System.Windows.Forms.Label Panda轨迹结束位置;
        private System.Windows.Forms.Label Panda轨迹开始位置;
        /// <summary>
        /// These three fields use distinct types, KIPBackground, KIPDialPlate and KIPDivdingRule,
        /// rather than the label and panel types used elsewhere.
        /// </summary>
        private KIPBackground kip背景;
        private KIPDialPlate kipDialPlate表盘;
        private KIPDivdingRule kipDivdingRule刻度尺;
        private KLabel lbl飞行模式;
        private KLabel kLabel40;
        private System.Windows.Forms.GroupBox groupBox1;
        private KLabel lblGPS高度;
        private KLabel kLabel31;
        private System.Windows.Forms.TabPage tabPage1;
        private KPanel kPanel5;
        private KButtonPicture btn设置回家点;
        private KButtonPicture btn设置起始点;
        /// <summary>
        /// aTabControl1 is of the ATabControl type, not System.Windows.Forms.TabControl. Its
        /// SelectedIndex is the only tab state that the constructor sets and reads back.
        /// </summary>
        private ATabControl aTabControl1;
        /// <summary>
        /// The constructor sets kPanel11's Visible property, so this field must be non-null once
        /// InitializeComponent has run.
        /// </summary>
        private KPanel kPanel11;
        private KLabel kLabel41;
        /// <summary>
        /// The constructor makes kPanel14 visible under the same index-0 condition as kPanel11.
        /// </summary>
        private KPanel kPanel14;
        private KLabel kLabel45;
        private KLabel kLabel42;
        private KLabel kLabel44;
        private KLabel kLabel43;
        private KComboBox cbo拍照点设置;
        private KTextBoxWithAddSubtract kTextBoxWithAddSubtract2;
        private KTextBoxWithAddSubtract kTextBoxWithAddSubtract1;
        private KTextBoxWithAddSubtract txtLat;
        private KTextBoxWithAddSubtract txtLng;
        private KTextBoxWithAddSubtract kTextBoxWithAddSubtract3;
        /// <summary>
        /// Starts as null. Dispose calls components.Dispose only when something has assigned this
        /// container, so a window without one still disposes without error.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order of steps matters. Every field is null until InitializeComponent has run, so
        /// touching aTabControl1 or the panels any earlier would throw a NullReferenceException.
        /// </summary>
        public BackMainForm2()
        {
            InitializeComponent();
            // Selecting index 0 here overrides whatever page the control would otherwise start on.
            aTabControl1.SelectedIndex = 0;
            // The index is read back from the control instead of assuming that the assignment
            // above took effect. If aTabControl1 reports 0, as it would after a plain assignment,
            // kPanel11 becomes visible; with any other value it keeps its current Visible state.
            if (aTabControl1.SelectedIndex == 0)
            {
                kPanel11.Visible = true;
            }
            // This repeats the same condition for kPanel14, so both panels are shown or both are
            // left as they were. A change to the condition in one check without the other would
            // split them.
            if (aTabControl1.SelectedIndex == 0)
            {
                kPanel14.Visible = true;
            }
        }

        /// <summary>
        /// Follows the standard Form disposal pattern. disposing is true when called through
        /// Dispose() and false when called from a finalizer, where managed objects must not be
        /// touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both parts of the condition are needed: components is released only on an explicit
            // dispose, and only if it is non-null.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // This runs on both paths, whether disposing is true or false, so the base Form always
            // gets to release its own resources after the container.
            base.Dispose(disposing);
        }
    }
}
