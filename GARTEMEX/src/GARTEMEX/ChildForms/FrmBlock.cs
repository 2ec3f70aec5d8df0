/*
 * Asks for a name for a new survey area (测区). On load it localizes its captions through
 * LanguageHelper and proposes a default name numbered one past the main form's block list count.
 * The text box is exposed through AreaName, and on show the form hides its close button and
 * centers itself over ParentFormEx.
 */
using GARTEMEX.UI;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GARTEMEX.ChildForms
{
    /// <summary>
    /// 测区新建
    /// </summary>
    public partial class FrmBlock : KFrmBaseChild
    {
        /// <summary>
        /// Main form whose _blockModelList count seeds the default name; when it is null the text
        /// box keeps its designer text.
        /// </summary>
        FrmMain _frmMain;

        public FrmBlock(FrmMain frmMain)
        {
            InitializeComponent();
            _frmMain = frmMain;
        }

        /// <summary>
        /// Returns the box content as typed, untrimmed, so an empty or whitespace-only name passes
        /// through unchanged.
        /// </summary>
        public string AreaName
        {
            get { return txt测区名称.Text; }
        }

        private void lbl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Setting DialogResult on a modal dialog closes it and reports OK to the caller of
        /// ShowDialog.
        /// </summary>
        private void btn确定_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btn取消_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmBlock_Load(object sender, EventArgs e)
        {
            this.Text = LanguageHelper.GetText("T065", Global.CurrentLanguage.Logogram, "新建测区");
            this.lbl1.Text = LanguageHelper.GetText("T066", Global.CurrentLanguage.Logogram, "请输入测区名称：");
            this.btn取消.K_Text = LanguageHelper.GetText("T998", Global.CurrentLanguage.Logogram, "取消");
            this.btn确定.K_Text = LanguageHelper.GetText("T999", Global.CurrentLanguage.Logogram, "确定");

            if (_frmMain != null)
            {
                // With two blocks already in the list, the T067 format is filled with 3, giving
                // for example 未命名测区3.
                this.txt测区名称.Text = string.Format(LanguageHelper.GetText("T067", Global.CurrentLanguage.Logogram, "未命名测区{0}"), _frmMain._blockModelList.Count + 1);
            }

        }

        private void FrmBlock_Shown(object sender, EventArgs e)
        {
            //不显示关闭按钮
            K_IsShowCloseButton = false;

            if (StartPosition == FormStartPosition.CenterParent && ParentFormEx != null)
            {
                // Integer centering: a parent at X 100 and 800 wide with this 467-wide dialog
                // gives 100 + 333 / 2 = 266.
                Location = new Point(ParentFormEx.Location.X + (ParentFormEx.Width - Width) / 2,
                   ParentFormEx.Location.Y + (ParentFormEx.Height - Height) / 2);
            }
        }
    }
}
