/*
 * Runs a pre-takeoff checklist window. Each of ten check groups has one visible radio button, and
 * the group handlers combine those into five category check boxes along the top. The confirm
 * button is enabled only while all five category boxes are checked; clicking it sets the done
 * flag, closes the form and calls autoFly on the main form. The constructor uses Tag to link each
 * text label to its number label and each group box to its radio button, and the TextChanged,
 * LocationChanged and SizeChanged handlers depend on those links. Clicking a category box scrolls
 * the list to the panel whose Tag holds the same number.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using GARTEMEX.Common.Helper;
using GARTEMEX.UI;
using GARTEMEX.UI.KControls;

namespace GARTEMEX.ChildForms
{
    public partial class FrmGuideTakeoff : KFrmBaseChild
    {
        /// <summary>
        /// Counts group resize events handled by RidioButton_SizeChanged.
        /// </summary>
        private int count;

        public FrmGuideTakeoff(FrmMain frmMain, bool isTakeoff)
        {
            InitializeComponent();

            //文本标签与序号标签关联
            kLabel25.Tag = kt25;
            // 序号跟随文本_LocationChanged casts a text label's Tag to KLabel and moves that label, so
            // every text label wired to it needs its number label stored here, after
            // InitializeComponent has created both.
            kLabel24.Tag = kt24;
            kLabel23.Tag = kt23;
            kLabel22.Tag = kt22;
            kLabel21.Tag = kt21;
            kLabel20.Tag = kt20;
            kLabel19.Tag = kt19;
            kLabel18.Tag = kt18;
            kLabel17.Tag = kt17;
            kLabel16.Tag = kt16;
            kLabel15.Tag = kt15;
            kLabel14.Tag = kt14;
            kLabel13.Tag = kt13;
            kLabel12.Tag = kt12;
            kLabel11.Tag = kt11;
            kLabel10.Tag = kt10;
            kLabel9.Tag = kt9;
            kLabel8.Tag = kt8;
            kLabel7.Tag = kt7;
            kLabel6.Tag = kt6;
            kLabel5.Tag = kt5;
            kLabel4.Tag = kt4;
            kLabel3.Tag = kt3;
            kLabel2.Tag = kt2;
            kLabel1.Tag = kt1;

            //分组与确认按钮关联
            kgrp1.Tag = kbtn1;
            // RidioButton_SizeChanged casts each group's Tag to KRadioButton to re-centre it, so
            // every group wired to that handler needs its button stored here.
            kgrp2.Tag = kbtn2;
            kgrp3.Tag = kbtn3;
            kgrp4.Tag = kbtn4;
            kgrp5.Tag = kbtn5;
            kgrp6.Tag = kbtn6;
            kgrp7.Tag = kbtn7;
            kgrp8.Tag = kbtn8;
            kgrp9.Tag = kbtn9;
            kgrp10.Tag = kbtn10;

            // The confirm button gets one of two Names depending on isTakeoff, and this happens
            // before RecuriseUpdateControls walks the form below.
            if (isTakeoff)
            {
                guideTakeoffBtnAffirm.Name = "guideTakeoffBtnAffirm";
            }
            else
            {
                guideTakeoffBtnAffirm.Name = "guideBtnAffirm";
            }

            // Failures while loading or applying the language packet are only logged, so the form
            // still opens with its designer text.
            try
            {
                this.Text = LanguageHelper.GetText("T603", Global.CurrentLanguage.Logogram, "起飞向导");
                XMLHelper.CheckPathAndFile(LanguageHelper.ConfigEnglish4, "LanguagePacket");
                XElement root = XElement.Load(LanguageHelper.ConfigEnglish4);
                // The first pass passes language ID 0 and code cn as the current state; Language
                // passes the previous language instead.
                LanguageHelper.RecuriseUpdateControls(this, root, 0, Global.CurrentLanguage.ID, "cn", Global.CurrentLanguage.Logogram);
                // The packet is written back only when CurrentRunIsSaveControlName is set.
                if (LanguageHelper.CurrentRunIsSaveControlName)
                {
                    root.Save(LanguageHelper.ConfigEnglish4);
                }
                // In extract mode the file is loaded again, so it includes the save above.
                // RecuriseCheckControls then records this form's controls into that tree, which is
                // saved once more.
                if (LanguageHelper.CurrentRunIsExtractText)
                {
                    XMLHelper.CheckPathAndFile(LanguageHelper.ConfigEnglish4, "LanguagePacket");
                    XElement extractRoot = XElement.Load(LanguageHelper.ConfigEnglish4);
                    LanguageHelper.RecuriseCheckControls(this, extractRoot);
                    extractRoot.Save(LanguageHelper.ConfigEnglish4);
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }

            _frmMain = frmMain;
            // While IsOpenTakeoffGuide is set, the close button is hidden as well. Load disables
            // the confirm button in every case.
            if (Global.IsOpenTakeoffGuide)
            {
                guideTakeoffBtnAffirm.Enabled = false;
                K_IsShowCloseButton = false;
            }
        }

        /// <summary>
        /// Clears every group so each opening starts with nothing ticked. A change to Checked
        /// raises the group handler, which clears the matching category box and keeps the confirm
        /// button disabled.
        /// </summary>
        private void FrmGuideTakeoff_Load(object sender, EventArgs e)
        {
            try
            {
                guideTakeoffBtnAffirm.Enabled = false;
                kbtn1.Checked = false;
                // For the second group, the hidden kRadioButton4 in the same panel as kbtn2 is
                // checked instead of clearing kbtn2 directly.
                kRadioButton4.Checked = true;
                kbtn3.Checked = false;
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

        private void FrmGuideTakeoff_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including the one from guideTakeoffBtnAffirm_Click. It relies
            // on _frmMain, which the constructor sets.
            _frmMain.MapButtonState(true);
        }

        private void LogError(Exception ex)
        {
            // Errors are logged under the FrmPosData type, and info messages below under FrmMain.
            LogHelper.Error(typeof(FrmPosData), ex);
        }

        private void LogInfo(string msg)
        {
            LogHelper.Info(typeof(FrmMain), msg);
        }

        /// <summary>
        /// Re-applies translations when the language changes while the form is open. It passes the
        /// previous language's ID and code, and unlike the constructor it does no text extraction.
        /// </summary>
        public void Language(GARTEMEX.Common.Language last)
        {
            try
            {
                this.Text = LanguageHelper.GetText("T603", Global.CurrentLanguage.Logogram, "起飞向导");
                XMLHelper.CheckPathAndFile(LanguageHelper.ConfigEnglish4, "LanguagePacket");
                XElement root = XElement.Load(LanguageHelper.ConfigEnglish4);
                LanguageHelper.RecuriseUpdateControls(this, root, last.ID, Global.CurrentLanguage.ID, last.Logogram, Global.CurrentLanguage.Logogram);
                if (LanguageHelper.CurrentRunIsSaveControlName)
                {
                    root.Save(LanguageHelper.ConfigEnglish4);
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// The designer wires kbtn1 to kbtn4 to this handler, so a change in any of the four
        /// recomputes the first category from all four. Checked is set in code because AutoCheck is
        /// off on the category boxes. That assignment raises guideTakeoffChk1_CheckedChanged.
        /// </summary>
        private void kbtn1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (kbtn1.Checked && kbtn2.Checked && kbtn3.Checked && kbtn4.Checked)
                {
                    guideTakeoffChk1.Checked = true;
                    guideTakeoffChk1.ForeColor = Color.LimeGreen;
                }
                else
                {
                    guideTakeoffChk1.Checked = false;
                    guideTakeoffChk1.ForeColor = SystemColors.ControlText;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Wired to kbtn5, kbtn6 and kbtn7, which together complete the second category.
        /// </summary>
        private void kbtn5_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (kbtn5.Checked && kbtn6.Checked && kbtn7.Checked)
                {
                    guideTakeoffChk2.Checked = true;
                    guideTakeoffChk2.ForeColor = Color.LimeGreen;
                }
                else
                {
                    guideTakeoffChk2.Checked = false;
                    guideTakeoffChk2.ForeColor = SystemColors.ControlText;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// From the third category on, a single group button decides each category box.
        /// </summary>
        private void kbtn8_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (kbtn8.Checked)
                {
                    guideTakeoffChk3.Checked = true;
                    guideTakeoffChk3.ForeColor = Color.LimeGreen;
                }
                else
                {
                    guideTakeoffChk3.Checked = false;
                    guideTakeoffChk3.ForeColor = SystemColors.ControlText;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// kbtn9 alone completes the fourth category.
        /// </summary>
        private void kbtn9_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (kbtn9.Checked)
                {
                    guideTakeoffChk4.Checked = true;
                    guideTakeoffChk4.ForeColor = Color.LimeGreen;
                }
                else
                {
                    guideTakeoffChk4.Checked = false;
                    guideTakeoffChk4.ForeColor = SystemColors.ControlText;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// kbtn10 alone completes the fifth and last category.
        /// </summary>
        private void kbtn10_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (kbtn10.Checked)
                {
                    guideTakeoffChk5.Checked = true;
                    guideTakeoffChk5.ForeColor = Color.LimeGreen;
                }
                else
                {
                    guideTakeoffChk5.Checked = false;
                    guideTakeoffChk5.ForeColor = SystemColors.ControlText;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 点击分类时滚动到对应的检查项
        /// </summary>
        private void guideTakeoffChk1_Click(object sender, EventArgs e)
        {
            try
            {
                // All five category boxes share this handler. Their Tags 1 to 5 match the Tags of
                // the five numbered panels.
                CheckBox chk = sender as CheckBox;
                if (chk == null || chk.Tag == null)
                {
                    return;
                }
                byte target = Convert.ToByte(chk.Tag);
                int offset = 0;
                // Top-docked panels stack with the last-added control at the top, so walking the
                // collection backwards goes top to bottom. Adding up the heights of the panels
                // above the target gives its scroll offset.
                for (int i = pnlTakeoffCheck.Controls.Count - 1; i > -1; i--)
                {
                    // KPanelEx panels with an empty Tag are not targets, but their heights still
                    // count toward the offset. A panel with no Tag at all passes the null check in
                    // the next test, so it counts too.
                    if (pnlTakeoffCheck.Controls[i] is KPanelEx)
                    {
                        KPanelEx panel = pnlTakeoffCheck.Controls[i] as KPanelEx;
                        // Empty Tags are tested before Convert.ToByte, which would throw on an
                        // empty string. If no panel matches, nothing scrolls.
                        if (panel.Tag != null && panel.Tag.ToString().Trim() != "" && Convert.ToByte(panel.Tag).Equals(target))
                        {
                            // Example for Tag 2: the panel heights 181, 94, 123 and 94 above the
                            // target add up to 492. That equals the designer Y of kPanelETDJC, so
                            // the list scrolls to it.
                            pnlTakeoffCheck.AutoScrollPosition = new Point(0, offset);
                            break;
                        }
                        offset += panel.Height;
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void guideTakeoffBtnAffirm_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag is set before Close, so any code reacting to the close sees the guide
                // as done.
                Global.IsTakeoffGuideDone = true;
                base.Close();
                // Runs after Close on the main form, through the reference this form keeps.
                _frmMain.autoFly();
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Wired to all five category boxes. Confirmation is allowed only while every category is
        /// complete, and unchecking any one disables it again.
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
        /// 根据文本长度调整标签高度
        /// </summary>
        private void AutoHeight(KLabel lbl)
        {
            // A label of more than _charMaxCount (77) characters gets AutoSize turned off and a
            // fixed two-line height of 54. Shorter text goes back to 29 and then to AutoSize,
            // which may adjust the height to the text. For example, 80 characters gives 54.
            string name = lbl.Name;
            if (lbl.Text.Length > _charMaxCount)
            {
                lbl.AutoSize = false;
                lbl.Height = _line2Height;
            }
            else
            {
                lbl.Height = _line1Height;
                lbl.AutoSize = true;
            }
        }

        private void 整机检查_TextChanged(object sender, EventArgs e)
        {
            try
            {
                KLabel lbl = sender as KLabel;
                AutoHeight(lbl);
                // The outer panel height is the sum of the group's label heights plus
                // _panelHeightDif. For four single-line labels that is 4 × 29 + 65 = 181, the
                // designer height of kPanelExZJJC.
                int height = kLabel1.Height + kLabel2.Height + kLabel3.Height + kLabel4.Height + _panelHeightDif;
                // Parent.Parent.Parent goes from the label through its text panel and group box to
                // the outer KPanelEx. The group box fills that panel, so a resize here also raises
                // RidioButton_SizeChanged. The height is compared first so no resize happens when
                // nothing changed.
                if (lbl.Parent.Parent.Parent.Height != height)
                {
                    lbl.Parent.Parent.Parent.Height = height;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void 电子设备检查_TextChanged(object sender, EventArgs e)
        {
            try
            {
                KLabel lbl = sender as KLabel;
                AutoHeight(lbl);
                // One single-line label gives 29 + 65 = 94, the designer height of this group's
                // outer panel.
                int height = kLabel5.Height + _panelHeightDif;
                if (lbl.Parent.Parent.Parent.Height != height)
                {
                    lbl.Parent.Parent.Parent.Height = height;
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
                // Same scheme as above, with the two camera labels.
                int height = kLabel6.Height + kLabel7.Height + _panelHeightDif;
                if (lbl.Parent.Parent.Parent.Height != height)
                {
                    lbl.Parent.Parent.Parent.Height = height;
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
                int height = kLabel8.Height + _panelHeightDif;
                if (lbl.Parent.Parent.Parent.Height != height)
                {
                    lbl.Parent.Parent.Parent.Height = height;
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
                int height = kLabel9.Height + _panelHeightDif;
                if (lbl.Parent.Parent.Parent.Height != height)
                {
                    lbl.Parent.Parent.Parent.Height = height;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void 控制检查_TextChanged(object sender, EventArgs e)
        {
            try
            {
                KLabel lbl = sender as KLabel;
                AutoHeight(lbl);
                // Same scheme as above, with the four labels of this group.
                int height = kLabel10.Height + kLabel11.Height + kLabel12.Height + kLabel13.Height + _panelHeightDif;
                if (lbl.Parent.Parent.Parent.Height != height)
                {
                    lbl.Parent.Parent.Parent.Height = height;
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
                int height = kLabel14.Height + kLabel15.Height + _panelHeightDif;
                if (lbl.Parent.Parent.Parent.Height != height)
                {
                    lbl.Parent.Parent.Parent.Height = height;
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
                int height = kLabel16.Height + kLabel17.Height + kLabel18.Height + _panelHeightDif;
                if (lbl.Parent.Parent.Parent.Height != height)
                {
                    lbl.Parent.Parent.Parent.Height = height;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void 参数初始化_TextChanged(object sender, EventArgs e)
        {
            try
            {
                KLabel lbl = sender as KLabel;
                AutoHeight(lbl);
                // Uses the sum of all six labels of this group, so when one label changes to two
                // lines the group grows by 25 pixels.
                int height = kLabel19.Height + kLabel20.Height + kLabel21.Height + kLabel22.Height + kLabel23.Height + kLabel24.Height + _panelHeightDif;
                if (lbl.Parent.Parent.Parent.Height != height)
                {
                    lbl.Parent.Parent.Parent.Height = height;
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
                // The last group's panel sits directly above the confirm button panel, so its
                // height moves that button down the list.
                int height = kLabel25.Height + kLabel26.Height + kLabel27.Height + _panelHeightDif;
                if (lbl.Parent.Parent.Parent.Height != height)
                {
                    lbl.Parent.Parent.Parent.Height = height;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 序号标签跟随文本标签的纵向位置
        /// </summary>
        private void 序号跟随文本_LocationChanged(object sender, EventArgs e)
        {
            try
            {
                KLabel lbl = sender as KLabel;
                KLabel lblIndex = lbl.Tag as KLabel;
                // Only the Y position is copied and the number label keeps its X. Text labels are
                // docked to the top and number labels are not, so when one text label grows to two
                // lines, docking pushes the labels below it down. Their numbers follow here:
                // kLabel1 at height 54 moves kLabel2, and so kt2, to Y 54.
                lblIndex.Location = new Point(lblIndex.Location.X, lbl.Location.Y);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 确认按钮在分组内垂直居中
        /// </summary>
        private void RidioButton_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                KGroupBoxEx grp = sender as KGroupBoxEx;
                count++;
                KRadioButton btn = grp.Tag as KRadioButton;
                // Centres the button in the group height minus 30, using integer division. For
                // kgrp1 at height 161 with a 24-pixel button: (161 − 30 − 24) / 2 = 53.
                int y = grp.Height - 30 - btn.Height;
                btn.Location = new Point(btn.Location.X, y / 2);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void kPanelEx4_Paint(object sender, PaintEventArgs e)
        {
        }

        private void panel23_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
