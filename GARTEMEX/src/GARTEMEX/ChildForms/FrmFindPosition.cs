/*
 * Lets the user type a latitude and longitude and asks the owning main window to move its map
 * there. The constructor localizes the title and controls from the English language packet file,
 * and in some runs writes that file back. InitializeComponent hides and disables the address row,
 * so the visible path is the coordinate search: check both boxes, parse both, then call
 * SetGMapPosition on the FrmMain owner. Input problems show a localized prompt and focus the box;
 * exceptions are only logged.
 */
using System;
using System.Windows.Forms;
using GARTEMEX.Common;
using GARTEMEX.Common.Helper;
using GARTEMEX.UI;
using GARTEMEX.UI.KControls;
using System.Xml.Linq;

namespace GARTEMEX.ChildForms
{
    /// <summary>
    /// 显示位置查找框
    /// </summary>
    public partial class FrmFindPosition : KFrmBaseChild
    {
        private KButtonPicture btn搜索位置;
        private KLabel kLabel1;
        private KLabel lblLatLng;
        private KTextBox txt位置;
        private KTextBox txt纬度;
        private KLabel lblN;
        private KLabel lblE;
        private KTextBox txt经度;
        private KButtonPicture btn搜索经纬度;
        private Panel panel1;
        #region 窗体构造函数

        public FrmFindPosition()
        {
            InitializeComponent();

            this.Text = LanguageHelper.GetText("T602", Global.CurrentLanguage.Logogram, "位置查找");

            // The path and file are checked before each load, since XElement.Load throws if the
            // file is missing.
            XMLHelper.CheckPathAndFile(GARTEMEX.UI.LanguageHelper.ConfigEnglish3, "LanguagePacket");
            XElement doc = XElement.Load(GARTEMEX.UI.LanguageHelper.ConfigEnglish3);
            LanguageHelper.RecuriseUpdateControls(this, doc, 0, Global.CurrentLanguage.ID, "cn", Global.CurrentLanguage.Logogram);
            // RecuriseUpdateControls works on doc in memory; it reaches disk only when this run is
            // set to save control names.
            if (LanguageHelper.CurrentRunIsSaveControlName)
            {
                //保存控件名称
                doc.Save(GARTEMEX.UI.LanguageHelper.ConfigEnglish3);
            }
            if (LanguageHelper.CurrentRunIsExtractText)
            {
                // Reloads from disk rather than reusing doc, so it sees anything saved just above,
                // then saves what RecuriseCheckControls leaves in doc1.
                XMLHelper.CheckPathAndFile(GARTEMEX.UI.LanguageHelper.ConfigEnglish3, "LanguagePacket");
                XElement doc1 = XElement.Load(GARTEMEX.UI.LanguageHelper.ConfigEnglish3);
                LanguageHelper.RecuriseCheckControls(this, doc1);
                doc1.Save(GARTEMEX.UI.LanguageHelper.ConfigEnglish3);
            }
        }

        #endregion

        private void btn搜索位置_Click(object sender, EventArgs e)
        {
            try
            {
                // Whitespace-only input counts as empty and gets the T035 prompt.
                if (string.IsNullOrEmpty(this.txt位置.Text.Trim()))
                {
                    string strMsg = LanguageHelper.GetText("T035", Global.CurrentLanguage.Logogram, "请输入位置！");
                    PublicMothod.KShowMsg("", strMsg, KDialogIcons.Info, false);
                    this.txt位置.Focus();
                    return;
                }

                //定位到指定点
                if (this.ParentFormEx != null && this.ParentFormEx is FrmMain)
                {
                    ((FrmMain)(this.ParentFormEx)).SetGMapPosition(this.txt位置.Text.Trim());
                }
            }
            catch (Exception ex)
            {
                //检索失败
                LogError(ex);
            }
        }

        private void btn搜索经纬度_Click(object sender, EventArgs e)
        {
            // Exceptions from parsing or SetGMapPosition are logged, not shown; when the owner is
            // missing or is not a FrmMain, the click does nothing.
            try
            {
                // Checks run in a fixed order: empty latitude, empty longitude, unparsable
                // latitude, unparsable longitude. The first that fails shows its prompt, focuses
                // that box and stops, so one click gives at most one prompt.
                if (string.IsNullOrEmpty(this.txt纬度.Text.Trim()))
                {
                    string strMsg = LanguageHelper.GetText("T036", Global.CurrentLanguage.Logogram, "请输入纬度！");
                    PublicMothod.KShowMsg("", strMsg, KDialogIcons.Info, false);
                    this.txt纬度.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(this.txt经度.Text.Trim()))
                {
                    string strMsg = LanguageHelper.GetText("T037", Global.CurrentLanguage.Logogram, "请输入经度！");
                    PublicMothod.KShowMsg("", strMsg, KDialogIcons.Info, false);
                    this.txt经度.Focus();
                    return;
                }

                double nLat = 0, nLng = 0;
                // Any text double.TryParse accepts goes on unchanged, e.g. 22.5 and 113.9 reach
                // SetGMapPosition as nLat 22.5 and nLng 113.9; no range is applied here.
                if (!double.TryParse(this.txt纬度.Text.Trim(), out nLat))
                {
                    string strMsg = LanguageHelper.GetText("T038", Global.CurrentLanguage.Logogram, "请输入有效的纬度！");
                    PublicMothod.KShowMsg("", strMsg, KDialogIcons.Info, false);
                    this.txt纬度.Focus();
                    return;
                }
                if (!double.TryParse(this.txt经度.Text.Trim(), out nLng))
                {
                    string strMsg = LanguageHelper.GetText("T039", Global.CurrentLanguage.Logogram, "请输入有效的经度！");
                    PublicMothod.KShowMsg("", strMsg, KDialogIcons.Info, false);
                    this.txt经度.Focus();
                    return;
                }

                //定位到指定点
                if (this.ParentFormEx != null && this.ParentFormEx is FrmMain)
                {
                    ((FrmMain)(this.ParentFormEx)).SetGMapPosition(nLat, nLng);
                }
            }
            catch (Exception ex)
            {
                //检索失败
                LogError(ex);
            }
        }

        //记录错误到日志中
        private void LogError(Exception ex)
        {
            LogHelper.Error(typeof(FrmSetPosition), ex);
        }
        /// <summary>
        /// These helpers forward a message, or an exception text plus message, to LogHelper under
        /// the same type tag as LogError(Exception).
        /// </summary>
        private void LogError(string msg)
        {
            LogHelper.Error(typeof(FrmSetPosition), msg);
        }
        private void LogShowError(Exception ex, string msg)
        {
            LogHelper.ShowError(typeof(FrmSetPosition), ex.ToString(), msg);
        }
        private void LogInfo(string msg)
        {
            LogHelper.Info(typeof(FrmSetPosition), msg);
        }

    }
}
