/*
 * Lets the operator list, read, save and delete POS files through the main form's serial manager.
 * The buttons only send commands and set hints. Replies are fed back through the public
 * AddFileListItem, ShowContent and ShowHint methods. The constructor localizes the window from the
 * English language packet XML file and can also write control names or extracted text back into
 * that file.
 */
using GARTEMEX.Common.Helper;
using GARTEMEX.UI;
using GARTEMEX.UI.KControls;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace GARTEMEX.ChildForms
{
    public partial class FrmPosData : KFrmBaseChild
    {
        //窗体传参
        public static string savePath = "";

        //[Dll传参]
        FrmMain _frmMain;
        /// <summary>
        /// Reset to 0 each time a new file-list read is started.
        /// </summary>
        public int mReadPOSFileListBegin;//POS文件读取开始
        public int mReadPOSFileContentBegin;//POS文件内容读取开始
        private string _operateHint;//操作信息
        //[Dll传参][END]

        public FrmPosData(FrmMain frmMain)
        {
            this.InitializeComponent();

            //初始化[Dll传参]
            _frmMain = frmMain;
            //初始化[Dll传参][END]

            try
            {
                this.Text = UI.LanguageHelper.GetText("T604", Global.CurrentLanguage.Logogram, "POS数据");
                // Runs before each XElement.Load of the packet file, with "LanguagePacket" passed
                // along.
                GARTEMEX.Common.Helper.XMLHelper.CheckPathAndFile(UI.LanguageHelper.ConfigEnglish3, "LanguagePacket");
                System.Xml.Linq.XElement testCn = System.Xml.Linq.XElement.Load(UI.LanguageHelper.ConfigEnglish3);
                UI.LanguageHelper.RecuriseUpdateControls(this, testCn, 0, Global.CurrentLanguage.ID, "cn", Global.CurrentLanguage.Logogram);

                // Saves the element that RecuriseUpdateControls just worked on, so whatever it
                // wrote into it reaches the file.
                if (UI.LanguageHelper.CurrentRunIsSaveControlName)
                {
                    testCn.Save(UI.LanguageHelper.ConfigEnglish3);
                }
                if (UI.LanguageHelper.CurrentRunIsExtractText)
                {
                    // Reloads from disk so it picks up the save above, if there was one.
                    GARTEMEX.Common.Helper.XMLHelper.CheckPathAndFile(UI.LanguageHelper.ConfigEnglish3, "LanguagePacket");
                    System.Xml.Linq.XElement languagePacket = System.Xml.Linq.XElement.Load(UI.LanguageHelper.ConfigEnglish3);

                    UI.LanguageHelper.RecuriseCheckControls(this, languagePacket);

                    languagePacket.Save(UI.LanguageHelper.ConfigEnglish3);
                }
            }
            catch (Exception excp)
            {
                this.LogError(excp);
            }
        }

        //[报告错误]
        void LogError(Exception ex) { LogHelper.Error(typeof(FrmPosData), ex); }
        //[报告错误]重载
        void LogError(string msg) { LogHelper.Error(typeof(FrmPosData), msg); }

        //[记录信息]
        void LogInfo(string msg) { LogHelper.Info(typeof(FrmMain), msg); }

        //[POS数据处理功能]
        private void btnPOSReadFList_Click(object sender, EventArgs e)
        {
            try
            {
                // Reading needs an existing, open serial port. Otherwise the hint appears on the
                // main form and nothing is sent.
                if (_frmMain.SPManage.KSerialPort == null || !_frmMain.SPManage.KSerialPort.IsOpen)
                {
                    _frmMain.ShowOperateHint(LanguageHelper.GetText("T001", Global.CurrentLanguage.Logogram, "请先连接飞控"), false);
                    return;
                }
                // A false result aborts the read with no hint from this form.
                if (!_frmMain.CheckSpeedAndAirPressureHeight(true))
                {
                    return;
                }

                // Old rows and content are cleared before the request, so new replies don't mix
                // with earlier results.
                this.listViewFileList.Items.Clear();
                this.txtFileContent.Clear();
                mReadPOSFileListBegin = 0;
                _frmMain.SPManage.CmdReadPOSFileList();
                // Language ID 0 gets the Chinese hint. Every other ID gets English.
                this.ShowHint(Global.CurrentLanguage.ID == 0 ? "开始读取文件列表" : "Start read file list");
            }
            catch (Exception excp)
            {
                this.LogError(excp);
            }
        }
        private void btnPOSReadF_Click(object sender, EventArgs e)
        {
            try
            {
                // MultiSelect is off, so the loop below handles at most one row.
                if (listViewFileList.SelectedIndices.Count <= 0)
                {
                    return;
                }
                if (!_frmMain.CheckSpeedAndAirPressureHeight(true))
                {
                    return;
                }

                txtFileContent.Clear();
                ShowHint(Global.CurrentLanguage.ID == 0 ? "开始读取文件内容" : "Start read file content");
                foreach (ListViewItem lItem in listViewFileList.SelectedItems)
                {
                    // Column index 2 is Block, not Num, so the block value is what gets requested.
                    // For example, a row added as ("0", time, "2185") sends 2185. Text that is not
                    // numeric or falls outside the Int16 range is skipped with no message.
                    string lIndex = lItem.SubItems[2].Text;
                    Int16 lNum = -1;
                    if (Int16.TryParse(lIndex, out lNum))
                    {
                        LogInfo("【POS】获取文件：" + lNum);
                        _frmMain.SPManage.CmdReadPOSFileContent(lNum);
                    }
                }
            }
            catch (Exception excp)
            {
                this.LogError(excp);
            }
        }
        private void btnPOSRSaveF_Click(object sender, EventArgs e)
        {
            try
            {
                // The main form's top-most setting is turned off while the dialog is open and
                // restored in finally, even if writing throws.
                _frmMain.SetShowFrom4TopMost(false);
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "Txt|*.txt|All|*";
                // The dialog result is not checked. An empty FileName is what marks a cancel here.
                dlg.ShowDialog();

                if (dlg.FileName != "")
                {
                    // FileMode.Create overwrites an existing file. WriteLine adds one trailing
                    // line break after the content.
                    FileStream fs = new FileStream(dlg.FileName, FileMode.Create);
                    StreamWriter m_streamWriter = new StreamWriter(fs);
                    m_streamWriter.WriteLine(txtFileContent.Text);
                    this.ShowHint(dlg.FileName);
                    m_streamWriter.Flush();
                    m_streamWriter.Close();
                    m_streamWriter = null;
                    fs = null;
                }
            }
            catch (Exception excp)
            {
                this.LogError(excp);
            }
            finally
            {
                _frmMain.SetShowFrom4TopMost(true);
            }
        }
        private void btnPOSDelF_Click(object sender, EventArgs e)
        {
            try
            {
                _frmMain.SPManage.CmdDelAllPOSFile();
            }
            catch (Exception excp)
            {
                this.LogError(excp);
            }
        }
        public void AddFileListItem(string num, string fileName, string block)
        {
            try
            {
                // Text fills the Num column, and the two sub-items fill File Name and Block in
                // that order. btnPOSReadF_Click relies on this order to find Block at index 2.
                ListViewItem lItem = new ListViewItem();
                lItem.Text = num;
                lItem.SubItems.AddRange(new string[] { fileName, block });
                listViewFileList.Items.Add(lItem);
            }
            catch (Exception excp)
            {
                this.LogError(excp);
            }
        }
        public void ShowContent(string content)
        {
            try
            {
                // The first chunk is set directly, so the box never starts with a line break.
                if (this.txtFileContent.Text == "")
                {
                    this.txtFileContent.Text = content;
                }
                else
                {
                    txtFileContent.Text += "\r\n" + content;
                }

                // Moves the caret to the end so the newest content scrolls into view.
                txtFileContent.SelectionStart = txtFileContent.TextLength;
                txtFileContent.ScrollToCaret();
            }
            catch (Exception excp)
            {
                this.LogError(excp);
            }
        }

        /// <summary>
        /// Handler of a button hidden in the designer. It adds two rows stamped with the current
        /// time, with blocks 2185 and 2186.
        /// </summary>
        private void kButtonPicture1_Click(object sender, EventArgs e)
        {
            AddFileListItem("0", DateTime.Now.ToString("yy-MM-dd,HH:mm:ss"), "2185");
            AddFileListItem("1", DateTime.Now.ToString("yy-MM-dd,HH:mm:ss"),  "2186");
        }

        ///<summary>
        /// 显示提示
        ///</summary>
        public void ShowHint(string hint)
        {
            try
            {
                this.txtPOSHint.Clear();
                // The hint is shown with one leading space.
                this.txtPOSHint.Text = " " + hint;
            }
            catch (Exception excp)
            {
                this.LogError(excp);
            }
        }

        private void FrmPosData_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.txtPOSHint.Clear();
        }
        //[POS数据处理功能][END]
    }
}
