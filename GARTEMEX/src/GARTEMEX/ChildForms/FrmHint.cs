/*
 * A modal yes/no prompt whose captions and title come from LanguageHelper with Chinese fallbacks.
 * Construct it, then call one ShowDialog overload: it sets the title, puts the trimmed hint in the
 * label, hides the cancel button when asked, and runs the base modal loop. The confirm button or
 * Enter returns OK and the cancel button returns Cancel; with cancel hidden, confirm closes and
 * disposes the form instead.
 */
using System;
using System.Windows.Forms;
using GARTEMEX.Common.Helper;
using GARTEMEX.UI;
using GARTEMEX.Common;
using GARTEMEX.UI.KControls;
namespace GARTEMEX.ChildForms
{
    /// <summary>
    /// 提示窗口
    /// </summary>
    public partial class FrmHint : KFrmBaseChild
    {
        private Label lbl提示信息;
        private KButtonPicture btn取消;
        private KButtonPicture btn确定;
        private Panel pnl图标;

        #region 窗体构造函数
        /// <summary>
        /// Default captions are localized as no (T989) and yes (T990).
        /// </summary>
        public FrmHint()
        {
            InitializeComponent();

            string sCancel = LanguageHelper.GetText("T989", Global.CurrentLanguage.Logogram, "否");
            this.btn取消.K_Text = sCancel;
            string sOK = LanguageHelper.GetText("T990", Global.CurrentLanguage.Logogram, "是");
            this.btn确定.K_Text = sOK;
        }
        /// <summary>
        /// Only the exact text 低电压返航 relabels the buttons as cancel and return (T998, T505); any
        /// other value keeps the captions 取消 and 确定 from InitializeComponent, and a null str
        /// throws.
        /// </summary>
        public FrmHint(string str)
        {
            InitializeComponent();
            if (str.Equals("低电压返航"))
            {
                string strCancel = LanguageHelper.GetText("T998", Global.CurrentLanguage.Logogram, "取消");
                this.btn取消.K_Text = strCancel;
                string strReturn = LanguageHelper.GetText("T505", Global.CurrentLanguage.Logogram, "返航");
                this.btn确定.K_Text = strReturn;
            }
        }
        #endregion

        /// <summary>
        /// 显示弹出提示框
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="hint">提示信息</param>
        /// <param name="icon">图标</param>
        /// <param name="isCancel">是否显示取消按钮</param>
        public DialogResult ShowDialog(string title, string hint, KDialogIcons icon = KDialogIcons.Info, bool isCancel = true)
        {
            // Nothing makes the button visible again, so a reused FrmHint stays without its cancel
            // button.
            if (!isCancel)
            {
                btn取消.Visible = false;
            }
            // A null or empty title falls back to key T997; hint must not be null, since Trim
            // would throw.
            if (string.IsNullOrEmpty(title))
            {
                string strTitle = LanguageHelper.GetText("T997", Global.CurrentLanguage.Logogram, "操作提示");
                this.Text = strTitle;
            }
            else
            {
                this.Text = title;
            }
            lbl提示信息.Text = hint.Trim();
            switch (icon)
            {
                case KDialogIcons.None:
                    break;
                case KDialogIcons.Info:
                    break;
                case KDialogIcons.Ask:
                    break;
                case KDialogIcons.Warning:
                    break;
                default:
                    break;
            }
            return this.ShowDialog();
        }

        /// <summary>
        /// Behaves like ShowDialog(title, hint, icon, isCancel), except that icon has no default
        /// and must be passed.
        /// </summary>
        public DialogResult ShowIndexDialog(string title, string hint, KDialogIcons icon, bool isCancel = true)
        {
            if (!isCancel)
            {
                btn取消.Visible = false;
            }
            if (string.IsNullOrEmpty(title))
            {
                string strTitle = LanguageHelper.GetText("T997", Global.CurrentLanguage.Logogram, "操作提示");
                this.Text = strTitle;
            }
            else
            {
                this.Text = title;
            }
            lbl提示信息.Text = hint.Trim();
            switch (icon)
            {
                case KDialogIcons.None:
                    break;
                case KDialogIcons.Info:
                    break;
                case KDialogIcons.Ask:
                    break;
                case KDialogIcons.Warning:
                    break;
                default:
                    break;
            }
            return this.ShowDialog();
        }

        private void btn确定_Click(object sender, EventArgs e)
        {
            try
            {
                // With cancel hidden the dialog closes itself rather than setting DialogResult;
                // the empty catch ignores any error from Close or Dispose.
                if (!btn取消.Visible)
                {
                    this.Close();
                    this.Dispose();
                }
                else
                    this.DialogResult = DialogResult.OK;
            }
            catch (Exception)
            {
                //失败
            }
        }

        private void btn取消_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void FrmHint_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter sets OK whether or not cancel is shown, which ends the modal ShowDialog; other
            // keys are ignored.
            if (e.KeyCode == Keys.Enter)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

    }
}
