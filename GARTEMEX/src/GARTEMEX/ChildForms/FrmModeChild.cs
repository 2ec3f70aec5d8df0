/*
 * Warns the user that the flight mode has changed, showing the old and new mode names. The
 * operator either confirms, which closes the dialog, or asks to return home, which closes the
 * dialog and hands the request to the main form it was built with.
 */
using GARTEMEX.UI;
using GARTEMEX.UI.KControls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GARTEMEX.ChildForms
{
    public partial class FrmModeChild : KFrmBaseChild
    {

        private FrmMain _frmMain;
        private string _oldMode;
        private string _newMode;
        /// <summary>
        /// The label text is built as localized prefix + oldMode + localized middle + newMode, so
        /// the mode strings are shown exactly as passed in.
        /// </summary>
        public FrmModeChild(FrmMain frmMain,string oldMode, string newMode)
        {
            InitializeComponent();

            _frmMain = frmMain;
            _oldMode = oldMode;
            _newMode = newMode;
            string text1 = UI.LanguageHelper.GetText("T1460", Global.CurrentLanguage.Logogram, "请注意，当前模式从 ");
            string text2 = UI.LanguageHelper.GetText("T1461", Global.CurrentLanguage.Logogram, "  切换到 ");
            this.kLabel1.Text = text1 + oldMode+text2+ newMode;
            this.Text = UI.LanguageHelper.GetText("T997", Global.CurrentLanguage.Logogram, "Attention");
        }

        /// <summary>
        /// Sets no fields, so the label keeps its designer text and _frmMain stays null.
        /// </summary>
        public FrmModeChild()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmBlock_Load(object sender, EventArgs e)
        {
            if (_frmMain != null)
            {
                
            }
        }

        /// <summary>
        /// Centers horizontally on ParentFormEx but uses a fifth of the spare height vertically.
        /// For example, a 600-high parent and a 100-high dialog give a Y offset of (600-100)/5 =
        /// 100.
        /// </summary>
        private void FrmBlock_Shown(object sender, EventArgs e)
        {
            this.K_IsShowCloseButton = false;

            if (StartPosition == FormStartPosition.CenterParent)
            {
                if (this.ParentFormEx != null)

                    Location = new Point(this.ParentFormEx.Location.X + (this.ParentFormEx.Width - this.Width) / 2, ParentFormEx.Location.Y + (this.ParentFormEx.Height - this.Height) / 5);
            }
        }

        /// <summary>
        /// Closes first, then forwards this button's sender and args to the main form's return-home
        /// handler.
        /// </summary>
        private void kButton2_Click(object sender, EventArgs e)
        {
            this.Close();
            _frmMain.autoGoHome(sender,e);
        }

        private void kButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
