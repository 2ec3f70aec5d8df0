/*
 * Code-behind for a pre-takeoff checklist wizard: ten titled sections inside a scrolling panel,
 * each ticked with one visible radio button. The constructor links controls through Tag: each item
 * text label points at its number label, and each section group box points at its visible radio
 * button. Radio changes roll up into five read-only category check boxes along the top, and only
 * when all five are on can the confirm button mark the guide done and call the main window's
 * autoFly. Clicking a category check box scrolls its section into view. When label text changes,
 * the label's height and its section's height are recomputed, the number label follows the text
 * label, and the radio button is recentred.
 */
using GARTEMEX.Common;
using GARTEMEX.Common.Helper;
using GARTEMEX.UI;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using KLabel = GARTEMEX.UI.KControls.KLabel;
using KPanelEx = GARTEMEX.UI.KControls.KPanelEx;
using KGroupBoxEx = GARTEMEX.UI.KControls.KGroupBoxEx;
using KRadioButton = GARTEMEX.UI.KControls.KRadioButton;

namespace GARTEMEX.ChildForms
{
    public partial class FrmGuideTakeoff_VT : KFrmBaseChild
    {
        /// <summary>
        /// Used by FormClosing and by the confirm button. It is assigned after the language pass in
        /// the constructor, so it is still null while that pass runs.
        /// </summary>
        FrmMain _frmMain;

        /// <summary>
        /// 第一行文本Label的最大个数
        /// </summary>
        byte _charMaxCount = 77;
        /// <summary>
        /// 第一行文本Label的高度
        /// </summary>
        byte _line1Height = 29;
        /// <summary>
        /// 第二行文本Label的高度
        /// </summary>
        byte _line2Height = 54;
        /// <summary>
        /// 每个Panel中Label和Panel的高度差
        /// </summary>
        byte _panelHeightDif = 65;

        /// <summary>
        /// isTakeoff only picks the confirm button's Name; frmMain is kept for later calls.
        /// </summary>
        public FrmGuideTakeoff_VT(FrmMain frmMain, bool isTakeoff)
        {
            InitializeComponent();
            // Pairs each text label with its number label through Tag. 序号跟随文本_LocationChanged
            // reads this pair, so it only works once these assignments have run.
            this.kLabel25.Tag = this.kt25;
            this.kLabel24.Tag = this.kt24;
            this.kLabel23.Tag = this.kt23;
            this.kLabel22.Tag = this.kt22;
            this.kLabel21.Tag = this.kt21;
            this.kLabel20.Tag = this.kt20;
            this.kLabel19.Tag = this.kt19;
            this.kLabel18.Tag = this.kt18;
            this.kLabel17.Tag = this.kt17;
            this.kLabel16.Tag = this.kt16;
            this.kLabel15.Tag = this.kt15;
            this.kLabel14.Tag = this.kt14;
            this.kLabel13.Tag = this.kt13;
            this.kLabel12.Tag = this.kt12;
            this.kLabel11.Tag = this.kt11;
            this.kLabel10.Tag = this.kt10;
            this.kLabel9.Tag = this.kt9;
            this.kLabel8.Tag = this.kt8;
            this.kLabel7.Tag = this.kt7;
            this.kLabel6.Tag = this.kt6;
            this.kLabel5.Tag = this.kt5;
            this.kLabel4.Tag = this.kt4;
            this.kLabel3.Tag = this.kt3;
            this.kLabel2.Tag = this.kt2;
            this.kLabel1.Tag = this.kt1;
            // Each group box's Tag becomes the visible radio button of its section, which
            // RidioButton_SizeChanged repositions. The hidden kRadioButtonN partners are never
            // referenced here.
            kgrp1.Tag = this.kbtn1;
            kgrp2.Tag = this.kbtn2;
            kgrp3.Tag = this.kbtn3;
            kgrp4.Tag = this.kbtn4;
            kgrp5.Tag = this.kbtn5;
            kgrp6.Tag = this.kbtn6;
            kgrp7.Tag = this.kbtn7;
            kgrp8.Tag = this.kbtn8;
            kgrp9.Tag = this.kbtn9;
            kgrp10.Tag = this.kbtn10;
            // The Name is set before the language pass below, so that pass sees whichever name is
            // chosen here.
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
                this.Text = LanguageHelper.GetText("T603", Global.CurrentLanguage.Logogram, "起飞向导");
                XMLHelper.CheckPathAndFile(LanguageHelper.ConfigEnglish4, "LanguagePacket");
                XElement xele = XElement.Load(LanguageHelper.ConfigEnglish4);
                // The source language is given as ID 0 and "cn", so the designer's Chinese texts
                // are the starting point. Any label text this replaces raises that label's
                // TextChanged handler, which resizes its section.
                LanguageHelper.RecuriseUpdateControls(this, xele, 0, Global.CurrentLanguage.ID, "cn", Global.CurrentLanguage.Logogram);
                // The loaded document is written back only when the run is configured to save
                // control names.
                if (LanguageHelper.CurrentRunIsSaveControlName)
                {
                    xele.Save(LanguageHelper.ConfigEnglish4);
                }
                // Extraction reloads the file from disk, so it sees anything the save above just
                // wrote.
                if (LanguageHelper.CurrentRunIsExtractText)
                {
                    XMLHelper.CheckPathAndFile(LanguageHelper.ConfigEnglish4, "LanguagePacket");
                    XElement xele2 = XElement.Load(LanguageHelper.ConfigEnglish4);
                    LanguageHelper.RecuriseCheckControls(this, xele2);
                    xele2.Save(LanguageHelper.ConfigEnglish4);
                }
            }
            catch (Exception ex)
            {
                // A failure anywhere in the language pass is only logged; the form still opens
                // with whatever text it has.
                LogError(ex);
            }

