/*
 * Runs a pre-takeoff checklist window. The operator ticks one radio button per checklist group,
 * and the form rolls those answers up into five summary checkboxes that user clicks cannot toggle.
 * Group CheckedChanged handlers set the summary checkboxes, painted LimeGreen when done. A single
 * handler enables the confirm button only when all five are ticked. Confirming sets
 * Global.IsTakeoffGuideDone and closes the form, and closing calls back into the main form.
 * Clicking a summary checkbox scrolls the list to the section whose Tag matches, while label
 * handlers resize sections and realign step numbers when text changes.
 */
using GARTEMEX.Common;
using GARTEMEX.Common.Helper;
using GARTEMEX.UI;
using GARTEMEX.UI.KControls;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;

namespace GARTEMEX.ChildForms
{
    /// <summary>
    /// Builds on KFrmBaseChild, which supplies the title panel and the close, maximize and minimize
    /// pictures that InitializeComponent sizes and orders.
    /// </summary>
    public class FrmGuideTakeoff_51AP : KFrmBaseChild
    {
        /// <summary>
        /// Main form kept from the constructor; FormClosing calls its MapButtonState(true) on every
        /// close, whether by confirm or otherwise.
        /// </summary>
        private FrmMain _frmMain;
        private int count;
        /// <summary>
        /// Scrollable container for the ten docked section panels; guideTakeoffChk1_Click moves its
        /// AutoScrollPosition.
        /// </summary>
        private Panel pnlTakeoffCheck;
        private KPanelEx kPanelExKJJC;
        private KGroupBoxEx kgrp6;
        private KPanelEx kPanelETDJC;
        private KGroupBoxEx kgrp5;
        private KPanelEx kPanelExYKQJC;
        private KGroupBoxEx kgrp4;
        private KPanelEx kPanelExDZSBJC;
        private KGroupBoxEx kgrp2;
        private KPanelEx kPanelExZJJC;
        private KGroupBoxEx kgrp1;
        /// <summary>
        /// The five summary checkboxes have AutoCheck off, so a click never toggles them; only the
        /// kbtn handlers set Checked, and a click only scrolls to the matching section.
        /// </summary>
        private CheckBox guideTakeoffChk1;
        private CheckBox guideTakeoffChk2;
        private CheckBox guideTakeoffChk3;
        private CheckBox guideTakeoffChk4;
        private CheckBox guideTakeoffChk5;
        private KPanelEx kPanelEx4;
        private KGroupBoxEx kgrp10;
        private KPanelEx kPanelEx3;
        private KGroupBoxEx kgrp9;
        private KPanelEx kPanelEx2;
        private KGroupBoxEx kgrp8;
        private KPanelEx kPanelEx1;
        private KGroupBoxEx kgrp7;
        private KLabel kLabel1_51AP;
        private KLabel kLabel4_51AP;
        private KLabel kLabel5_51AP;
        private KLabel kLabel10_51AP;
        private KLabel kLabel9_51AP;
        private KLabel kLabel7_51AP;
        private KLabel kLabel6_51AP;
        /// <summary>
        /// Per-group confirmation buttons; each CheckedChanged is wired to a handler that
        /// recomputes one summary checkbox, and the constructor links each group box kgrpN to kbtnN
        /// through Tag.
        /// </summary>
        private KRadioButton kbtn10;
        private KRadioButton kbtn9;
        private KRadioButton kbtn8;
        private KRadioButton kbtn7;
        private KRadioButton kbtn6;
        private KRadioButton kbtn5;
        private KRadioButton kbtn4;
        private KRadioButton kbtn2;
        private KRadioButton kbtn1;
        /// <summary>
        /// Hidden companions, each placed in the same panel as one kbtn and created with Checked
        /// true.
        /// </summary>
        private KRadioButton kRadioButton1;
        private KRadioButton kRadioButton11;
        private KRadioButton kRadioButton10;
        private KRadioButton kRadioButton9;
        private KRadioButton kRadioButton8;
        private KRadioButton kRadioButton6;
        private KRadioButton kRadioButton5;
        private KRadioButton kRadioButton3;
        private KRadioButton kRadioButton4;
        /// <summary>
        /// Confirm button; Load disables it and only guideTakeoffChk1_CheckedChanged enables it
        /// again, once all five summary checkboxes are ticked.
        /// </summary>
        private KButtonPicture guideTakeoffBtnAffirm;
        private Panel panel4;
        private Panel panel1;
        private KPanelEx kPanelEx5;
        private Panel panel5;
        private KLabel kt16;
        private KLabel kt18;
        private Panel panel6;
        private Panel panel7;
        private Panel panel8;
        private Panel panel9;
        private Panel panel10;
        private Panel panel11;
        private Panel panel13;
        private Panel panel14;
        private Panel panel2;
        private Panel panel15;
        private Panel panel16;
        private Panel panel17;
        private Panel panel18;
        private Panel panel19;
        private Panel panel21;
        private Panel panel22;
        private KLabel kt11;
        private KLabel kt12;
        private KLabel kt13;
        private Panel panel23;
        private KLabel kLabel15_51AP;
        private KLabel kLabel14_51AP;
        private KLabel kt15;
        private KLabel kt14;
        private Panel panel24;
        private KLabel kt10;
        private Panel panel25;
        private KLabel kt9;
        private Panel panel26;
        private KLabel kLabel8_51AP;
        private KLabel kt7;
        private KLabel kt8;
        private Panel panel27;
        private KLabel kt6;
        private Panel panel28;
        private KLabel kt5;
        private Panel panel30;
        private KLabel kt4;
        private Panel panel31;
        private KLabel kLabel3_51AP;
        private KLabel kLabel2_51AP;
        private KLabel kt3;
        private KLabel kt2;
        private KLabel kt1;
        private KLabel kLabel18_51AP;
        private KLabel kLabel11_51AP;
        private KLabel kLabel13_51AP;
        private KLabel kLabel12_51AP;
        private KLabel kLabel17_51AP;
        private KLabel kLabel16_51AP;
        private KLabel kt17;
        private KLabel kt19;
        private KLabel kLabel19_51AP;
        /// <summary>
        /// Character count above which AutoHeight gives a label the fixed two-line height; 77
        /// characters still gets 29 pixels, 78 gets 54.
        /// </summary>
        private byte _charMaxCount = (byte)77;
        /// <summary>
        /// Single-line height, equal to the designer height of every step label, including its 10
        /// pixels of top padding.
        /// </summary>
        private byte _line1Height = (byte)29;
        /// <summary>
        /// Height for text longer than _charMaxCount; AutoSize is turned off with it so the height
        /// stays fixed.
        /// </summary>
        private byte _line2Height = (byte)54;
        /// <summary>
        /// Added to a section's summed label heights to get its outer panel height: one single-line
        /// label gives 29 + 65 = 94, the designer height of one-step panels such as kPanelExDZSBJC.
        /// </summary>
        private byte _panelHeightDif = (byte)65;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// isTakeoff only chooses the confirm button's Name; the Tag links set below are what the
        /// layout handlers read whenever labels move or groups resize at run time.
        /// </summary>
        public FrmGuideTakeoff_51AP(FrmMain frmMain, bool isTakeoff)
        {
            InitializeComponent();

            // 注册介绍语标签
            kLabel18_51AP.Tag = kt18;
            kLabel17_51AP.Tag = kt17;
            kLabel16_51AP.Tag = kt16;
            kLabel15_51AP.Tag = kt15;
            kLabel14_51AP.Tag = kt14;
            kLabel13_51AP.Tag = kt13;
            kLabel12_51AP.Tag = kt12;
            kLabel11_51AP.Tag = kt11;
            kLabel10_51AP.Tag = kt10;
            kLabel9_51AP.Tag = kt9;
            kLabel8_51AP.Tag = kt8;
            kLabel7_51AP.Tag = kt7;
            kLabel6_51AP.Tag = kt6;
            kLabel5_51AP.Tag = kt5;
            kLabel5_51AP.Tag = kt5;
            kLabel4_51AP.Tag = kt4;
            kLabel3_51AP.Tag = kt3;
            kLabel2_51AP.Tag = kt2;
            kLabel1_51AP.Tag = kt1;

            // 注册单选框
            kgrp1.Tag = kbtn1;
            kgrp2.Tag = kbtn2;
            kgrp4.Tag = kbtn4;
            kgrp5.Tag = kbtn5;
            kgrp6.Tag = kbtn6;
            kgrp7.Tag = kbtn7;
            kgrp8.Tag = kbtn8;
            kgrp9.Tag = kbtn9;
            kgrp10.Tag = kbtn10;

            // The Name is chosen before the language pass below runs over the form's controls.
            if (isTakeoff)
            {
                this.guideTakeoffBtnAffirm.Name = "guideTakeoffBtnAffirm";
            }
            else
            {
                this.guideTakeoffBtnAffirm.Name = "guideBtnAffirm";
            }
            try
            {
                Text = LanguageHelper.GetText("T603", Global.CurrentLanguage.Logogram, "起飞向导");

                XMLHelper.CheckPathAndFile(LanguageHelper.ConfigEnglish4, "LanguagePacket");//检查文件和路径是否存在
                // Loads the language packet and updates control texts; this first pass passes 0
                // and "cn" where Language passes the previous language's ID and logogram.
                XElement xls = XElement.Load(LanguageHelper.ConfigEnglish4);
                LanguageHelper.RecuriseUpdateControls(this, xls, 0, Global.CurrentLanguage.ID, "cn", Global.CurrentLanguage.Logogram);
                if (LanguageHelper.CurrentRunIsSaveControlName)
                {
                    // Saving is optional; without the flag any change made to xls in memory is
                    // dropped.
                    xls.Save(LanguageHelper.ConfigEnglish4);
                }
                if (LanguageHelper.CurrentRunIsExtractText)
                {
                    // The extract pass reloads the file so it works on what the save above left on
                    // disk, then saves its own result.
                    XMLHelper.CheckPathAndFile(LanguageHelper.ConfigEnglish4, "LanguagePacket");//检查文件和路径是否存在
                    XElement xls2 = XElement.Load(LanguageHelper.ConfigEnglish4);
                    LanguageHelper.RecuriseCheckControls(this, xls2);
                    xls2.Save(LanguageHelper.ConfigEnglish4);
                }
            }
            catch (Exception ex)
            {
                // A failure here is only logged; the form still opens with whatever texts were set
                // before the failure.
                LogError(ex);
            }

            // Assigned after the try block, so a language failure never leaves it null for
            // FormClosing.
            _frmMain = frmMain;
            // Load disables the confirm button again in any case, so the lasting effect of this
            // flag is clearing K_IsShowCloseButton.
            if (Global.IsOpenTakeoffGuide)
            {
                guideTakeoffBtnAffirm.Enabled = false;
                K_IsShowCloseButton = false;
            }
        }