            _frmMain = frmMain;
            // Hides the title-bar close button while this global flag is set. The confirm button
            // is disabled again by Load in every case.
            if (Global.IsOpenTakeoffGuide)
            {
                this.guideTakeoffBtnAffirm.Enabled = false;
                this.K_IsShowCloseButton = false;
            }
        }

        private void FrmGuideTakeoff_VT_Load(object sender, EventArgs e)
        {
            try
            {
                // Starts with nothing confirmed. Each Checked change raises the section's
                // CheckedChanged handler, which re-derives the category check boxes and, through
                // them, the confirm button.
                this.guideTakeoffBtnAffirm.Enabled = false;
                kbtn1.Checked = false;
                // kbtn2 is not set directly. Instead, its hidden partner kRadioButton4, which
                // shares panel13 with it, is checked.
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

        private void FrmGuideTakeoff_VT_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including the one from the confirm button, so the main window
            // always receives MapButtonState(true).
            _frmMain.MapButtonState(true);
        }

        #region 日志

        /// <summary>
        /// Every handler in this form catches its own exceptions and sends them here instead of
        /// letting them escape.
        /// </summary>
        private void LogError(Exception ex)
        {
            LogHelper.Error(typeof(FrmPosData), ex);
        }
        private void LogInfo(string msg)
        {
            LogHelper.Info(typeof(FrmMain), msg);
        }

        #endregion 日志

        #region 语言设置

        /// <summary>
        /// 语言设置
        /// </summary>
        /// <param name="last">原先存储信息</param>
        public void Language(Language last)
        {
            try
            {
                this.Text = LanguageHelper.GetText("T603", Global.CurrentLanguage.Logogram, "起飞向导");
                XMLHelper.CheckPathAndFile(LanguageHelper.ConfigEnglish4, "LanguagePacket");
                XElement xele = XElement.Load(LanguageHelper.ConfigEnglish4);
                // Unlike the constructor, the previous language's ID and Logogram are passed as
                // the source instead of 0 and "cn".
                LanguageHelper.RecuriseUpdateControls(this, xele, last.ID, Global.CurrentLanguage.ID, last.Logogram, Global.CurrentLanguage.Logogram);
                if (LanguageHelper.CurrentRunIsSaveControlName)
                {
                    xele.Save(LanguageHelper.ConfigEnglish4);
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        #endregion 语言设置


        #region RadioButton选择状态改变后
        private void kbtn1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // kbtn1 to kbtn4 all share this handler, so a change to any of them re-checks all
                // four. The first category turns on and green only when every one is on.
                if (kbtn1.Checked && kbtn2.Checked && kbtn3.Checked && kbtn4.Checked)//物理检查是否选中
                {
                    // guideTakeoffChk1 has AutoCheck off, so these assignments are the only way
                    // its state changes. Each real change raises guideTakeoffChk1_CheckedChanged.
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

        private void kbtn5_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // kbtn5, kbtn6 and kbtn7 share this handler; all three must be on for the second
                // category.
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

        private void kbtn8_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Each remaining category depends on a single section: kbtn8 drives
                // guideTakeoffChk3 here, kbtn9 drives guideTakeoffChk4, and kbtn10 drives
                // guideTakeoffChk5.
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
        #endregion

        /// <summary>
        /// 点击CheckBox滚动Panel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void guideTakeoffChk1_Click(object sender, EventArgs e)
        {
            try
            {
                CheckBox chk = sender as CheckBox;
                if (chk == null || chk.Tag == null) return;
                // The check box Tag, 1 to 5, is compared against the section panels' Tags;
                // Convert.ToByte parses the designer's string.
                byte tag = Convert.ToByte(chk.Tag);
                int height = 0;
                // The sections are docked Top and were added bottom-first, so walking from the
                // last index visits them top to bottom. The loop sums the heights of the sections
                // above the target.
                for (int i = pnlTakeoffCheck.Controls.Count - 1; i > -1; i--)
                {
                    if (pnlTakeoffCheck.Controls[i] is KPanelEx)
                    {
                        KPanelEx pnl = pnlTakeoffCheck.Controls[i] as KPanelEx;
                        // Sections with a null or blank Tag never match, but their heights still
                        // count toward the offset.
                        if (pnl.Tag != null && pnl.Tag.ToString().Trim() != "" && Convert.ToByte(pnl.Tag).Equals(tag))
                        {
                            // Example: tag 2 sums 181 + 94 + 123 + 94 for the four sections above
                            // kPanelETDJC, giving 492, its designed top; tag 1 gives 0. Current
                            // heights are used, so the offset stays correct after sections resize.
                            pnlTakeoffCheck.AutoScrollPosition = new Point(0, height);
                            break;
                        }

                        height += pnl.Height;
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void guideTakeoffBtnAffirm_Click(object sender, EventArgs e) // tifei
        {
            try
            {
                // The guide is marked done before the form closes and before the main window's
                // autoFly is called.
                Global.IsTakeoffGuideDone = true;
                this.Close();
                _frmMain.autoFly();
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        #region 物理检查Label控制
        /// <summary>
        /// 所有检查项均选中后启用确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void guideTakeoffChk1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // All five category check boxes share this handler, so any change re-tests all
                // five. The button is enabled only while every one is checked.
                if (guideTakeoffChk1.Checked && guideTakeoffChk2.Checked && guideTakeoffChk3.Checked && guideTakeoffChk4.Checked && guideTakeoffChk5.Checked)
                {
                    this.guideTakeoffBtnAffirm.Enabled = true;
                }
                else
                {
                    this.guideTakeoffBtnAffirm.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Chooses the height from text length alone. Over _charMaxCount (77) characters gives
        /// _line2Height (54); otherwise it is _line1Height (29). For example, a 78-character text
        /// gets 54 and a 77-character one gets 29.
        /// </summary>
        private void AutoHeight(KLabel lbl)
        {
            var name = lbl.Name;
            if (lbl.Text.Length > _charMaxCount)
            {
                // AutoSize is turned off first so the fixed two-line height is kept.
                lbl.AutoSize = false;
                lbl.Height = _line2Height;
            }
            else
            {
                // Height is set before AutoSize is turned back on, so the label afterwards sizes
                // itself from its text.
                lbl.Height = _line1Height;
                lbl.AutoSize = true;
            }
        }

        /// <summary>
        /// 启用每个Panel中的Label width属性后的事件，调整其高度，需要参照_charMaxCount 、 _line1Height 和 _line2Height三个值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 整机检查_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Only kLabel1 to kLabel4 are wired to this handler.
                KLabel lbl = sender as KLabel;
                AutoHeight(lbl);
                // A section's height is its label heights plus _panelHeightDif (65). With four
                // one-line labels, 4 × 29 + 65 = 181, the designed height of kPanelExZJJC.
                int count = this.kLabel1.Height + this.kLabel2.Height + this.kLabel3.Height + this.kLabel4.Height + _panelHeightDif;
                // The parent chain runs label → panel31 → kgrp1 → kPanelExZJJC. Resizing the outer
                // section panel resizes the filled group box and moves the sections docked below
                // it. It is assigned only when different.
                if (lbl.Parent.Parent.Parent.Height != count)
                {
                    lbl.Parent.Parent.Parent.Height = count;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 启用每个Panel中的Label width属性后的事件，调整其高度，需要参照_charMaxCount 、 _line1Height 和 _line2Height三个值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 电子设备检查_TextChanged(object sender, EventArgs e)
        {
            try
            {
                KLabel lbl = sender as KLabel;
                AutoHeight(lbl);
                // A single label: 29 + 65 = 94 for one line, and 54 + 65 = 119 for two.
                int count = this.kLabel5.Height + _panelHeightDif;
                if (lbl.Parent.Parent.Parent.Height != count)
                {
                    lbl.Parent.Parent.Parent.Height = count;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 启用每个Panel中的Label width属性后的事件，调整其高度，需要参照_charMaxCount 、 _line1Height 和 _line2Height三个值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 相机检查_TextChanged(object sender, EventArgs e)
        {
            try
            {
                KLabel lbl = sender as KLabel;
                AutoHeight(lbl);
                // Two one-line labels give 58 + 65 = 123, the designed height of kPanelExXJJC.
                int count = this.kLabel6.Height + this.kLabel7.Height + _panelHeightDif;
                if (lbl.Parent.Parent.Parent.Height != count)
                {
                    lbl.Parent.Parent.Parent.Height = count;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 启用每个Panel中的Label width属性后的事件，调整其高度，需要参照_charMaxCount 、 _line1Height 和 _line2Height三个值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 遥控器检查_TextChanged(object sender, EventArgs e)
        {
            try
            {
                KLabel lbl = sender as KLabel;
                AutoHeight(lbl);
                int count = this.kLabel8.Height + _panelHeightDif;
                if (lbl.Parent.Parent.Parent.Height != count)
                {
                    lbl.Parent.Parent.Parent.Height = count;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 启用每个Panel中的Label width属性后的事件，调整其高度，需要参照_charMaxCount 、 _line1Height 和 _line2Height三个值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 通电检查_TextChanged(object sender, EventArgs e)
        {
            try
            {
                KLabel lbl = sender as KLabel;
                AutoHeight(lbl);
                int count = this.kLabel9.Height + _panelHeightDif;
                if (lbl.Parent.Parent.Parent.Height != count)
                {
                    lbl.Parent.Parent.Parent.Height = count;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 启用每个Panel中的Label width属性后的事件，调整其高度，需要参照_charMaxCount 、 _line1Height 和 _line2Height三个值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 控制检查_TextChanged(object sender, EventArgs e)
        {
            try
            {
                KLabel lbl = sender as KLabel;
                AutoHeight(lbl);
                // Same rule over four labels; kLabel12's designer Name differs from its field
                // name, but the field is read here.
                int count = this.kLabel10.Height + this.kLabel11.Height + this.kLabel12.Height + this.kLabel13.Height + _panelHeightDif;
                if (lbl.Parent.Parent.Parent.Height != count)
                {
                    lbl.Parent.Parent.Parent.Height = count;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 启用每个Panel中的Label width属性后的事件，调整其高度，需要参照_charMaxCount 、 _line1Height 和 _line2Height三个值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 参数检查_TextChanged(object sender, EventArgs e)
        {
            try
            {
                KLabel lbl = sender as KLabel;
                AutoHeight(lbl);
                int count = this.kLabel14.Height + this.kLabel15.Height + _panelHeightDif;
                if (lbl.Parent.Parent.Parent.Height != count)
                {
                    lbl.Parent.Parent.Parent.Height = count;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 启用每个Panel中的Label width属性后的事件，调整其高度，需要参照_charMaxCount 、 _line1Height 和 _line2Height三个值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 任务检查_TextChanged(object sender, EventArgs e)
        {
            try
            {
                KLabel lbl = sender as KLabel;
                AutoHeight(lbl);

                int count = this.kLabel16.Height + this.kLabel17.Height + this.kLabel18.Height + _panelHeightDif;
                if (lbl.Parent.Parent.Parent.Height != count)
                {
                    lbl.Parent.Parent.Parent.Height = count;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 启用每个Panel中的Label width属性后的事件，调整其高度，需要参照_charMaxCount 、 _line1Height 和 _line2Height三个值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 参数初始化_TextChanged(object sender, EventArgs e)
        {
            try
            {
                KLabel lbl = sender as KLabel;
                AutoHeight(lbl);
                // Six labels: with all on one line, 6 × 29 + 65 = 239.
                int count = this.kLabel19.Height + this.kLabel20.Height + this.kLabel21.Height + this.kLabel22.Height + this.kLabel23.Height + this.kLabel24.Height + _panelHeightDif;
                if (lbl.Parent.Parent.Parent.Height != count)
                {
                    lbl.Parent.Parent.Parent.Height = count;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 启用每个Panel中的Label width属性后的事件，调整其高度，需要参照_charMaxCount 、 _line1Height 和 _line2Height三个值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 准备起飞检查_TextChanged(object sender, EventArgs e)
        {
            try
            {
                KLabel lbl = sender as KLabel;
                AutoHeight(lbl);
                // Only kLabel25 is wired to this handler in the designer. The heights of kLabel26
                // and kLabel27 are read as they stand.
                int count = this.kLabel25.Height + this.kLabel26.Height + this.kLabel27.Height + _panelHeightDif;
                if (lbl.Parent.Parent.Parent.Height != count)
                {
                    lbl.Parent.Parent.Parent.Height = count;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        #endregion

        #region 文本显示Label控制

        /// <summary>
        /// 启动每个Panel中的Label Location属性后的事件，与右侧的标号Label一起联动显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 序号跟随文本_LocationChanged(object sender, EventArgs e)
        {
            try
            {
                KLabel texLabel = sender as KLabel;
                // The Tag was set in the constructor. If it is not a KLabel, numLabel is null and
                // the resulting exception is logged.
                KLabel numLabel = texLabel.Tag as KLabel;
                // Only Y is copied. Text labels are docked Top, so a two-line label pushes those
                // below it down, and their number labels follow while keeping their own X.
                numLabel.Location = new Point(numLabel.Location.X, texLabel.Location.Y);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        #endregion

        #region Panel中的RadioButton选中按钮控制

        /// <summary>
        /// 每个Panel中包含 RadioButton按钮 时 启用Size属性后的事件，使其与左侧文本一起联动，并始终显示在右侧
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RidioButton_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                this.count++;
                KGroupBoxEx pnl = sender as KGroupBoxEx;
                // The group box's Tag holds its visible radio button, assigned in the constructor.
                KRadioButton checkBtn = pnl.Tag as KRadioButton;
                // For kgrp1 at 161 high, (161 - 30 - 24) / 2 = 53 with integer division. Y is
                // relative to the right-docked panel holding the button, and the hidden partner is
                // not moved.
                int h = pnl.Height - 30 - checkBtn.Height;
                checkBtn.Location = new Point(checkBtn.Location.X, h / 2);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        int count;
        #endregion

        private void kPanelEx4_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel23_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