        /// <summary>
        /// Runs after the constructor and resets every group to unconfirmed, so the summary
        /// checkboxes and the confirm button start off.
        /// </summary>
        private void FrmGuideTakeoff_Load(object sender, EventArgs e)
        {
            try
            {
                this.guideTakeoffBtnAffirm.Enabled = false;
                kbtn1.Checked = false;
                // Group two is reset by checking its hidden companion kRadioButton4 rather than by
                // clearing kbtn2 directly.
                kRadioButton4.Checked = true;
                kbtn4.Checked = false;
                kbtn5.Checked = false;
                kbtn6.Checked = false;
                kbtn7.Checked = false;
                kbtn8.Checked = false;
                kbtn9.Checked = false;
                kbtn10.Checked = false;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Runs on every close, whether from the confirm button or not.
        /// </summary>
        private void FrmGuideTakeoff_FormClosing(object sender, FormClosingEventArgs e)
        {
            this._frmMain.MapButtonState(true);
        }

        #region 方法
        /// <summary>
        /// 记录错误日志
        /// </summary>
        private void LogError(Exception ex)
        {
            LogHelper.Error(typeof(FrmPosData), ex);
        }

        /// <summary>
        /// 记录信息日志
        /// </summary>
        /// <param name="msg"></param>
        private void LogInfo(string msg)
        {
            LogHelper.Info(typeof(FrmMain), msg);
        }

        /// <summary>
        /// Re-applies texts after a language switch: last is the language being left, passed along
        /// with Global.CurrentLanguage; unlike the constructor this never runs the extract pass.
        /// </summary>
        public void Language(Common.Language last)
        {
            try
            {
                Text = LanguageHelper.GetText("T603", Global.CurrentLanguage.Logogram, "起飞向导");

                XMLHelper.CheckPathAndFile(LanguageHelper.ConfigEnglish4, "LanguagePacket");//检查文件和路径是否存在
                XElement xls = XElement.Load(LanguageHelper.ConfigEnglish4);
                LanguageHelper.RecuriseUpdateControls(this, xls, last.ID, Global.CurrentLanguage.ID, last.Logogram, Global.CurrentLanguage.Logogram);
                if (LanguageHelper.CurrentRunIsSaveControlName)
                {
                    xls.Save(LanguageHelper.ConfigEnglish4);
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        #endregion

        #region 自定义事件

        /// <summary>
        /// Shared by kbtn1, kbtn2 and kbtn4: summary checkbox 1 turns on in LimeGreen only when all
        /// three are checked, and any uncheck turns it off with the default text color.
        /// </summary>
        private void kbtn1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (kbtn1.Checked && kbtn2.Checked && kbtn4.Checked)
                {
                    this.guideTakeoffChk1.Checked = true;
                    this.guideTakeoffChk1.ForeColor = Color.LimeGreen;
                }
                else
                {
                    this.guideTakeoffChk1.Checked = false;
                    this.guideTakeoffChk1.ForeColor = SystemColors.ControlText;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Shared by kbtn5, kbtn6 and kbtn7, the 通电, 控制 and 参数 groups, for summary checkbox 2.
        /// </summary>
        private void kbtn5_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (kbtn5.Checked && kbtn6.Checked && kbtn7.Checked)
                {
                    this.guideTakeoffChk2.Checked = true;
                    this.guideTakeoffChk2.ForeColor = Color.LimeGreen;
                }
                else
                {
                    this.guideTakeoffChk2.Checked = false;
                    this.guideTakeoffChk2.ForeColor = SystemColors.ControlText;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Single-group rule: kbtn8 alone drives summary checkbox 3; kbtn9 and kbtn10 below do the
        /// same for checkboxes 4 and 5.
        /// </summary>
        private void kbtn8_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (kbtn8.Checked)
                {
                    this.guideTakeoffChk3.Checked = true;
                    this.guideTakeoffChk3.ForeColor = Color.LimeGreen;
                }
                else
                {
                    this.guideTakeoffChk3.Checked = false;
                    this.guideTakeoffChk3.ForeColor = SystemColors.ControlText;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void kbtn9_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (kbtn9.Checked)
                {
                    this.guideTakeoffChk4.Checked = true;
                    this.guideTakeoffChk4.ForeColor = Color.LimeGreen;
                }
                else
                {
                    this.guideTakeoffChk4.Checked = false;
                    this.guideTakeoffChk4.ForeColor = SystemColors.ControlText;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void kbtn10_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (kbtn10.Checked)
                {
                    this.guideTakeoffChk5.Checked = true;
                    this.guideTakeoffChk5.ForeColor = Color.LimeGreen;
                }
                else
                {
                    this.guideTakeoffChk5.Checked = false;
                    this.guideTakeoffChk5.ForeColor = SystemColors.ControlText;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }



        /// <summary>
        /// Scrolls the checklist to the section whose KPanelEx Tag equals the clicked checkbox's
        /// Tag. The collection is walked from the last index down, which is top to bottom for these
        /// Dock Top panels, adding each passed panel's height. For Tag 2: ZJJC (Tag 1) adds 181 and
        /// the two untagged panels add 94 each, giving 369 when kPanelETDJC matches, its designer
        /// Y.
        /// </summary>
        private void guideTakeoffChk1_Click(object sender, EventArgs e)
        {
            try
            {
                CheckBox chk = sender as CheckBox;
                // Ignores a sender that is not a checkbox or has no Tag; each summary checkbox
                // carries a Tag from 1 to 5.
                if (chk == null || chk.Tag == null)
                {
                    return;
                }
                Byte index = System.Convert.ToByte(chk.Tag);
                int h = 0;
                for (int i = pnlTakeoffCheck.Controls.Count - 1; i > -1; i--)
                {
                    if (pnlTakeoffCheck.Controls[i] is KPanelEx)
                    {
                        KPanelEx k = pnlTakeoffCheck.Controls[i] as KPanelEx;
                        // Panels with a null or blank Tag never match but still add to h;
                        // kPanelEx5, holding the confirm button, has no Tag.
                        if (k.Tag != null && k.Tag.ToString().Trim() != "" && System.Convert.ToByte(k.Tag).Equals(index))
                        {
                            this.pnlTakeoffCheck.AutoScrollPosition = new Point(0, h);
                            break;
                        }
                        // Heights are read live, so the offset follows any resizing done by the
                        // TextChanged handlers.
                        h += k.Height;
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 确认按钮
        /// </summary>
        private void guideTakeoffBtnAffirm_Click(object sender, EventArgs e)
        {
            try
            {
                // Set before Close, which then raises FormClosing.
                Global.IsTakeoffGuideDone = true;
                this.Close();
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Shared CheckedChanged of all five summary checkboxes: the confirm button is enabled only
        /// while every one is checked, so unchecking any group disables it again.
        /// </summary>
        private void guideTakeoffChk1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (guideTakeoffChk1.Checked && guideTakeoffChk2.Checked && guideTakeoffChk3.Checked && guideTakeoffChk4.Checked && guideTakeoffChk5.Checked)
                {
                    guideTakeoffBtnAffirm.Enabled = true;
                }
                else
                {
                    guideTakeoffBtnAffirm.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Chooses a height from the character count, not the measured width: over 77 characters
        /// gets a fixed 54 with AutoSize off, anything else 29 and then AutoSize on, so the text's
        /// own size sets the final height.
        /// </summary>
        private void AutoHeight(KLabel lbl)
        {
            string lblName = lbl.Name;
            if (lbl.Text.Length > _charMaxCount)
            {
                lbl.AutoSize = false;
                lbl.Height = _line2Height;
            }else
            {
                lbl.Height = _line1Height;
                lbl.AutoSize = true;
            }
        }

        /// <summary>
        /// After the label is resized, the section panel three parents up (text panel, group box,
        /// then KPanelEx) is set to the section's label heights plus 65; three single-line labels
        /// give 87 + 65 = 152.
        /// </summary>
        private void 整机检查_TextChanged(object sender, EventArgs e)
        {
            try
            {
                KLabel lbl = sender as KLabel;
                AutoHeight(lbl);

                int pH = kLabel1_51AP.Height + kLabel2_51AP.Height + kLabel3_51AP.Height + _panelHeightDif;

                if (lbl.Parent.Parent.Parent.Height != pH)
                {
                    lbl.Parent.Parent.Parent.Height = pH;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Same pattern with one label: 29 + 65 = 94, or 54 + 65 = 119 once the text passes 77
        /// characters.
        /// </summary>
        private void 电子设备检查_TextChanged(object sender, EventArgs e)
        {
            try
            {
                KLabel lbl = sender as KLabel;
                AutoHeight(lbl);

                int pH = kLabel4_51AP.Height  + _panelHeightDif;

                if (lbl.Parent.Parent.Parent.Height != pH)
                {
                    lbl.Parent.Parent.Parent.Height = pH;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void 相机检查_TextChanged(object sender, EventArgs e)
        {
            try
            {
                KLabel lbl = sender as KLabel;
                AutoHeight(lbl);

                int pH = kLabel5_51AP.Height + kLabel6_51AP.Height + _panelHeightDif;

                if (lbl.Parent.Parent.Parent.Height != pH)
                {
                    lbl.Parent.Parent.Parent.Height = pH;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void 遥控器检查_TextChanged(object sender, EventArgs e)
        {
            try
            {
                KLabel lbl = sender as KLabel;
                AutoHeight(lbl);

                int pH = kLabel5_51AP.Height + _panelHeightDif;

                if (lbl.Parent.Parent.Parent.Height != pH)
                {
                    lbl.Parent.Parent.Parent.Height = pH;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void 通电检查_TextChanged(object sender, EventArgs e)
        {
            try
            {
                KLabel lbl = sender as KLabel;
                AutoHeight(lbl);
                int pH = kLabel6_51AP.Height + _panelHeightDif;

                if (lbl.Parent.Parent.Parent.Height != pH)
                {
                    lbl.Parent.Parent.Parent.Height = pH;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Two-label sections sum both labels, for example 29 + 54 + 65 = 148 when only the second
        /// text passes the limit.
        /// </summary>
        private void 控制检查_TextChanged(object sender, EventArgs e)
        {
            try
            {
                KLabel lbl = sender as KLabel;
                AutoHeight(lbl);
                int pH = kLabel7_51AP.Height + kLabel8_51AP.Height +  _panelHeightDif;

                if (lbl.Parent.Parent.Parent.Height != pH)
                {
                    lbl.Parent.Parent.Parent.Height = pH;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void 参数检查_TextChanged(object sender, EventArgs e)
        {
            try
            {
                KLabel lbl = sender as KLabel;
                AutoHeight(lbl);
                int pH = kLabel9_51AP.Height + _panelHeightDif;

                if (lbl.Parent.Parent.Parent.Height != pH)
                {
                    lbl.Parent.Parent.Parent.Height = pH;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void 任务检查_TextChanged(object sender, EventArgs e)
        {
            try
            {
                KLabel lbl = sender as KLabel;
                AutoHeight(lbl);

                int pH = kLabel10_51AP.Height + kLabel11_51AP.Height  + _panelHeightDif;

                if (lbl.Parent.Parent.Parent.Height != pH)
                {
                    lbl.Parent.Parent.Parent.Height = pH;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Sums all six labels of this section: six single lines give 174 + 65 = 239.
        /// </summary>
        private void 参数初始化_TextChanged(object sender, EventArgs e)
        {
            try
            {
                KLabel lbl = sender as KLabel;
                AutoHeight(lbl);

                int pH = kLabel12_51AP.Height + kLabel13_51AP.Height + kLabel14_51AP.Height + kLabel15_51AP.Height + kLabel16_51AP.Height + kLabel17_51AP.Height + _panelHeightDif;

                if (lbl.Parent.Parent.Parent.Height != pH)
                {
                    lbl.Parent.Parent.Parent.Height = pH;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void 准备起飞检查_TextChanged(object sender, EventArgs e)
        {
            try
            {
                KLabel lbl = sender as KLabel;
                AutoHeight(lbl);

                int pH = kLabel18_51AP.Height + kLabel19_51AP.Height + _panelHeightDif;

                if (lbl.Parent.Parent.Parent.Height != pH)
                {
                    lbl.Parent.Parent.Parent.Height = pH;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Keeps a step number level with its text: text labels are Dock Top and shift down when
        /// one above grows, while number labels are not docked. If kLabel1 grows from 29 to 54,
        /// kLabel2 moves to Y 54 and kt2 follows, keeping its X. A sender whose Tag is not a KLabel
        /// ends in the catch and is only logged.
        /// </summary>
        private void 序号跟随文本_LocationChanged(object sender, EventArgs e)
        {
            try
            {
                KLabel lbl1 = sender as KLabel;
                KLabel lbl2 = lbl1.Tag as KLabel;
                lbl2.Location = new Point(lbl2.Location.X, lbl1.Location.Y);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Places a group's confirmation button vertically from the group's height: Y = (Height -
        /// 30 - button height) / 2 with integer division, so kgrp1 at 161 gives (161 - 30 - 24) / 2
        /// = 53. The Y is relative to the button's own panel, and the button comes from the group's
        /// Tag set in the constructor.
        /// </summary>
        private void RidioButton_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                KGroupBoxEx grp = sender as KGroupBoxEx;
                count++;
                KRadioButton krb = grp.Tag as KRadioButton;

                int y = grp.Height - 30 - krb.Height;
                krb.Location = new Point(krb.Location.X, y / 2);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }



        #endregion

        private void kPanelEx4_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel23_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then always calls the base
        /// form's Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 界面初始化
        /// <summary>
        /// Ten Dock Top section panels are added to pnlTakeoffCheck bottom first, so the last
        /// added, kPanelExZJJC, sits at Y 0. Their designer heights total 1411, against a fixed
        /// AutoScrollMinSize height of 1410. The summary checkboxes sit above the list at Y 43, and
        /// the event wiring here is what ties each kbtn to its summary handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTakeoffCheck = new System.Windows.Forms.Panel();
            this.kPanelEx5 = new GARTEMEX.UI.KControls.KPanelEx();
            this.guideTakeoffBtnAffirm = new GARTEMEX.UI.KControls.KButtonPicture();
            this.kPanelEx4 = new GARTEMEX.UI.KControls.KPanelEx();
            this.kgrp10 = new GARTEMEX.UI.KControls.KGroupBoxEx();
            this.panel5 = new System.Windows.Forms.Panel();
            this.kLabel19_51AP = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel18_51AP = new GARTEMEX.UI.KControls.KLabel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.kt19 = new GARTEMEX.UI.KControls.KLabel();
            this.kt18 = new GARTEMEX.UI.KControls.KLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.kRadioButton11 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kbtn10 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kPanelEx3 = new GARTEMEX.UI.KControls.KPanelEx();
            this.kgrp9 = new GARTEMEX.UI.KControls.KGroupBoxEx();
            this.panel23 = new System.Windows.Forms.Panel();
            this.kLabel17_51AP = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel16_51AP = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel15_51AP = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel14_51AP = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel13_51AP = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel12_51AP = new GARTEMEX.UI.KControls.KLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.kt17 = new GARTEMEX.UI.KControls.KLabel();
            this.kt16 = new GARTEMEX.UI.KControls.KLabel();
            this.kt15 = new GARTEMEX.UI.KControls.KLabel();
            this.kt14 = new GARTEMEX.UI.KControls.KLabel();
            this.kt12 = new GARTEMEX.UI.KControls.KLabel();
            this.kt13 = new GARTEMEX.UI.KControls.KLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.kRadioButton10 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kbtn9 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kPanelEx2 = new GARTEMEX.UI.KControls.KPanelEx();
            this.kgrp8 = new GARTEMEX.UI.KControls.KGroupBoxEx();
            this.panel24 = new System.Windows.Forms.Panel();
            this.kLabel11_51AP = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel10_51AP = new GARTEMEX.UI.KControls.KLabel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.kt10 = new GARTEMEX.UI.KControls.KLabel();
            this.kt11 = new GARTEMEX.UI.KControls.KLabel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.kRadioButton9 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kbtn8 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kPanelEx1 = new GARTEMEX.UI.KControls.KPanelEx();
            this.kgrp7 = new GARTEMEX.UI.KControls.KGroupBoxEx();
            this.panel25 = new System.Windows.Forms.Panel();
            this.kLabel9_51AP = new GARTEMEX.UI.KControls.KLabel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.kt9 = new GARTEMEX.UI.KControls.KLabel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.kRadioButton8 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kbtn7 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kPanelExKJJC = new GARTEMEX.UI.KControls.KPanelEx();
            this.kgrp6 = new GARTEMEX.UI.KControls.KGroupBoxEx();
            this.panel26 = new System.Windows.Forms.Panel();
            this.kLabel8_51AP = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel7_51AP = new GARTEMEX.UI.KControls.KLabel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.kt7 = new GARTEMEX.UI.KControls.KLabel();
            this.kt8 = new GARTEMEX.UI.KControls.KLabel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.kRadioButton6 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kbtn6 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kPanelETDJC = new GARTEMEX.UI.KControls.KPanelEx();
            this.kgrp5 = new GARTEMEX.UI.KControls.KGroupBoxEx();
            this.panel27 = new System.Windows.Forms.Panel();
            this.kLabel6_51AP = new GARTEMEX.UI.KControls.KLabel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.kt6 = new GARTEMEX.UI.KControls.KLabel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.kRadioButton5 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kbtn5 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kPanelExYKQJC = new GARTEMEX.UI.KControls.KPanelEx();
            this.kgrp4 = new GARTEMEX.UI.KControls.KGroupBoxEx();
            this.panel28 = new System.Windows.Forms.Panel();
            this.kLabel5_51AP = new GARTEMEX.UI.KControls.KLabel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.kt5 = new GARTEMEX.UI.KControls.KLabel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.kRadioButton3 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kbtn4 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kPanelExDZSBJC = new GARTEMEX.UI.KControls.KPanelEx();
            this.kgrp2 = new GARTEMEX.UI.KControls.KGroupBoxEx();
            this.panel30 = new System.Windows.Forms.Panel();
            this.kLabel4_51AP = new GARTEMEX.UI.KControls.KLabel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.kt4 = new GARTEMEX.UI.KControls.KLabel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.kRadioButton4 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kbtn2 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kPanelExZJJC = new GARTEMEX.UI.KControls.KPanelEx();
            this.kgrp1 = new GARTEMEX.UI.KControls.KGroupBoxEx();
            this.panel31 = new System.Windows.Forms.Panel();
            this.kLabel3_51AP = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel2_51AP = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel1_51AP = new GARTEMEX.UI.KControls.KLabel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.kt3 = new GARTEMEX.UI.KControls.KLabel();
            this.kt2 = new GARTEMEX.UI.KControls.KLabel();
            this.kt1 = new GARTEMEX.UI.KControls.KLabel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.kbtn1 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kRadioButton1 = new GARTEMEX.UI.KControls.KRadioButton();
            this.guideTakeoffChk1 = new System.Windows.Forms.CheckBox();
            this.guideTakeoffChk2 = new System.Windows.Forms.CheckBox();
            this.guideTakeoffChk3 = new System.Windows.Forms.CheckBox();
            this.guideTakeoffChk4 = new System.Windows.Forms.CheckBox();
            this.guideTakeoffChk5 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic关闭)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最大化)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最小化)).BeginInit();
            this.pnlTakeoffCheck.SuspendLayout();
            this.kPanelEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guideTakeoffBtnAffirm)).BeginInit();
            this.kPanelEx4.SuspendLayout();
            this.kgrp10.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.kPanelEx3.SuspendLayout();
            this.kgrp9.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.kPanelEx2.SuspendLayout();
            this.kgrp8.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel7.SuspendLayout();
            this.kPanelEx1.SuspendLayout();
            this.kgrp7.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel8.SuspendLayout();
            this.kPanelExKJJC.SuspendLayout();
            this.kgrp6.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel9.SuspendLayout();
            this.kPanelETDJC.SuspendLayout();
            this.kgrp5.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel10.SuspendLayout();
            this.kPanelExYKQJC.SuspendLayout();
            this.kgrp4.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel11.SuspendLayout();
            this.kPanelExDZSBJC.SuspendLayout();
            this.kgrp2.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel13.SuspendLayout();
            this.kPanelExZJJC.SuspendLayout();
            this.kgrp1.SuspendLayout();
            this.panel31.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel14.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.Size = new System.Drawing.Size(720, 30);
            // 
            // pnlTakeoffCheck
            // 
            this.pnlTakeoffCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTakeoffCheck.AutoScroll = true;
            this.pnlTakeoffCheck.AutoScrollMinSize = new System.Drawing.Size(500, 1410);
            this.pnlTakeoffCheck.BackColor = System.Drawing.Color.White;
            this.pnlTakeoffCheck.Controls.Add(this.kPanelEx5);
            this.pnlTakeoffCheck.Controls.Add(this.kPanelEx4);
            this.pnlTakeoffCheck.Controls.Add(this.kPanelEx3);
            this.pnlTakeoffCheck.Controls.Add(this.kPanelEx2);
            this.pnlTakeoffCheck.Controls.Add(this.kPanelEx1);
            this.pnlTakeoffCheck.Controls.Add(this.kPanelExKJJC);
            this.pnlTakeoffCheck.Controls.Add(this.kPanelETDJC);
            this.pnlTakeoffCheck.Controls.Add(this.kPanelExYKQJC);
            this.pnlTakeoffCheck.Controls.Add(this.kPanelExDZSBJC);
            this.pnlTakeoffCheck.Controls.Add(this.kPanelExZJJC);
            this.pnlTakeoffCheck.Location = new System.Drawing.Point(1, 77);
            this.pnlTakeoffCheck.Name = "pnlTakeoffCheck";
            this.pnlTakeoffCheck.Size = new System.Drawing.Size(718, 523);
            this.pnlTakeoffCheck.TabIndex = 11;
            // 
            // kPanelEx5
            // 
            this.kPanelEx5.Controls.Add(this.guideTakeoffBtnAffirm);
            this.kPanelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelEx5.Location = new System.Drawing.Point(0, 1351);
            this.kPanelEx5.Name = "kPanelEx5";
            this.kPanelEx5.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelEx5.Size = new System.Drawing.Size(701, 60);
            this.kPanelEx5.TabIndex = 14;
            // 
            // guideTakeoffBtnAffirm
            // 
            this.guideTakeoffBtnAffirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.guideTakeoffBtnAffirm.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.guideTakeoffBtnAffirm.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.guideTakeoffBtnAffirm.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.guideTakeoffBtnAffirm.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.guideTakeoffBtnAffirm.K_ChangeButtonSize = 0F;
            this.guideTakeoffBtnAffirm.K_ChangeSize = 2F;
            this.guideTakeoffBtnAffirm.K_Checked = false;
            this.guideTakeoffBtnAffirm.K_ClickIsChangeCheckState = true;
            this.guideTakeoffBtnAffirm.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.guideTakeoffBtnAffirm.K_Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.guideTakeoffBtnAffirm.K_ForeColor = System.Drawing.Color.Black;
            this.guideTakeoffBtnAffirm.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.guideTakeoffBtnAffirm.K_ImageSize = new System.Drawing.Size(0, 0);
            this.guideTakeoffBtnAffirm.K_IsCheckButton = false;
            this.guideTakeoffBtnAffirm.K_IsShowBorder = true;
            this.guideTakeoffBtnAffirm.K_MouseDownIsChangeColor = false;
            this.guideTakeoffBtnAffirm.K_Radiuse = 3F;
            this.guideTakeoffBtnAffirm.K_Text = "确定";
            this.guideTakeoffBtnAffirm.K_TextNoCheck = "";
            this.guideTakeoffBtnAffirm.Location = new System.Drawing.Point(562, 13);
            this.guideTakeoffBtnAffirm.Name = "guideTakeoffBtnAffirm";
            this.guideTakeoffBtnAffirm.Size = new System.Drawing.Size(96, 33);
            this.guideTakeoffBtnAffirm.TabIndex = 19;
            this.guideTakeoffBtnAffirm.TabStop = false;
            this.guideTakeoffBtnAffirm.TipDelay = 300;
            this.guideTakeoffBtnAffirm.TipMessage = null;
            this.guideTakeoffBtnAffirm.Click += new System.EventHandler(this.guideTakeoffBtnAffirm_Click);
            // 
            // kPanelEx4
            // 
            this.kPanelEx4.Controls.Add(this.kgrp10);
            this.kPanelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelEx4.Location = new System.Drawing.Point(0, 1191);
            this.kPanelEx4.Name = "kPanelEx4";
            this.kPanelEx4.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelEx4.Size = new System.Drawing.Size(701, 160);
            this.kPanelEx4.TabIndex = 13;
            this.kPanelEx4.Tag = "5";
            this.kPanelEx4.Paint += new System.Windows.Forms.PaintEventHandler(this.kPanelEx4_Paint);
            // 
            // kgrp10
            // 
            this.kgrp10.Controls.Add(this.panel5);
            this.kgrp10.Controls.Add(this.panel4);
            this.kgrp10.Controls.Add(this.panel1);
            this.kgrp10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kgrp10.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.kgrp10.K_BoundsTitle = new System.Drawing.Rectangle(12, 0, 90, 18);
            this.kgrp10.Location = new System.Drawing.Point(17, 10);
            this.kgrp10.Name = "kgrp10";
            this.kgrp10.Size = new System.Drawing.Size(667, 140);
            this.kgrp10.TabIndex = 6;
            this.kgrp10.TabStop = false;
            this.kgrp10.Text = "准备起飞检查";
            this.kgrp10.SizeChanged += new System.EventHandler(this.RidioButton_SizeChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.kLabel19_51AP);
            this.panel5.Controls.Add(this.kLabel18_51AP);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(36, 21);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(476, 116);
            this.panel5.TabIndex = 23;
            // 
            // kLabel19_51AP
            // 
            this.kLabel19_51AP.AutoSize = true;
            this.kLabel19_51AP.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel19_51AP.Location = new System.Drawing.Point(0, 29);
            this.kLabel19_51AP.Name = "kLabel19_51AP";
            this.kLabel19_51AP.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel19_51AP.Size = new System.Drawing.Size(282, 29);
            this.kLabel19_51AP.TabIndex = 19;
            this.kLabel19_51AP.Text = "请确认风向稳定，飞机空速无漂移后，准备起飞";
            // 
            // kLabel18_51AP
            // 
            this.kLabel18_51AP.AutoSize = true;
            this.kLabel18_51AP.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel18_51AP.Location = new System.Drawing.Point(0, 0);
            this.kLabel18_51AP.Name = "kLabel18_51AP";
            this.kLabel18_51AP.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel18_51AP.Size = new System.Drawing.Size(152, 29);
            this.kLabel18_51AP.TabIndex = 18;
            this.kLabel18_51AP.Text = "请将飞机朝逆风方向起飞";
            this.kLabel18_51AP.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel18_51AP.TextChanged += new System.EventHandler(this.准备起飞检查_TextChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.kt19);
            this.panel4.Controls.Add(this.kt18);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(3, 21);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(33, 116);
            this.panel4.TabIndex = 22;
            // 
            // kt19
            // 
            this.kt19.AutoSize = true;
            this.kt19.Location = new System.Drawing.Point(0, 29);
            this.kt19.Name = "kt19";
            this.kt19.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt19.Size = new System.Drawing.Size(40, 29);
            this.kt19.TabIndex = 20;
            this.kt19.Tag = "25";
            this.kt19.Text = "  19. ";
            // 
            // kt18
            // 
            this.kt18.AutoSize = true;
            this.kt18.Location = new System.Drawing.Point(0, 0);
            this.kt18.Name = "kt18";
            this.kt18.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt18.Size = new System.Drawing.Size(40, 29);
            this.kt18.TabIndex = 19;
            this.kt18.Tag = "25";
            this.kt18.Text = "  18. ";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.kRadioButton11);
            this.panel1.Controls.Add(this.kbtn10);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(512, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(152, 116);
            this.panel1.TabIndex = 21;
            // 
            // kRadioButton11
            // 
            this.kRadioButton11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kRadioButton11.Checked = true;
            this.kRadioButton11.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kRadioButton11.ForeColor = System.Drawing.Color.Black;
            this.kRadioButton11.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kRadioButton11.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton11.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kRadioButton11.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kRadioButton11.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton11.K_DistanceTextAndIcon = 5;
            this.kRadioButton11.Location = new System.Drawing.Point(38, 46);
            this.kRadioButton11.Name = "kRadioButton11";
            this.kRadioButton11.Size = new System.Drawing.Size(24, 24);
            this.kRadioButton11.TabIndex = 20;
            this.kRadioButton11.TabStop = true;
            this.kRadioButton11.UseVisualStyleBackColor = true;
            this.kRadioButton11.Visible = false;
            // 
            // kbtn10
            // 
            this.kbtn10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kbtn10.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kbtn10.ForeColor = System.Drawing.Color.Black;
            this.kbtn10.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kbtn10.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn10.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kbtn10.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kbtn10.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn10.K_DistanceTextAndIcon = 5;
            this.kbtn10.Location = new System.Drawing.Point(105, 46);
            this.kbtn10.Name = "kbtn10";
            this.kbtn10.Size = new System.Drawing.Size(24, 24);
            this.kbtn10.TabIndex = 19;
            this.kbtn10.TabStop = true;
            this.kbtn10.UseVisualStyleBackColor = true;
            this.kbtn10.CheckedChanged += new System.EventHandler(this.kbtn10_CheckedChanged);
            // 
            // kPanelEx3
            // 
            this.kPanelEx3.Controls.Add(this.kgrp9);
            this.kPanelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelEx3.Location = new System.Drawing.Point(0, 935);
            this.kPanelEx3.Name = "kPanelEx3";
            this.kPanelEx3.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelEx3.Size = new System.Drawing.Size(701, 256);
            this.kPanelEx3.TabIndex = 12;
            this.kPanelEx3.Tag = "4";
            // 
            // kgrp9
            // 
            this.kgrp9.Controls.Add(this.panel23);
            this.kgrp9.Controls.Add(this.panel2);
            this.kgrp9.Controls.Add(this.panel6);
            this.kgrp9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kgrp9.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.kgrp9.K_BoundsTitle = new System.Drawing.Rectangle(12, 0, 104, 18);
            this.kgrp9.Location = new System.Drawing.Point(17, 10);
            this.kgrp9.Name = "kgrp9";
            this.kgrp9.Size = new System.Drawing.Size(667, 236);
            this.kgrp9.TabIndex = 6;
            this.kgrp9.TabStop = false;
            this.kgrp9.Text = "参数初始化检查";
            this.kgrp9.SizeChanged += new System.EventHandler(this.RidioButton_SizeChanged);
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.kLabel17_51AP);
            this.panel23.Controls.Add(this.kLabel16_51AP);
            this.panel23.Controls.Add(this.kLabel15_51AP);
            this.panel23.Controls.Add(this.kLabel14_51AP);
            this.panel23.Controls.Add(this.kLabel13_51AP);
            this.panel23.Controls.Add(this.kLabel12_51AP);
            this.panel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel23.Location = new System.Drawing.Point(36, 21);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(476, 212);
            this.panel23.TabIndex = 22;
            this.panel23.Paint += new System.Windows.Forms.PaintEventHandler(this.panel23_Paint);
            // 
            // kLabel17_51AP
            // 
            this.kLabel17_51AP.AutoSize = true;
            this.kLabel17_51AP.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel17_51AP.Location = new System.Drawing.Point(0, 145);
            this.kLabel17_51AP.Name = "kLabel17_51AP";
            this.kLabel17_51AP.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel17_51AP.Size = new System.Drawing.Size(165, 29);
            this.kLabel17_51AP.TabIndex = 23;
            this.kLabel17_51AP.Text = "请留意飞控返回的自检信息";
            this.kLabel17_51AP.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel17_51AP.TextChanged += new System.EventHandler(this.参数初始化_TextChanged);
            // 
            // kLabel16_51AP
            // 
            this.kLabel16_51AP.AutoSize = true;
            this.kLabel16_51AP.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel16_51AP.Location = new System.Drawing.Point(0, 116);
            this.kLabel16_51AP.Name = "kLabel16_51AP";
            this.kLabel16_51AP.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel16_51AP.Size = new System.Drawing.Size(139, 29);
            this.kLabel16_51AP.TabIndex = 22;
            this.kLabel16_51AP.Text = "请确认发动机动力正常";
            this.kLabel16_51AP.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel16_51AP.TextChanged += new System.EventHandler(this.参数初始化_TextChanged);
            // 
            // kLabel15_51AP
            // 
            this.kLabel15_51AP.AutoSize = true;
            this.kLabel15_51AP.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel15_51AP.Location = new System.Drawing.Point(0, 87);
            this.kLabel15_51AP.Name = "kLabel15_51AP";
            this.kLabel15_51AP.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel15_51AP.Size = new System.Drawing.Size(204, 29);
            this.kLabel15_51AP.TabIndex = 21;
            this.kLabel15_51AP.Text = "请对空速计轻吹气，检查空速读数";
            this.kLabel15_51AP.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel15_51AP.TextChanged += new System.EventHandler(this.参数初始化_TextChanged);
            // 
            // kLabel14_51AP
            // 
            this.kLabel14_51AP.AutoSize = true;
            this.kLabel14_51AP.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel14_51AP.Location = new System.Drawing.Point(0, 58);
            this.kLabel14_51AP.Name = "kLabel14_51AP";
            this.kLabel14_51AP.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel14_51AP.Size = new System.Drawing.Size(165, 29);
            this.kLabel14_51AP.TabIndex = 20;
            this.kLabel14_51AP.Text = "请抬起飞机，检查高度读数";
            this.kLabel14_51AP.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel14_51AP.TextChanged += new System.EventHandler(this.参数初始化_TextChanged);
            // 
            // kLabel13_51AP
            // 
            this.kLabel13_51AP.AutoSize = true;
            this.kLabel13_51AP.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel13_51AP.Location = new System.Drawing.Point(0, 29);
            this.kLabel13_51AP.Name = "kLabel13_51AP";
            this.kLabel13_51AP.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel13_51AP.Size = new System.Drawing.Size(256, 29);
            this.kLabel13_51AP.TabIndex = 19;
            this.kLabel13_51AP.Text = "请遮挡空速计（不封堵），进行空速初始化";
            this.kLabel13_51AP.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel13_51AP.TextChanged += new System.EventHandler(this.参数初始化_TextChanged);
            // 
            // kLabel12_51AP
            // 
            this.kLabel12_51AP.AutoSize = true;
            this.kLabel12_51AP.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel12_51AP.Location = new System.Drawing.Point(0, 0);
            this.kLabel12_51AP.Name = "kLabel12_51AP";
            this.kLabel12_51AP.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel12_51AP.Size = new System.Drawing.Size(165, 29);
            this.kLabel12_51AP.TabIndex = 18;
            this.kLabel12_51AP.Text = "请检查指南针方向是否正确";
            this.kLabel12_51AP.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel12_51AP.TextChanged += new System.EventHandler(this.参数初始化_TextChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.kt17);
            this.panel2.Controls.Add(this.kt16);
            this.panel2.Controls.Add(this.kt15);
            this.panel2.Controls.Add(this.kt14);
            this.panel2.Controls.Add(this.kt12);
            this.panel2.Controls.Add(this.kt13);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(3, 21);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(33, 212);
            this.panel2.TabIndex = 21;
            // 
            // kt17
            // 
            this.kt17.AutoSize = true;
            this.kt17.Location = new System.Drawing.Point(0, 145);
            this.kt17.Name = "kt17";
            this.kt17.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt17.Size = new System.Drawing.Size(40, 29);
            this.kt17.TabIndex = 20;
            this.kt17.Tag = "24";
            this.kt17.Text = "  17. ";
            // 
            // kt16
            // 
            this.kt16.AutoSize = true;
            this.kt16.Location = new System.Drawing.Point(0, 116);
            this.kt16.Name = "kt16";
            this.kt16.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt16.Size = new System.Drawing.Size(40, 29);
            this.kt16.TabIndex = 21;
            this.kt16.Tag = "23";
            this.kt16.Text = "  16. ";
            // 
            // kt15
            // 
            this.kt15.AutoSize = true;
            this.kt15.Location = new System.Drawing.Point(0, 87);
            this.kt15.Name = "kt15";
            this.kt15.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt15.Size = new System.Drawing.Size(40, 29);
            this.kt15.TabIndex = 26;
            this.kt15.Tag = "25";
            this.kt15.Text = "  15. ";
            // 
            // kt14
            // 
            this.kt14.AutoSize = true;
            this.kt14.Location = new System.Drawing.Point(0, 58);
            this.kt14.Name = "kt14";
            this.kt14.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt14.Size = new System.Drawing.Size(40, 29);
            this.kt14.TabIndex = 25;
            this.kt14.Tag = "25";
            this.kt14.Text = "  14. ";
            // 
            // kt12
            // 
            this.kt12.AutoSize = true;
            this.kt12.Location = new System.Drawing.Point(0, 0);
            this.kt12.Name = "kt12";
            this.kt12.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt12.Size = new System.Drawing.Size(40, 29);
            this.kt12.TabIndex = 23;
            this.kt12.Tag = "24";
            this.kt12.Text = "  12. ";
            // 
            // kt13
            // 
            this.kt13.AutoSize = true;
            this.kt13.Location = new System.Drawing.Point(0, 29);
            this.kt13.Name = "kt13";
            this.kt13.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt13.Size = new System.Drawing.Size(40, 29);
            this.kt13.TabIndex = 22;
            this.kt13.Tag = "25";
            this.kt13.Text = "  13. ";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.kRadioButton10);
            this.panel6.Controls.Add(this.kbtn9);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel6.Location = new System.Drawing.Point(512, 21);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(152, 212);
            this.panel6.TabIndex = 20;
            // 
            // kRadioButton10
            // 
            this.kRadioButton10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kRadioButton10.Checked = true;
            this.kRadioButton10.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kRadioButton10.ForeColor = System.Drawing.Color.Black;
            this.kRadioButton10.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kRadioButton10.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton10.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kRadioButton10.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kRadioButton10.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton10.K_DistanceTextAndIcon = 5;
            this.kRadioButton10.Location = new System.Drawing.Point(38, 64);
            this.kRadioButton10.Name = "kRadioButton10";
            this.kRadioButton10.Size = new System.Drawing.Size(24, 24);
            this.kRadioButton10.TabIndex = 19;
            this.kRadioButton10.TabStop = true;
            this.kRadioButton10.UseVisualStyleBackColor = true;
            this.kRadioButton10.Visible = false;
            // 
            // kbtn9
            // 
            this.kbtn9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kbtn9.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kbtn9.ForeColor = System.Drawing.Color.Black;
            this.kbtn9.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kbtn9.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn9.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kbtn9.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kbtn9.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn9.K_DistanceTextAndIcon = 5;
            this.kbtn9.Location = new System.Drawing.Point(105, 64);
            this.kbtn9.Name = "kbtn9";
            this.kbtn9.Size = new System.Drawing.Size(24, 24);
            this.kbtn9.TabIndex = 18;
            this.kbtn9.TabStop = true;
            this.kbtn9.UseVisualStyleBackColor = true;
            this.kbtn9.CheckedChanged += new System.EventHandler(this.kbtn9_CheckedChanged);
            // 
            // kPanelEx2
            // 
            this.kPanelEx2.Controls.Add(this.kgrp8);
            this.kPanelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelEx2.Location = new System.Drawing.Point(0, 767);
            this.kPanelEx2.Name = "kPanelEx2";
            this.kPanelEx2.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelEx2.Size = new System.Drawing.Size(701, 168);
            this.kPanelEx2.TabIndex = 11;
            this.kPanelEx2.Tag = "3";
            // 
            // kgrp8
            // 
            this.kgrp8.Controls.Add(this.panel24);
            this.kgrp8.Controls.Add(this.panel15);
            this.kgrp8.Controls.Add(this.panel7);
            this.kgrp8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kgrp8.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.kgrp8.K_BoundsTitle = new System.Drawing.Rectangle(12, 0, 63, 18);
            this.kgrp8.Location = new System.Drawing.Point(17, 10);
            this.kgrp8.Name = "kgrp8";
            this.kgrp8.Size = new System.Drawing.Size(667, 148);
            this.kgrp8.TabIndex = 6;
            this.kgrp8.TabStop = false;
            this.kgrp8.Text = "任务检查";
            this.kgrp8.SizeChanged += new System.EventHandler(this.RidioButton_SizeChanged);
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.kLabel11_51AP);
            this.panel24.Controls.Add(this.kLabel10_51AP);
            this.panel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel24.Location = new System.Drawing.Point(36, 21);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(476, 124);
            this.panel24.TabIndex = 23;
            // 
            // kLabel11_51AP
            // 
            this.kLabel11_51AP.AutoSize = true;
            this.kLabel11_51AP.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel11_51AP.Location = new System.Drawing.Point(0, 29);
            this.kLabel11_51AP.Name = "kLabel11_51AP";
            this.kLabel11_51AP.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel11_51AP.Size = new System.Drawing.Size(386, 29);
            this.kLabel11_51AP.TabIndex = 14;
            this.kLabel11_51AP.Text = "请在航线上传完毕之后清除航点再进行下载航点确认航线正常上传";
            this.kLabel11_51AP.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel11_51AP.TextChanged += new System.EventHandler(this.任务检查_TextChanged);
            // 
            // kLabel10_51AP
            // 
            this.kLabel10_51AP.AutoSize = true;
            this.kLabel10_51AP.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel10_51AP.Location = new System.Drawing.Point(0, 0);
            this.kLabel10_51AP.Name = "kLabel10_51AP";
            this.kLabel10_51AP.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel10_51AP.Size = new System.Drawing.Size(139, 29);
            this.kLabel10_51AP.TabIndex = 11;
            this.kLabel10_51AP.Text = "请确认降落点采集完成";
            this.kLabel10_51AP.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel10_51AP.TextChanged += new System.EventHandler(this.任务检查_TextChanged);
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.kt10);
            this.panel15.Controls.Add(this.kt11);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel15.Location = new System.Drawing.Point(3, 21);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(33, 124);
            this.panel15.TabIndex = 22;
            // 
            // kt10
            // 
            this.kt10.AutoSize = true;
            this.kt10.Location = new System.Drawing.Point(0, 0);
            this.kt10.Name = "kt10";
            this.kt10.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt10.Size = new System.Drawing.Size(40, 29);
            this.kt10.TabIndex = 27;
            this.kt10.Tag = "24";
            this.kt10.Text = "  10. ";
            // 
            // kt11
            // 
            this.kt11.AutoSize = true;
            this.kt11.Location = new System.Drawing.Point(0, 29);
            this.kt11.Name = "kt11";
            this.kt11.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt11.Size = new System.Drawing.Size(40, 29);
            this.kt11.TabIndex = 24;
            this.kt11.Tag = "23";
            this.kt11.Text = "  11. ";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.kRadioButton9);
            this.panel7.Controls.Add(this.kbtn8);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(512, 21);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(152, 124);
            this.panel7.TabIndex = 21;
            // 
            // kRadioButton9
            // 
            this.kRadioButton9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kRadioButton9.Checked = true;
            this.kRadioButton9.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kRadioButton9.ForeColor = System.Drawing.Color.Black;
            this.kRadioButton9.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kRadioButton9.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton9.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kRadioButton9.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kRadioButton9.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton9.K_DistanceTextAndIcon = 5;
            this.kRadioButton9.Location = new System.Drawing.Point(38, 17);
            this.kRadioButton9.Name = "kRadioButton9";
            this.kRadioButton9.Size = new System.Drawing.Size(24, 24);
            this.kRadioButton9.TabIndex = 14;
            this.kRadioButton9.TabStop = true;
            this.kRadioButton9.UseVisualStyleBackColor = true;
            this.kRadioButton9.Visible = false;
            // 
            // kbtn8
            // 
            this.kbtn8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kbtn8.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kbtn8.ForeColor = System.Drawing.Color.Black;
            this.kbtn8.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kbtn8.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn8.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kbtn8.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kbtn8.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn8.K_DistanceTextAndIcon = 5;
            this.kbtn8.Location = new System.Drawing.Point(105, 26);
            this.kbtn8.Name = "kbtn8";
            this.kbtn8.Size = new System.Drawing.Size(24, 24);
            this.kbtn8.TabIndex = 13;
            this.kbtn8.TabStop = true;
            this.kbtn8.UseVisualStyleBackColor = true;
            this.kbtn8.CheckedChanged += new System.EventHandler(this.kbtn8_CheckedChanged);
            // 
            // kPanelEx1
            // 
            this.kPanelEx1.Controls.Add(this.kgrp7);
            this.kPanelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelEx1.Location = new System.Drawing.Point(0, 644);
            this.kPanelEx1.Name = "kPanelEx1";
            this.kPanelEx1.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelEx1.Size = new System.Drawing.Size(701, 123);
            this.kPanelEx1.TabIndex = 10;
            this.kPanelEx1.Tag = "";
            // 
            // kgrp7
            // 
            this.kgrp7.Controls.Add(this.panel25);
            this.kgrp7.Controls.Add(this.panel16);
            this.kgrp7.Controls.Add(this.panel8);
            this.kgrp7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kgrp7.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.kgrp7.K_BoundsTitle = new System.Drawing.Rectangle(12, 0, 63, 18);
            this.kgrp7.Location = new System.Drawing.Point(17, 10);
            this.kgrp7.Name = "kgrp7";
            this.kgrp7.Size = new System.Drawing.Size(667, 103);
            this.kgrp7.TabIndex = 6;
            this.kgrp7.TabStop = false;
            this.kgrp7.Text = "参数检查";
            this.kgrp7.SizeChanged += new System.EventHandler(this.RidioButton_SizeChanged);
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.kLabel9_51AP);
            this.panel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel25.Location = new System.Drawing.Point(36, 21);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(476, 79);
            this.panel25.TabIndex = 23;
            // 
            // kLabel9_51AP
            // 
            this.kLabel9_51AP.AutoSize = true;
            this.kLabel9_51AP.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel9_51AP.Location = new System.Drawing.Point(0, 0);
            this.kLabel9_51AP.Name = "kLabel9_51AP";
            this.kLabel9_51AP.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel9_51AP.Size = new System.Drawing.Size(165, 29);
            this.kLabel9_51AP.TabIndex = 9;
            this.kLabel9_51AP.Text = "请确认GPS搜星正常且达标";
            this.kLabel9_51AP.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel9_51AP.TextChanged += new System.EventHandler(this.参数检查_TextChanged);
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.kt9);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel16.Location = new System.Drawing.Point(3, 21);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(33, 79);
            this.panel16.TabIndex = 22;
            // 
            // kt9
            // 
            this.kt9.AutoSize = true;
            this.kt9.Location = new System.Drawing.Point(3, 0);
            this.kt9.Name = "kt9";
            this.kt9.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt9.Size = new System.Drawing.Size(32, 29);
            this.kt9.TabIndex = 29;
            this.kt9.Tag = "24";
            this.kt9.Text = "  9. ";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.kRadioButton8);
            this.panel8.Controls.Add(this.kbtn7);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel8.Location = new System.Drawing.Point(512, 21);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(152, 79);
            this.panel8.TabIndex = 21;
            // 
            // kRadioButton8
            // 
            this.kRadioButton8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kRadioButton8.Checked = true;
            this.kRadioButton8.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kRadioButton8.ForeColor = System.Drawing.Color.Black;
            this.kRadioButton8.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kRadioButton8.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton8.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kRadioButton8.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kRadioButton8.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton8.K_DistanceTextAndIcon = 5;
            this.kRadioButton8.Location = new System.Drawing.Point(40, 14);
            this.kRadioButton8.Name = "kRadioButton8";
            this.kRadioButton8.Size = new System.Drawing.Size(24, 24);
            this.kRadioButton8.TabIndex = 12;
            this.kRadioButton8.TabStop = true;
            this.kRadioButton8.UseVisualStyleBackColor = true;
            this.kRadioButton8.Visible = false;
            // 
            // kbtn7
            // 
            this.kbtn7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kbtn7.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kbtn7.ForeColor = System.Drawing.Color.Black;
            this.kbtn7.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kbtn7.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn7.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kbtn7.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kbtn7.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn7.K_DistanceTextAndIcon = 5;
            this.kbtn7.Location = new System.Drawing.Point(105, 26);
            this.kbtn7.Name = "kbtn7";
            this.kbtn7.Size = new System.Drawing.Size(24, 24);
            this.kbtn7.TabIndex = 11;
            this.kbtn7.TabStop = true;
            this.kbtn7.UseVisualStyleBackColor = true;
            this.kbtn7.CheckedChanged += new System.EventHandler(this.kbtn5_CheckedChanged);
            // 
            // kPanelExKJJC
            // 
            this.kPanelExKJJC.Controls.Add(this.kgrp6);
            this.kPanelExKJJC.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelExKJJC.Location = new System.Drawing.Point(0, 463);
            this.kPanelExKJJC.Name = "kPanelExKJJC";
            this.kPanelExKJJC.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelExKJJC.Size = new System.Drawing.Size(701, 181);
            this.kPanelExKJJC.TabIndex = 9;
            this.kPanelExKJJC.Tag = "";
            // 
            // kgrp6
            // 
            this.kgrp6.Controls.Add(this.panel26);
            this.kgrp6.Controls.Add(this.panel17);
            this.kgrp6.Controls.Add(this.panel9);
            this.kgrp6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kgrp6.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.kgrp6.K_BoundsTitle = new System.Drawing.Rectangle(12, 0, 63, 18);
            this.kgrp6.Location = new System.Drawing.Point(17, 10);
            this.kgrp6.Name = "kgrp6";
            this.kgrp6.Size = new System.Drawing.Size(667, 161);
            this.kgrp6.TabIndex = 6;
            this.kgrp6.TabStop = false;
            this.kgrp6.Text = "控制检查";
            this.kgrp6.SizeChanged += new System.EventHandler(this.RidioButton_SizeChanged);
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.kLabel8_51AP);
            this.panel26.Controls.Add(this.kLabel7_51AP);
            this.panel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel26.Location = new System.Drawing.Point(36, 21);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(476, 137);
            this.panel26.TabIndex = 23;
            // 
            // kLabel8_51AP
            // 
            this.kLabel8_51AP.AutoSize = true;
            this.kLabel8_51AP.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel8_51AP.Location = new System.Drawing.Point(0, 29);
            this.kLabel8_51AP.Name = "kLabel8_51AP";
            this.kLabel8_51AP.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel8_51AP.Size = new System.Drawing.Size(256, 29);
            this.kLabel8_51AP.TabIndex = 9;
            this.kLabel8_51AP.Text = "请切换至增稳模式，确认舵面增稳方向正确";
            this.kLabel8_51AP.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel8_51AP.TextChanged += new System.EventHandler(this.控制检查_TextChanged);
            // 
            // kLabel7_51AP
            // 
            this.kLabel7_51AP.AutoSize = true;
            this.kLabel7_51AP.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel7_51AP.Location = new System.Drawing.Point(0, 0);
            this.kLabel7_51AP.Name = "kLabel7_51AP";
            this.kLabel7_51AP.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel7_51AP.Size = new System.Drawing.Size(360, 29);
            this.kLabel7_51AP.TabIndex = 5;
            this.kLabel7_51AP.Text = "请切换至遥控模式，确认左右舵面中立，遥控器打舵方向正确";
            this.kLabel7_51AP.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel7_51AP.TextChanged += new System.EventHandler(this.控制检查_TextChanged);
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.kt7);
            this.panel17.Controls.Add(this.kt8);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel17.Location = new System.Drawing.Point(3, 21);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(33, 137);
            this.panel17.TabIndex = 22;
            // 
            // kt7
            // 
            this.kt7.AutoSize = true;
            this.kt7.Location = new System.Drawing.Point(3, 0);
            this.kt7.Name = "kt7";
            this.kt7.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt7.Size = new System.Drawing.Size(32, 29);
            this.kt7.TabIndex = 28;
            this.kt7.Tag = "23";
            this.kt7.Text = "  7. ";
            // 
            // kt8
            // 
            this.kt8.AutoSize = true;
            this.kt8.Location = new System.Drawing.Point(3, 29);
            this.kt8.Name = "kt8";
            this.kt8.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt8.Size = new System.Drawing.Size(32, 29);
            this.kt8.TabIndex = 27;
            this.kt8.Tag = "24";
            this.kt8.Text = "  8. ";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.kRadioButton6);
            this.panel9.Controls.Add(this.kbtn6);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel9.Location = new System.Drawing.Point(512, 21);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(152, 137);
            this.panel9.TabIndex = 21;
            // 
            // kRadioButton6
            // 
            this.kRadioButton6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kRadioButton6.Checked = true;
            this.kRadioButton6.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kRadioButton6.ForeColor = System.Drawing.Color.Black;
            this.kRadioButton6.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kRadioButton6.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton6.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kRadioButton6.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kRadioButton6.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton6.K_DistanceTextAndIcon = 5;
            this.kRadioButton6.Location = new System.Drawing.Point(38, 54);
            this.kRadioButton6.Name = "kRadioButton6";
            this.kRadioButton6.Size = new System.Drawing.Size(24, 24);
            this.kRadioButton6.TabIndex = 10;
            this.kRadioButton6.TabStop = true;
            this.kRadioButton6.UseVisualStyleBackColor = true;
            this.kRadioButton6.Visible = false;
            // 
            // kbtn6
            // 
            this.kbtn6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kbtn6.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kbtn6.ForeColor = System.Drawing.Color.Black;
            this.kbtn6.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kbtn6.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn6.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kbtn6.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kbtn6.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn6.K_DistanceTextAndIcon = 5;
            this.kbtn6.Location = new System.Drawing.Point(105, 54);
            this.kbtn6.Name = "kbtn6";
            this.kbtn6.Size = new System.Drawing.Size(24, 24);
            this.kbtn6.TabIndex = 9;
            this.kbtn6.TabStop = true;
            this.kbtn6.UseVisualStyleBackColor = true;
            this.kbtn6.CheckedChanged += new System.EventHandler(this.kbtn5_CheckedChanged);
            // 
            // kPanelETDJC
            // 
            this.kPanelETDJC.Controls.Add(this.kgrp5);
            this.kPanelETDJC.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelETDJC.Location = new System.Drawing.Point(0, 369);
            this.kPanelETDJC.Name = "kPanelETDJC";
            this.kPanelETDJC.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelETDJC.Size = new System.Drawing.Size(701, 94);
            this.kPanelETDJC.TabIndex = 8;
            this.kPanelETDJC.Tag = "2";
            // 
            // kgrp5
            // 
            this.kgrp5.BackColor = System.Drawing.Color.White;
            this.kgrp5.Controls.Add(this.panel27);
            this.kgrp5.Controls.Add(this.panel18);
            this.kgrp5.Controls.Add(this.panel10);
            this.kgrp5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kgrp5.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.kgrp5.K_BoundsTitle = new System.Drawing.Rectangle(12, 0, 63, 18);
            this.kgrp5.Location = new System.Drawing.Point(17, 10);
            this.kgrp5.Name = "kgrp5";
            this.kgrp5.Size = new System.Drawing.Size(667, 74);
            this.kgrp5.TabIndex = 5;
            this.kgrp5.TabStop = false;
            this.kgrp5.Text = "通电检查";
            this.kgrp5.SizeChanged += new System.EventHandler(this.RidioButton_SizeChanged);
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.kLabel6_51AP);
            this.panel27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel27.Location = new System.Drawing.Point(36, 21);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(476, 50);
            this.panel27.TabIndex = 23;
            // 
            // kLabel6_51AP
            // 
            this.kLabel6_51AP.AutoSize = true;
            this.kLabel6_51AP.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel6_51AP.Location = new System.Drawing.Point(0, 0);
            this.kLabel6_51AP.Name = "kLabel6_51AP";
            this.kLabel6_51AP.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel6_51AP.Size = new System.Drawing.Size(231, 29);
            this.kLabel6_51AP.TabIndex = 4;
            this.kLabel6_51AP.Text = "请将飞机通电并确认与GCS的通讯顺畅";
            this.kLabel6_51AP.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel6_51AP.TextChanged += new System.EventHandler(this.通电检查_TextChanged);
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.kt6);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel18.Location = new System.Drawing.Point(3, 21);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(33, 50);
            this.panel18.TabIndex = 22;
            // 
            // kt6
            // 
            this.kt6.AutoSize = true;
            this.kt6.Location = new System.Drawing.Point(3, 0);
            this.kt6.Name = "kt6";
            this.kt6.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt6.Size = new System.Drawing.Size(32, 29);
            this.kt6.TabIndex = 29;
            this.kt6.Tag = "23";
            this.kt6.Text = "  6. ";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.kRadioButton5);
            this.panel10.Controls.Add(this.kbtn5);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel10.Location = new System.Drawing.Point(512, 21);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(152, 50);
            this.panel10.TabIndex = 21;
            // 
            // kRadioButton5
            // 
            this.kRadioButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kRadioButton5.Checked = true;
            this.kRadioButton5.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kRadioButton5.ForeColor = System.Drawing.Color.Black;
            this.kRadioButton5.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kRadioButton5.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton5.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kRadioButton5.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kRadioButton5.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton5.K_DistanceTextAndIcon = 5;
            this.kRadioButton5.Location = new System.Drawing.Point(39, 17);
            this.kRadioButton5.Name = "kRadioButton5";
            this.kRadioButton5.Size = new System.Drawing.Size(24, 24);
            this.kRadioButton5.TabIndex = 8;
            this.kRadioButton5.TabStop = true;
            this.kRadioButton5.UseVisualStyleBackColor = true;
            this.kRadioButton5.Visible = false;
            // 
            // kbtn5
            // 
            this.kbtn5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kbtn5.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kbtn5.ForeColor = System.Drawing.Color.Black;
            this.kbtn5.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kbtn5.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn5.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kbtn5.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kbtn5.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn5.K_DistanceTextAndIcon = 5;
            this.kbtn5.Location = new System.Drawing.Point(105, 17);
            this.kbtn5.Name = "kbtn5";
            this.kbtn5.Size = new System.Drawing.Size(24, 24);
            this.kbtn5.TabIndex = 5;
            this.kbtn5.TabStop = true;
            this.kbtn5.UseVisualStyleBackColor = true;
            this.kbtn5.CheckedChanged += new System.EventHandler(this.kbtn5_CheckedChanged);
            // 
            // kPanelExYKQJC
            // 
            this.kPanelExYKQJC.Controls.Add(this.kgrp4);
            this.kPanelExYKQJC.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelExYKQJC.Location = new System.Drawing.Point(0, 275);
            this.kPanelExYKQJC.Name = "kPanelExYKQJC";
            this.kPanelExYKQJC.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelExYKQJC.Size = new System.Drawing.Size(701, 94);
            this.kPanelExYKQJC.TabIndex = 7;
            this.kPanelExYKQJC.Tag = "";
            // 
            // kgrp4
            // 
            this.kgrp4.BackColor = System.Drawing.Color.White;
            this.kgrp4.Controls.Add(this.panel28);
            this.kgrp4.Controls.Add(this.panel19);
            this.kgrp4.Controls.Add(this.panel11);
            this.kgrp4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kgrp4.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.kgrp4.K_BoundsTitle = new System.Drawing.Rectangle(12, 0, 77, 18);
            this.kgrp4.Location = new System.Drawing.Point(17, 10);
            this.kgrp4.Name = "kgrp4";
            this.kgrp4.Size = new System.Drawing.Size(667, 74);
            this.kgrp4.TabIndex = 4;
            this.kgrp4.TabStop = false;
            this.kgrp4.Text = "遥控器检查";
            this.kgrp4.SizeChanged += new System.EventHandler(this.RidioButton_SizeChanged);
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.kLabel5_51AP);
            this.panel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel28.Location = new System.Drawing.Point(36, 21);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(476, 50);
            this.panel28.TabIndex = 23;
            // 
            // kLabel5_51AP
            // 
            this.kLabel5_51AP.AutoSize = true;
            this.kLabel5_51AP.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel5_51AP.Location = new System.Drawing.Point(0, 0);
            this.kLabel5_51AP.Name = "kLabel5_51AP";
            this.kLabel5_51AP.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel5_51AP.Size = new System.Drawing.Size(204, 29);
            this.kLabel5_51AP.TabIndex = 3;
            this.kLabel5_51AP.Text = "请确认遥控器油门处在最低并开机";
            this.kLabel5_51AP.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel5_51AP.TextChanged += new System.EventHandler(this.遥控器检查_TextChanged);
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.kt5);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel19.Location = new System.Drawing.Point(3, 21);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(33, 50);
            this.panel19.TabIndex = 22;
            // 
            // kt5
            // 
            this.kt5.AutoSize = true;
            this.kt5.Location = new System.Drawing.Point(3, 0);
            this.kt5.Name = "kt5";
            this.kt5.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt5.Size = new System.Drawing.Size(32, 29);
            this.kt5.TabIndex = 30;
            this.kt5.Tag = "23";
            this.kt5.Text = "  5. ";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.kRadioButton3);
            this.panel11.Controls.Add(this.kbtn4);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel11.Location = new System.Drawing.Point(512, 21);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(152, 50);
            this.panel11.TabIndex = 21;
            // 
            // kRadioButton3
            // 
            this.kRadioButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kRadioButton3.Checked = true;
            this.kRadioButton3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kRadioButton3.ForeColor = System.Drawing.Color.Black;
            this.kRadioButton3.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kRadioButton3.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton3.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kRadioButton3.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kRadioButton3.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton3.K_DistanceTextAndIcon = 5;
            this.kRadioButton3.Location = new System.Drawing.Point(38, 5);
            this.kRadioButton3.Name = "kRadioButton3";
            this.kRadioButton3.Size = new System.Drawing.Size(24, 24);
            this.kRadioButton3.TabIndex = 8;
            this.kRadioButton3.TabStop = true;
            this.kRadioButton3.UseVisualStyleBackColor = true;
            this.kRadioButton3.Visible = false;
            // 
            // kbtn4
            // 
            this.kbtn4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kbtn4.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kbtn4.ForeColor = System.Drawing.Color.Black;
            this.kbtn4.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kbtn4.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn4.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kbtn4.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kbtn4.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn4.K_DistanceTextAndIcon = 5;
            this.kbtn4.Location = new System.Drawing.Point(105, 10);
            this.kbtn4.Name = "kbtn4";
            this.kbtn4.Size = new System.Drawing.Size(24, 24);
            this.kbtn4.TabIndex = 5;
            this.kbtn4.TabStop = true;
            this.kbtn4.UseVisualStyleBackColor = true;
            this.kbtn4.CheckedChanged += new System.EventHandler(this.kbtn1_CheckedChanged);
            // 
            // kPanelExDZSBJC
            // 
            this.kPanelExDZSBJC.Controls.Add(this.kgrp2);
            this.kPanelExDZSBJC.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelExDZSBJC.Location = new System.Drawing.Point(0, 181);
            this.kPanelExDZSBJC.Name = "kPanelExDZSBJC";
            this.kPanelExDZSBJC.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelExDZSBJC.Size = new System.Drawing.Size(701, 94);
            this.kPanelExDZSBJC.TabIndex = 5;
            this.kPanelExDZSBJC.Tag = "";
            // 
            // kgrp2
            // 
            this.kgrp2.BackColor = System.Drawing.Color.White;
            this.kgrp2.Controls.Add(this.panel30);
            this.kgrp2.Controls.Add(this.panel21);
            this.kgrp2.Controls.Add(this.panel13);
            this.kgrp2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kgrp2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kgrp2.K_BoundsTitle = new System.Drawing.Rectangle(12, 0, 90, 18);
            this.kgrp2.Location = new System.Drawing.Point(17, 10);
            this.kgrp2.Name = "kgrp2";
            this.kgrp2.Size = new System.Drawing.Size(667, 74);
            this.kgrp2.TabIndex = 1;
            this.kgrp2.TabStop = false;
            this.kgrp2.Text = "电子设备检查";
            this.kgrp2.SizeChanged += new System.EventHandler(this.RidioButton_SizeChanged);
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.kLabel4_51AP);
            this.panel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel30.Location = new System.Drawing.Point(36, 21);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(476, 50);
            this.panel30.TabIndex = 23;
            // 
            // kLabel4_51AP
            // 
            this.kLabel4_51AP.AutoSize = true;
            this.kLabel4_51AP.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel4_51AP.Location = new System.Drawing.Point(0, 0);
            this.kLabel4_51AP.Name = "kLabel4_51AP";
            this.kLabel4_51AP.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel4_51AP.Size = new System.Drawing.Size(217, 29);
            this.kLabel4_51AP.TabIndex = 1;
            this.kLabel4_51AP.Text = "请确认电子设备正常且电池电量充足";
            this.kLabel4_51AP.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel4_51AP.TextChanged += new System.EventHandler(this.电子设备检查_TextChanged);
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.kt4);
            this.panel21.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel21.Location = new System.Drawing.Point(3, 21);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(33, 50);
            this.panel21.TabIndex = 22;
            // 
            // kt4
            // 
            this.kt4.AutoSize = true;
            this.kt4.Location = new System.Drawing.Point(3, 0);
            this.kt4.Name = "kt4";
            this.kt4.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt4.Size = new System.Drawing.Size(32, 29);
            this.kt4.TabIndex = 32;
            this.kt4.Tag = "23";
            this.kt4.Text = "  4. ";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.kRadioButton4);
            this.panel13.Controls.Add(this.kbtn2);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel13.Location = new System.Drawing.Point(512, 21);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(152, 50);
            this.panel13.TabIndex = 21;
            // 
            // kRadioButton4
            // 
            this.kRadioButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kRadioButton4.Checked = true;
            this.kRadioButton4.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kRadioButton4.ForeColor = System.Drawing.Color.Black;
            this.kRadioButton4.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kRadioButton4.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton4.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kRadioButton4.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kRadioButton4.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton4.K_DistanceTextAndIcon = 5;
            this.kRadioButton4.Location = new System.Drawing.Point(38, 5);
            this.kRadioButton4.Name = "kRadioButton4";
            this.kRadioButton4.Size = new System.Drawing.Size(24, 24);
            this.kRadioButton4.TabIndex = 7;
            this.kRadioButton4.TabStop = true;
            this.kRadioButton4.UseVisualStyleBackColor = true;
            this.kRadioButton4.Visible = false;
            // 
            // kbtn2
            // 
            this.kbtn2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kbtn2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kbtn2.ForeColor = System.Drawing.Color.Black;
            this.kbtn2.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kbtn2.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn2.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kbtn2.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kbtn2.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn2.K_DistanceTextAndIcon = 5;
            this.kbtn2.Location = new System.Drawing.Point(105, 9);
            this.kbtn2.Name = "kbtn2";
            this.kbtn2.Size = new System.Drawing.Size(24, 24);
            this.kbtn2.TabIndex = 5;
            this.kbtn2.TabStop = true;
            this.kbtn2.UseVisualStyleBackColor = true;
            this.kbtn2.CheckedChanged += new System.EventHandler(this.kbtn1_CheckedChanged);
            // 
            // kPanelExZJJC
            // 
            this.kPanelExZJJC.Controls.Add(this.kgrp1);
            this.kPanelExZJJC.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelExZJJC.Location = new System.Drawing.Point(0, 0);
            this.kPanelExZJJC.Name = "kPanelExZJJC";
            this.kPanelExZJJC.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelExZJJC.Size = new System.Drawing.Size(701, 181);
            this.kPanelExZJJC.TabIndex = 4;
            this.kPanelExZJJC.Tag = "1";
            // 
            // kgrp1
            // 
            this.kgrp1.Controls.Add(this.panel31);
            this.kgrp1.Controls.Add(this.panel22);
            this.kgrp1.Controls.Add(this.panel14);
            this.kgrp1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kgrp1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kgrp1.K_BoundsTitle = new System.Drawing.Rectangle(12, 0, 63, 18);
            this.kgrp1.Location = new System.Drawing.Point(17, 10);
            this.kgrp1.Name = "kgrp1";
            this.kgrp1.Size = new System.Drawing.Size(667, 161);
            this.kgrp1.TabIndex = 0;
            this.kgrp1.TabStop = false;
            this.kgrp1.Text = "整机检查";
            this.kgrp1.SizeChanged += new System.EventHandler(this.RidioButton_SizeChanged);
            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.kLabel3_51AP);
            this.panel31.Controls.Add(this.kLabel2_51AP);
            this.panel31.Controls.Add(this.kLabel1_51AP);
            this.panel31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel31.Location = new System.Drawing.Point(36, 21);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(476, 137);
            this.panel31.TabIndex = 23;
            // 
            // kLabel3_51AP
            // 
            this.kLabel3_51AP.AutoSize = true;
            this.kLabel3_51AP.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel3_51AP.Location = new System.Drawing.Point(0, 58);
            this.kLabel3_51AP.Name = "kLabel3_51AP";
            this.kLabel3_51AP.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel3_51AP.Size = new System.Drawing.Size(165, 29);
            this.kLabel3_51AP.TabIndex = 10;
            this.kLabel3_51AP.Text = "请确认电子部件及接线稳固";
            this.kLabel3_51AP.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel3_51AP.TextChanged += new System.EventHandler(this.整机检查_TextChanged);
            // 
            // kLabel2_51AP
            // 
            this.kLabel2_51AP.AutoSize = true;
            this.kLabel2_51AP.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel2_51AP.Location = new System.Drawing.Point(0, 29);
            this.kLabel2_51AP.Name = "kLabel2_51AP";
            this.kLabel2_51AP.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel2_51AP.Size = new System.Drawing.Size(165, 29);
            this.kLabel2_51AP.TabIndex = 9;
            this.kLabel2_51AP.Text = "请确认电机、舵机活动顺畅";
            this.kLabel2_51AP.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel2_51AP.TextChanged += new System.EventHandler(this.整机检查_TextChanged);
            // 
            // kLabel1_51AP
            // 
            this.kLabel1_51AP.AutoSize = true;
            this.kLabel1_51AP.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel1_51AP.Location = new System.Drawing.Point(0, 0);
            this.kLabel1_51AP.Name = "kLabel1_51AP";
            this.kLabel1_51AP.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel1_51AP.Size = new System.Drawing.Size(113, 29);
            this.kLabel1_51AP.TabIndex = 0;
            this.kLabel1_51AP.Text = "请确认机体无损伤";
            this.kLabel1_51AP.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel1_51AP.TextChanged += new System.EventHandler(this.整机检查_TextChanged);
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.kt3);
            this.panel22.Controls.Add(this.kt2);
            this.panel22.Controls.Add(this.kt1);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel22.Location = new System.Drawing.Point(3, 21);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(33, 137);
            this.panel22.TabIndex = 22;
            // 
            // kt3
            // 
            this.kt3.AutoSize = true;
            this.kt3.Location = new System.Drawing.Point(3, 58);
            this.kt3.Name = "kt3";
            this.kt3.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt3.Size = new System.Drawing.Size(32, 29);
            this.kt3.TabIndex = 35;
            this.kt3.Tag = "23";
            this.kt3.Text = "  3. ";
            // 
            // kt2
            // 
            this.kt2.AutoSize = true;
            this.kt2.Location = new System.Drawing.Point(3, 29);
            this.kt2.Name = "kt2";
            this.kt2.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt2.Size = new System.Drawing.Size(32, 29);
            this.kt2.TabIndex = 34;
            this.kt2.Tag = "23";
            this.kt2.Text = "  2. ";
            // 
            // kt1
            // 
            this.kt1.AutoSize = true;
            this.kt1.Location = new System.Drawing.Point(3, 0);
            this.kt1.Name = "kt1";
            this.kt1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt1.Size = new System.Drawing.Size(32, 29);
            this.kt1.TabIndex = 33;
            this.kt1.Tag = "23";
            this.kt1.Text = "  1. ";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.kbtn1);
            this.panel14.Controls.Add(this.kRadioButton1);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel14.Location = new System.Drawing.Point(512, 21);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(152, 137);
            this.panel14.TabIndex = 21;
            // 
            // kbtn1
            // 
            this.kbtn1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kbtn1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kbtn1.ForeColor = System.Drawing.Color.Black;
            this.kbtn1.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kbtn1.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn1.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kbtn1.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kbtn1.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn1.K_DistanceTextAndIcon = 5;
            this.kbtn1.Location = new System.Drawing.Point(105, 59);
            this.kbtn1.Name = "kbtn1";
            this.kbtn1.Size = new System.Drawing.Size(24, 24);
            this.kbtn1.TabIndex = 4;
            this.kbtn1.UseVisualStyleBackColor = true;
            this.kbtn1.CheckedChanged += new System.EventHandler(this.kbtn1_CheckedChanged);
            // 
            // kRadioButton1
            // 
            this.kRadioButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kRadioButton1.Checked = true;
            this.kRadioButton1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kRadioButton1.ForeColor = System.Drawing.Color.Black;
            this.kRadioButton1.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kRadioButton1.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton1.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kRadioButton1.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kRadioButton1.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton1.K_DistanceTextAndIcon = 5;
            this.kRadioButton1.Location = new System.Drawing.Point(32, 58);
            this.kRadioButton1.Name = "kRadioButton1";
            this.kRadioButton1.Size = new System.Drawing.Size(24, 24);
            this.kRadioButton1.TabIndex = 5;
            this.kRadioButton1.TabStop = true;
            this.kRadioButton1.UseVisualStyleBackColor = true;
            this.kRadioButton1.Visible = false;
            // 
            // guideTakeoffChk1
            // 
            this.guideTakeoffChk1.AutoCheck = false;
            this.guideTakeoffChk1.AutoSize = true;
            this.guideTakeoffChk1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.guideTakeoffChk1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.guideTakeoffChk1.Location = new System.Drawing.Point(20, 43);
            this.guideTakeoffChk1.Name = "guideTakeoffChk1";
            this.guideTakeoffChk1.Size = new System.Drawing.Size(88, 23);
            this.guideTakeoffChk1.TabIndex = 1;
            this.guideTakeoffChk1.Tag = "1";
            this.guideTakeoffChk1.Text = "物理检查";
            this.guideTakeoffChk1.UseVisualStyleBackColor = true;
            this.guideTakeoffChk1.CheckedChanged += new System.EventHandler(this.guideTakeoffChk1_CheckedChanged);
            this.guideTakeoffChk1.Click += new System.EventHandler(this.guideTakeoffChk1_Click);
            // 
            // guideTakeoffChk2
            // 
            this.guideTakeoffChk2.AutoCheck = false;
            this.guideTakeoffChk2.AutoSize = true;
            this.guideTakeoffChk2.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.guideTakeoffChk2.Location = new System.Drawing.Point(137, 43);
            this.guideTakeoffChk2.Name = "guideTakeoffChk2";
            this.guideTakeoffChk2.Size = new System.Drawing.Size(88, 23);
            this.guideTakeoffChk2.TabIndex = 13;
            this.guideTakeoffChk2.Tag = "2";
            this.guideTakeoffChk2.Text = "通电检查";
            this.guideTakeoffChk2.UseVisualStyleBackColor = true;
            this.guideTakeoffChk2.CheckedChanged += new System.EventHandler(this.guideTakeoffChk1_CheckedChanged);
            this.guideTakeoffChk2.Click += new System.EventHandler(this.guideTakeoffChk1_Click);
            // 
            // guideTakeoffChk3
            // 
            this.guideTakeoffChk3.AutoCheck = false;
            this.guideTakeoffChk3.AutoSize = true;
            this.guideTakeoffChk3.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.guideTakeoffChk3.Location = new System.Drawing.Point(254, 43);
            this.guideTakeoffChk3.Name = "guideTakeoffChk3";
            this.guideTakeoffChk3.Size = new System.Drawing.Size(118, 23);
            this.guideTakeoffChk3.TabIndex = 14;
            this.guideTakeoffChk3.Tag = "3";
            this.guideTakeoffChk3.Text = "飞行任务检查";
            this.guideTakeoffChk3.UseVisualStyleBackColor = true;
            this.guideTakeoffChk3.CheckedChanged += new System.EventHandler(this.guideTakeoffChk1_CheckedChanged);
            this.guideTakeoffChk3.Click += new System.EventHandler(this.guideTakeoffChk1_Click);
            // 
            // guideTakeoffChk4
            // 
            this.guideTakeoffChk4.AutoCheck = false;
            this.guideTakeoffChk4.AutoSize = true;
            this.guideTakeoffChk4.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.guideTakeoffChk4.Location = new System.Drawing.Point(401, 43);
            this.guideTakeoffChk4.Name = "guideTakeoffChk4";
            this.guideTakeoffChk4.Size = new System.Drawing.Size(118, 23);
            this.guideTakeoffChk4.TabIndex = 15;
            this.guideTakeoffChk4.Tag = "4";
            this.guideTakeoffChk4.Text = "传感器初始化";
            this.guideTakeoffChk4.UseVisualStyleBackColor = true;
            this.guideTakeoffChk4.CheckedChanged += new System.EventHandler(this.guideTakeoffChk1_CheckedChanged);
            this.guideTakeoffChk4.Click += new System.EventHandler(this.guideTakeoffChk1_Click);
            // 
            // guideTakeoffChk5
            // 
            this.guideTakeoffChk5.AutoCheck = false;
            this.guideTakeoffChk5.AutoSize = true;
            this.guideTakeoffChk5.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.guideTakeoffChk5.Location = new System.Drawing.Point(548, 43);
            this.guideTakeoffChk5.Name = "guideTakeoffChk5";
            this.guideTakeoffChk5.Size = new System.Drawing.Size(88, 23);
            this.guideTakeoffChk5.TabIndex = 16;
            this.guideTakeoffChk5.Tag = "5";
            this.guideTakeoffChk5.Text = "准备起飞";
            this.guideTakeoffChk5.UseVisualStyleBackColor = true;
            this.guideTakeoffChk5.CheckedChanged += new System.EventHandler(this.guideTakeoffChk1_CheckedChanged);
            this.guideTakeoffChk5.Click += new System.EventHandler(this.guideTakeoffChk1_Click);
            // 
            // FrmGuideTakeoff_51AP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(720, 600);
            this.Controls.Add(this.guideTakeoffChk5);
            this.Controls.Add(this.guideTakeoffChk4);
            this.Controls.Add(this.guideTakeoffChk3);
            this.Controls.Add(this.guideTakeoffChk2);
            this.Controls.Add(this.guideTakeoffChk1);
            this.Controls.Add(this.pnlTakeoffCheck);
            this.K_IconBounds = new System.Drawing.Rectangle(3, 3, 0, 0);
            this.K_IsShowCloseButton = true;
            this.K_IsShowText = true;
            this.K_TitleTextBounds = new System.Drawing.Rectangle(5, 3, 200, 24);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGuideTakeoff_51AP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "起飞前检查向导";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmGuideTakeoff_FormClosing);
            this.Load += new System.EventHandler(this.FrmGuideTakeoff_Load);
            this.Controls.SetChildIndex(this.pnlTakeoffCheck, 0);
            this.Controls.SetChildIndex(this.guideTakeoffChk1, 0);
            this.Controls.SetChildIndex(this.guideTakeoffChk2, 0);
            this.Controls.SetChildIndex(this.guideTakeoffChk3, 0);
            this.Controls.SetChildIndex(this.guideTakeoffChk4, 0);
            this.Controls.SetChildIndex(this.guideTakeoffChk5, 0);
            this.Controls.SetChildIndex(this.pic关闭, 0);
            this.Controls.SetChildIndex(this.pic最大化, 0);
            this.Controls.SetChildIndex(this.pic最小化, 0);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic关闭)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最大化)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最小化)).EndInit();
            this.pnlTakeoffCheck.ResumeLayout(false);
            this.kPanelEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.guideTakeoffBtnAffirm)).EndInit();
            this.kPanelEx4.ResumeLayout(false);
            this.kgrp10.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.kPanelEx3.ResumeLayout(false);
            this.kgrp9.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.kPanelEx2.ResumeLayout(false);
            this.kgrp8.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.kPanelEx1.ResumeLayout(false);
            this.kgrp7.ResumeLayout(false);
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.kPanelExKJJC.ResumeLayout(false);
            this.kgrp6.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.kPanelETDJC.ResumeLayout(false);
            this.kgrp5.ResumeLayout(false);
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.kPanelExYKQJC.ResumeLayout(false);
            this.kgrp4.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.kPanelExDZSBJC.ResumeLayout(false);
            this.kgrp2.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.kPanelExZJJC.ResumeLayout(false);
            this.kgrp1.ResumeLayout(false);
            this.panel31.ResumeLayout(false);
            this.panel31.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
