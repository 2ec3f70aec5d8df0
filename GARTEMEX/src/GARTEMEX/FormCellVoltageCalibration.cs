/*
 * Runs a five-page wizard that calibrates the voltage factor and then the current factor, with
 * each request and live reading going through the parent window cast to FrmMain. The OK handler
 * dispatches on _step. Step 1 sends the chosen cell count, step 2 sends an averaged voltage
 * factor, step 3 reads the current, and step 4 sends an averaged current factor and shows the
 * results page. The public methods EnterStep2, StepVoltage, Step3, StepElectricity, Finish and
 * Fail rebuild the page and set _step, mostly through BeginInvoke. One text box carries the
 * operator's measured value on both calibration pages, and the static flag is cleared on every
 * path out of the dialog.
 */
using GARTEMEX.ChildForms;
using GARTEMEX.UI;
using GARTEMEX.UI.KControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace GARTEMEX
{
	public class FormCellVoltageCalibration : KFrmBaseChild
	{
		/// <summary>
		/// Static, so the flag is shared across the application. It is cleared on cancel, on finish
		/// and when the results page appears.
		/// </summary>
		public static bool IsStartCellVoltageCalibration = false;

		/// <summary>
		/// Holds the page being shown, from 1 to 5. Only the posted page builders and Fail change
		/// it, so the OK handler reads whichever page was last built.
		/// </summary>
		private int _step = 1;

		/// <summary>
		/// The voltage and current limits are inclusive; the validators use them, and so does the
		/// range shown in their warning text.
		/// </summary>
		private float _valueMinVoltage = 5f;

		private float _valueMaxVoltage = 55f;

		private float _valueMinElectricity = 0.01f;

		private float _valueMaxElectricity = 100f;

		/// <summary>
		/// Static and reset to 0 when step 1 starts; nothing else in this class reads it.
		/// </summary>
		private static int _value = 0;

		private KButtonPicture btnCancelCellVoltage;

		private KButtonPicture btnOKCellVoltage;

		private Label lblMsgCellVoltage;

		/// <summary>
		/// Filled in Load with cell counts 2 to 12; the selected item's Value is read back as the
		/// count sent on step 1.
		/// </summary>
		private GARTEMEX.UI.KControls.WTabControl.Wcombox cbo电池节数CellVoltage;

		private Label lblCurValueCellVoltage;

		private Label lblCurValue;

		private Label lblCaliValueCellVoltage;

		/// <summary>
		/// One input shared by the voltage page and the current page; each page builder clears it
		/// so a voltage entry is not read as a current.
		/// </summary>
		private KTextBox txtCaliValue;

		/// <summary>
		/// Nothing in InitializeComponent adds to this container, so Dispose finds it null and
		/// skips it.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// These three labels appear only on the results page: 1 holds the voltage value, 2 the
		/// current caption and 3 the current value.
		/// </summary>
		private Label lblMsgCellVoltage1;

		private Label lblMsgCellVoltage3;

		private Label lblMsgCellVoltage2;

		public FormCellVoltageCalibration()
		{
			this.InitializeComponent();
		}

		private void FormCellVoltageCalibration_Shown(object sender, EventArgs e)
		{
			// InitializeComponent turns the close button on, and this turns it off again, so the
			// user can leave only through the two buttons, which clear the flag and the mask.
			base.K_IsShowCloseButton = false;
			// Centers the dialog over ParentFormEx by hand only when CenterParent is in effect and
			// a parent is set.
			if (base.StartPosition == FormStartPosition.CenterParent && this.ParentFormEx != null)
			{
				// Integer division drops half pixels. For example, a parent at (100, 50) sized
				// 800×600 and a dialog sized 467×264 gives (100 + 333/2, 50 + 336/2) = (266, 218).
				base.Location = new Point(this.ParentFormEx.Location.X + (this.ParentFormEx.Width - base.Width) / 2, this.ParentFormEx.Location.Y + (this.ParentFormEx.Height - base.Height) / 2);
			}
		}

		private void FormCellVoltageCalibration_Load(object sender, EventArgs e)
		{
			// Each item's Value is a boxed int that later goes through ToString and int.Parse, so
			// it has to stay numeric.
			List<GARTEMEX.UI.KControls.WTabControl.ItemCollection> itemCollections = new List<GARTEMEX.UI.KControls.WTabControl.ItemCollection>()
			{
				new GARTEMEX.UI.KControls.WTabControl.ItemCollection()
				{
					Text = "2S",
					Value = 2
				},
				new GARTEMEX.UI.KControls.WTabControl.ItemCollection()
				{
					Text = "3S",
					Value = 3
				},
				new GARTEMEX.UI.KControls.WTabControl.ItemCollection()
				{
					Text = "4S",
					Value = 4
				},
				new GARTEMEX.UI.KControls.WTabControl.ItemCollection()
				{
					Text = "5S",
					Value = 5
				},
				new GARTEMEX.UI.KControls.WTabControl.ItemCollection()
				{
					Text = "6S",
					Value = 6
				},
				new GARTEMEX.UI.KControls.WTabControl.ItemCollection()
				{
					Text = "7S",
					Value = 7
				},
				new GARTEMEX.UI.KControls.WTabControl.ItemCollection()
				{
					Text = "8S",
					Value = 8
				},
				new GARTEMEX.UI.KControls.WTabControl.ItemCollection()
				{
					Text = "9S",
					Value = 9
				},
				new GARTEMEX.UI.KControls.WTabControl.ItemCollection()
				{
					Text = "10S",
					Value = 10
				},
				new GARTEMEX.UI.KControls.WTabControl.ItemCollection()
				{
					Text = "11S",
					Value = 11
				},
				new GARTEMEX.UI.KControls.WTabControl.ItemCollection()
				{
					Text = "12S",
					Value = 12
				}
			};
			// The items are assigned before SelectedIndex so that index 4 exists when it is
			// selected.
			this.cbo电池节数CellVoltage.K_Items = itemCollections;
			// Index 4 selects "6S" as the default cell count.
			this.cbo电池节数CellVoltage.SelectedIndex = 4;
			this.Text = LanguageHelper.GetText("T227", Global.CurrentLanguage.Logogram, "电压电流校准");
			this.btnCancelCellVoltage.K_Text = LanguageHelper.GetText("T998", Global.CurrentLanguage.Logogram, "取消");
			this.lblMsgCellVoltage.Text = LanguageHelper.GetText("T228", Global.CurrentLanguage.Logogram, "电池节数：");
			this.btnOKCellVoltage.K_Text = LanguageHelper.GetText("T202", Global.CurrentLanguage.Logogram, "下一步");
		}

		private void kButtonCancel_Click(object sender, EventArgs e)
		{
			// Clears the shared flag and hides the parent's mask before closing, so the main
			// window is usable again after a cancel at any step.
			FormCellVoltageCalibration.IsStartCellVoltageCalibration = false;
			// Without a parent there is no mask to hide, and the dialog just closes.
			if (this.ParentFormEx != null)
			{
				(this.ParentFormEx as FrmMain).MaskVisible(false);
			}
			base.Close();
		}

		private void kButtonOK_Click(object sender, EventArgs e)
		{
			try
			{
				// Every step needs the parent, so without one a click does nothing.
				if (this.ParentFormEx != null)
				{
					// The OK button drives a five-step state machine held in _step. Step 1 and
					// step 2 only send a request here; the move to the next step comes back
					// through EnterStep2, Step3 or Fail, so _step does not change in this handler.
					if (this._step == 1)
					{
						FormCellVoltageCalibration._value = 0;
						// Disabled until EnterStep2 or Fail enables it again, so a second click
						// cannot send the cell count twice while the first request is pending.
						this.btnOKCellVoltage.Enabled = false;
						// For example, choosing "6S" gives Value 6, and CellVoltage receives 6.
						GARTEMEX.UI.KControls.WTabControl.ItemCollection kSelectedItem = this.cbo电池节数CellVoltage.K_SelectedItem;
						(this.ParentFormEx as FrmMain).CellVoltage(int.Parse(kSelectedItem.Value.ToString()));
					}
					else if (this._step == 2)
					{
						float single = 0f;
						// The factor is sent only if the entered value parsed and fell within the
						// voltage range; otherwise the dialog stays on step 2.
						if (this.GetNewCalculateVoltageFactor(out single))
						{
							(this.ParentFormEx as FrmMain).SendFactorValue(single, false);
						}
					}
					else if (this._step == 3)
					{
						// Reads the current at this moment; StepElectricity shows that value as
						// the "current" reading for step 4.
						this.StepElectricity((this.ParentFormEx as FrmMain).GetCurElectricity());
					}
					else if (this._step == 4)
					{
						float single1 = 0f;
						if (this.GetNewCalculateCurrentFactor(out single1))
						{
							(this.ParentFormEx as FrmMain).CellVoltageA(single1);
							// Blocks the UI thread for three seconds so the aircraft can apply the
							// new current factor before the readings shown on the final page are
							// taken; the dialog does not repaint during this wait.
							Thread.Sleep(3000);
							// Both readings are taken after the wait, so the results page shows
							// values measured with the new current factor in place.
							this.Finish((this.ParentFormEx as FrmMain).GetCurVoltagePower(), (this.ParentFormEx as FrmMain).GetCurElectricity());
						}
					}
					else if (this._step == 5)
					{
						// Leaves in the same order as a cancel: the mask is hidden, the flag is
						// cleared, then the dialog closes.
						if (this.ParentFormEx != null)
						{
							(this.ParentFormEx as FrmMain).MaskVisible(false);
						}
						FormCellVoltageCalibration.IsStartCellVoltageCalibration = false;
						base.Close();
					}
				}
			}
			catch (Exception exception)
			{
				// The exception is only logged, so _step and the page stay as they were.
				this.LogError(exception);
			}
		}

		/// <summary>
		/// Disables OK right away; StepVoltage turns it back on when its posted delegate runs. The
		/// voltage shown on the page is the one read at the moment of this call.
		/// </summary>
		public void EnterStep2()
		{
			this.btnOKCellVoltage.Enabled = false;
			this.StepVoltage((this.ParentFormEx as FrmMain).GetCurVoltagePower());
		}

		/// <summary>
		/// Returns true and gives the averaged factor in new_V only after a valid entry; in every
		/// other case new_V stays 0.
		/// </summary>
		private bool GetNewCalculateVoltageFactor(out float new_V)
		{
			float single;
			new_V = 0f;
			bool flag = false;
			float single1 = 0f;
			try
			{
				// Empty input and the literal "0" leave the flag false with no warning, so the
				// click does nothing and the step stays the same. Other text that is not a number
				// throws in Convert.ToSingle, is caught below, and also returns false.
				if (this.txtCaliValue.Text != null && this.txtCaliValue.Text != "" && this.txtCaliValue.Text != "0")
				{
					single1 = Convert.ToSingle(this.txtCaliValue.Text);
					// Both limits are inclusive. A value outside 5 V to 55 V shows a warning and
					// returns false before any factor is computed.
					if (single1 >= this._valueMinVoltage && single1 <= this._valueMaxVoltage)
					{
						Debug.WriteLine(string.Concat(new object[] { "\r\n【textBox2.Text】:", this.lblCurValue.Text.ToString(), "【inputVoltage】:", single1, "【VoltageFactor】：", (this.ParentFormEx as FrmMain).VoltageFactor, "【CurVoltagePower】：", (this.ParentFormEx as FrmMain).GetCurVoltagePower() }));
						// Ten samples, each with its own live reading, are summed into new_V.
						for (int i = 0; i < 10; i++)
						{
							float single2 = new_V;
							// Each pass multiplies the operator's measured voltage by the current
							// factor and divides by the live reading, e.g. 24.0 V measured, factor
							// 10.0, reading 23.5 V gives about 10.21. The reading is sampled again
							// on every pass, so the ten results are averaged over any change in
							// telemetry; a reading of zero yields infinity rather than an
							// exception.
							single = single1 * (this.ParentFormEx as FrmMain).VoltageFactor / (this.ParentFormEx as FrmMain).GetCurVoltagePower();
							new_V = single2 + single;
						}
						// Divides the sum of the ten passes to get the average.
						new_V /= 10f;
						// Trace output only; nothing is shown to the operator.
						Debug.WriteLine(string.Concat("\r\n【新的电压因子】:", new_V.ToString()));
						// Marked successful without checking the average for infinity or NaN.
						flag = true;
					}
					else
					{
						FrmHint frmHint = new FrmHint();
						string text = LanguageHelper.GetText("T033", Global.CurrentLanguage.Logogram, "确认");
						// With the default limits, the numbers put into the message are 5 and 55.
						string str = string.Format(LanguageHelper.GetText("T237", Global.CurrentLanguage.Logogram, "电压范围{0} V~{1} V"), this._valueMinVoltage, this._valueMaxVoltage);
						// Modal, so the handler waits until the warning is confirmed.
						frmHint.ShowDialog(text, str, KDialogIcons.Warning, false);
						return false;
					}
				}
			}
			catch (Exception exception)
			{
				// A parse error goes only to debug output, so the operator sees no message.
				Debug.WriteLine(exception);
			}
			return flag;
		}

		/// <summary>
		/// Mirrors the voltage method but uses the current limits, CurrentFactor and the live
		/// current reading; it returns the average in new_A.
		/// </summary>
		private bool GetNewCalculateCurrentFactor(out float new_A)
		{
			float single;
			new_A = 0f;
			bool flag = false;
			float single1 = 0f;
			try
			{
				// Empty text and "0" again return false with no warning.
				if (this.txtCaliValue.Text != null && this.txtCaliValue.Text != "" && this.txtCaliValue.Text != "0")
				{
					single1 = Convert.ToSingle(this.txtCaliValue.Text);
					// Both limits are inclusive. A value outside 0.01 A to 100 A shows a warning
					// and returns false before any factor is computed.
					if (single1 >= this._valueMinElectricity && single1 <= this._valueMaxElectricity)
					{
						Debug.WriteLine(string.Concat(new object[] { "\r\n【textBox3.Text】:", this.txtCaliValue.Text.ToString(), "【inputElectricity】:", single1, "【CurrentFactor】：", (this.ParentFormEx as FrmMain).CurrentFactor, "【VoltageElectricity】：", (this.ParentFormEx as FrmMain).GetCurElectricity() }));
						for (int i = 0; i < 10; i++)
						{
							float single2 = new_A;
							// Same scaling as the voltage factor: measured 5.0 A, factor 2.0,
							// reading 4.0 A gives 2.5, averaged over ten fresh readings of the
							// live current.
							single = single1 * (this.ParentFormEx as FrmMain).CurrentFactor / (this.ParentFormEx as FrmMain).GetCurElectricity();
							new_A = single2 + single;
						}
						new_A /= 10f;
						Debug.WriteLine(string.Concat("\r\n【新的电流因子】:", new_A.ToString()));
						// If any sampled reading is 0, the sum becomes infinite and this returns
						// false; the OK click then sends nothing and the dialog stays on step 4.
						flag = !float.IsInfinity(new_A) && !float.IsNaN(new_A);
					}
					else
					{
						FrmHint frmHint = new FrmHint();
						string text = LanguageHelper.GetText("T033", Global.CurrentLanguage.Logogram, "确认");
						string str = string.Format(LanguageHelper.GetText("T238", Global.CurrentLanguage.Logogram, "电流范围{0} A~{1} A"), this._valueMinElectricity, this._valueMaxElectricity);
						// Returns straight after the warning, and new_A stays 0.
						frmHint.ShowDialog(text, str, KDialogIcons.Warning, false);
						return false;
					}
				}
			}
			catch (Exception exception)
			{
				Debug.WriteLine(exception);
			}
			return flag;
		}

		public void StepVoltage(float CurVoltagePower)
		{
			try
			{
				// Posted with BeginInvoke so this can be called from a non-UI thread. _step
				// becomes 2 only once the posted delegate runs, not when this method returns.
				base.BeginInvoke(new MethodInvoker(() => {
					this._step = 2;
					this.lblMsgCellVoltage.Text = "";
					this.lblMsgCellVoltage.Visible = false;
					this.cbo电池节数CellVoltage.Visible = false;
					this.lblCurValueCellVoltage.Visible = true;
					this.lblCurValueCellVoltage.Text = LanguageHelper.GetText("T229", Global.CurrentLanguage.Logogram, "当前电压：");
					this.lblCurValue.Visible = true;
					// string.Concat of the float and "V" gives no space between them, e.g.
					// "23.5V".
					object[] curVoltagePower = new object[] { CurVoltagePower, "V" };
					this.lblCurValue.Text = string.Concat(curVoltagePower);
					this.lblCaliValueCellVoltage.Visible = true;
					this.lblCaliValueCellVoltage.Text = LanguageHelper.GetText("T230", Global.CurrentLanguage.Logogram, "校准电压（V）：");
					this.txtCaliValue.Visible = true;
					this.txtCaliValue.Text = "";
					// Restores the normal blue colours in case Fail has turned the button red.
					this.btnOKCellVoltage.K_BackColor = System.Drawing.Color.FromArgb(0, 108, 177);
					this.btnOKCellVoltage.K_BackColorMouseDown = System.Drawing.Color.FromArgb(200, 0, 108, 177);
					this.btnOKCellVoltage.K_Text = LanguageHelper.GetText("T207", Global.CurrentLanguage.Logogram, "校准");
					this.btnOKCellVoltage.Enabled = true;
				}));
			}
			catch (Exception exception)
			{
				this.LogError(exception);
			}
		}

		/// <summary>
		/// Builds page 3, which has only the two buttons and no input.
		/// </summary>
		public void Step3()
		{
			try
			{
				// Leaves the current and calibration-value controls as step 2 left them;
				// StepElectricity resets them for step 4.
				base.BeginInvoke(new MethodInvoker(() => {
					this._step = 3;
					this.lblMsgCellVoltage.Text = "";
					this.lblMsgCellVoltage.Visible = false;
					this.cbo电池节数CellVoltage.Visible = false;
					// Only the caption changes; the button still runs the cancel handler, which
					// clears the flag and closes.
					this.btnCancelCellVoltage.K_Text = LanguageHelper.GetText("T206", Global.CurrentLanguage.Logogram, "完成");
					this.btnOKCellVoltage.K_BackColor = System.Drawing.Color.FromArgb(0, 108, 177);
					this.btnOKCellVoltage.K_BackColorMouseDown = System.Drawing.Color.FromArgb(200, 0, 108, 177);
					this.btnOKCellVoltage.K_Text = LanguageHelper.GetText("T202", Global.CurrentLanguage.Logogram, "下一步");
					this.btnOKCellVoltage.Enabled = true;
				}));
			}
			catch (Exception exception)
			{
				this.LogError(exception);
			}
		}

		/// <summary>
		/// Builds page 4; the current passed in is shown as the reading the operator compares
		/// against.
		/// </summary>
		public void StepElectricity(float Electricity)
		{
			try
			{
				base.BeginInvoke(new MethodInvoker(() => {
					this._step = 4;
					this.lblMsgCellVoltage.Text = "";
					this.lblMsgCellVoltage.Visible = false;
					this.cbo电池节数CellVoltage.Visible = false;
					this.lblCurValueCellVoltage.Visible = true;
					this.lblCurValueCellVoltage.Text = LanguageHelper.GetText("T231", Global.CurrentLanguage.Logogram, "当前电流：");
					this.lblCurValue.Visible = true;
					object[] electricity = new object[] { Electricity, "A" };
					this.lblCurValue.Text = string.Concat(electricity);
					this.lblCaliValueCellVoltage.Visible = true;
					this.lblCaliValueCellVoltage.Text = LanguageHelper.GetText("T232", Global.CurrentLanguage.Logogram, "校准电流（A）：");
					this.txtCaliValue.Visible = true;
					this.txtCaliValue.Text = "";
					// Restores the cancel caption that Step3 changed.
					this.btnCancelCellVoltage.K_Text = LanguageHelper.GetText("T998", Global.CurrentLanguage.Logogram, "取消");
					this.btnOKCellVoltage.K_BackColor = System.Drawing.Color.FromArgb(0, 108, 177);
					this.btnOKCellVoltage.K_BackColorMouseDown = System.Drawing.Color.FromArgb(200, 0, 108, 177);
					this.btnOKCellVoltage.K_Text = LanguageHelper.GetText("T207", Global.CurrentLanguage.Logogram, "校准");
					this.btnOKCellVoltage.Enabled = true;
				}));
			}
			catch (Exception exception)
			{
				this.LogError(exception);
			}
		}

		/// <summary>
		/// Builds the results page from the two readings it is given and sets _step to 5, so the
		/// next OK click closes the dialog.
		/// </summary>
		public void Finish(float CurVoltagePower, float Electricity)
		{
			try
			{
				// These visibility changes run on the calling thread before the posted delegate,
				// so Finish must be called on the UI thread. In this class it is called from the
				// OK handler.
				this.cbo电池节数CellVoltage.Visible = false;
				this.lblCurValueCellVoltage.Visible = false;
				this.lblCurValue.Visible = false;
				this.lblCaliValueCellVoltage.Visible = false;
				this.txtCaliValue.Visible = false;
				base.BeginInvoke(new MethodInvoker(() => {
					// Cleared here, once the results page is set up, and not when the dialog
					// closes.
					FormCellVoltageCalibration.IsStartCellVoltageCalibration = false;
					this._step = 5;
					this.lblMsgCellVoltage.Text = LanguageHelper.GetText("T229", Global.CurrentLanguage.Logogram, "当前电压：");
					this.lblMsgCellVoltage.Visible = true;
					this.cbo电池节数CellVoltage.Visible = false;
					this.lblCurValueCellVoltage.Visible = false;
					this.lblCurValue.Visible = false;
					this.lblCaliValueCellVoltage.Visible = false;
					this.txtCaliValue.Visible = false;
					this.lblMsgCellVoltage1.Visible = true;
					// The results sit on one row: the voltage caption in lblMsgCellVoltage and the
					// value in label 1, then the current caption in label 2 and the value in label
					// 3.
					Label text = this.lblMsgCellVoltage1;
					object[] curVoltagePower = new object[] { CurVoltagePower, "V" };
					text.Text = string.Concat(curVoltagePower);
					this.lblMsgCellVoltage2.Visible = true;
					this.lblMsgCellVoltage2.Text = LanguageHelper.GetText("T231", Global.CurrentLanguage.Logogram, "当前电流：");
					this.lblMsgCellVoltage3.Visible = true;
					Label label = this.lblMsgCellVoltage3;
					object[] electricity = new object[] { Electricity, "A" };
					label.Text = string.Concat(electricity);
					this.btnOKCellVoltage.K_BackColor = System.Drawing.Color.FromArgb(0, 108, 177);
					this.btnOKCellVoltage.K_BackColorMouseDown = System.Drawing.Color.FromArgb(200, 0, 108, 177);
					this.btnOKCellVoltage.K_Text = LanguageHelper.GetText("T206", Global.CurrentLanguage.Logogram, "完成");
					this.btnOKCellVoltage.Enabled = true;
				}));
			}
			catch (Exception exception)
			{
				this.LogError(exception);
			}
		}

		/// <summary>
		/// Returns the dialog to step 1 with an error message and a red button, so the next OK
		/// click resends the cell count. Unlike the step methods it changes controls directly, so
		/// it must be called on the UI thread.
		/// </summary>
		public void Fail(string str)
		{
			try
			{
				if (!string.IsNullOrEmpty(str))
				{
					this.LogError(string.Format("[{0}]: Failure! {1}", this.Text, str));
				}
				// The combo stays hidden, so the next click resends the cell count that is still
				// selected in it.
				this._step = 1;
				this.cbo电池节数CellVoltage.Visible = false;
				this.lblCurValueCellVoltage.Visible = false;
				this.lblCurValue.Visible = false;
				this.lblCaliValueCellVoltage.Visible = false;
				this.txtCaliValue.Visible = false;
				this.lblMsgCellVoltage.Text = LanguageHelper.GetText("T270", Global.CurrentLanguage.Logogram, "电压电流失败。");
				this.lblMsgCellVoltage.Visible = true;
				this.btnOKCellVoltage.K_Text = LanguageHelper.GetText("T207", Global.CurrentLanguage.Logogram, "校准");
				// Red marks the failed state; the next page builder restores the blue colours.
				this.btnOKCellVoltage.K_BackColor = System.Drawing.Color.FromArgb(200, 151, 21, 0);
				this.btnOKCellVoltage.K_BackColorMouseDown = System.Drawing.Color.FromArgb(200, 151, 21, 0);
				this.btnOKCellVoltage.Enabled = true;
			}
			catch (Exception exception)
			{
				this.LogError(exception);
			}
		}

		/// <summary>
		/// The two overloads log under this form's type, one for an exception and one for a
		/// message.
		/// </summary>
		private void LogError(Exception ex)
		{
			GARTEMEX.Common.Helper.LogHelper.Error(typeof(FormCellVoltageCalibration), ex);
		}

		private void LogError(string msg)
		{
			GARTEMEX.Common.Helper.LogHelper.Error(typeof(FormCellVoltageCalibration), msg);
		}

		/// <summary>
		/// Disposes the components container, when present, before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the starting layout. Only the cell-count caption, the combo and the two buttons
		/// start out visible; the value labels and the input stay hidden until a step page shows
		/// them.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnCancelCellVoltage = new KButtonPicture();
			this.btnOKCellVoltage = new KButtonPicture();
			this.lblMsgCellVoltage = new Label();
			this.cbo电池节数CellVoltage = new GARTEMEX.UI.KControls.WTabControl.Wcombox();
			this.lblCurValueCellVoltage = new Label();
			this.lblCurValue = new Label();
			this.lblCaliValueCellVoltage = new Label();
			this.txtCaliValue = new KTextBox();
			this.lblMsgCellVoltage1 = new Label();
			this.lblMsgCellVoltage3 = new Label();
			this.lblMsgCellVoltage2 = new Label();
			((System.ComponentModel.ISupportInitialize)(this.btnCancelCellVoltage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnOKCellVoltage)).BeginInit();
			base.SuspendLayout();
			this.btnCancelCellVoltage.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnCancelCellVoltage.K_BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
			this.btnCancelCellVoltage.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 77, 122);
			this.btnCancelCellVoltage.K_BackColorMouseDown = System.Drawing.Color.FromArgb(100, 60, 60, 60);
			this.btnCancelCellVoltage.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
			this.btnCancelCellVoltage.K_ChangeSize = 2f;
			this.btnCancelCellVoltage.K_Checked = false;
			this.btnCancelCellVoltage.K_ClickIsChangeCheckState = true;
			this.btnCancelCellVoltage.K_ColorBorder = System.Drawing.Color.FromArgb(114, 114, 114);
			this.btnCancelCellVoltage.K_Font = new System.Drawing.Font("微软雅黑", 14f);
			this.btnCancelCellVoltage.K_ForeColor = System.Drawing.Color.White;
			this.btnCancelCellVoltage.K_ImageLocation = new Point(0, 0);
			this.btnCancelCellVoltage.K_ImageSize = new System.Drawing.Size(0, 0);
			this.btnCancelCellVoltage.K_IsCheckButton = false;
			this.btnCancelCellVoltage.K_IsShowBorder = false;
			this.btnCancelCellVoltage.K_MouseDownIsChangeColor = false;
			this.btnCancelCellVoltage.K_Radiuse = 3f;
			this.btnCancelCellVoltage.K_Text = "取消";
			this.btnCancelCellVoltage.K_TextNoCheck = "";
			this.btnCancelCellVoltage.Location = new Point(84, 167);
			this.btnCancelCellVoltage.Name = "btnCancelCellVoltage";
			this.btnCancelCellVoltage.Size = new System.Drawing.Size(100, 36);
			this.btnCancelCellVoltage.TabIndex = 6;
			this.btnCancelCellVoltage.TabStop = false;
			this.btnCancelCellVoltage.TipDelay = 500;
			this.btnCancelCellVoltage.TipMessage = null;
			this.btnCancelCellVoltage.Click += new EventHandler(this.kButtonCancel_Click);
			this.btnOKCellVoltage.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnOKCellVoltage.K_BackColor = System.Drawing.Color.FromArgb(0, 108, 177);
			this.btnOKCellVoltage.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 77, 122);
			this.btnOKCellVoltage.K_BackColorMouseDown = System.Drawing.Color.FromArgb(200, 0, 108, 177);
			this.btnOKCellVoltage.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
			this.btnOKCellVoltage.K_ChangeSize = 2f;
			this.btnOKCellVoltage.K_Checked = false;
			this.btnOKCellVoltage.K_ClickIsChangeCheckState = true;
			this.btnOKCellVoltage.K_ColorBorder = System.Drawing.Color.FromArgb(114, 114, 114);
			this.btnOKCellVoltage.K_Font = new System.Drawing.Font("微软雅黑", 14f);
			this.btnOKCellVoltage.K_ForeColor = System.Drawing.Color.White;
			this.btnOKCellVoltage.K_ImageLocation = new Point(0, 0);
			this.btnOKCellVoltage.K_ImageSize = new System.Drawing.Size(0, 0);
			this.btnOKCellVoltage.K_IsCheckButton = false;
			this.btnOKCellVoltage.K_IsShowBorder = false;
			this.btnOKCellVoltage.K_MouseDownIsChangeColor = false;
			this.btnOKCellVoltage.K_Radiuse = 3f;
			this.btnOKCellVoltage.K_Text = "下一步";
			this.btnOKCellVoltage.K_TextNoCheck = "";
			this.btnOKCellVoltage.Location = new Point(285, 167);
			this.btnOKCellVoltage.Name = "btnOKCellVoltage";
			this.btnOKCellVoltage.Size = new System.Drawing.Size(100, 36);
			this.btnOKCellVoltage.TabIndex = 7;
			this.btnOKCellVoltage.TabStop = false;
			this.btnOKCellVoltage.TipDelay = 500;
			this.btnOKCellVoltage.TipMessage = null;
			this.btnOKCellVoltage.Click += new EventHandler(this.kButtonOK_Click);
			this.lblMsgCellVoltage.BackColor = System.Drawing.Color.Transparent;
			this.lblMsgCellVoltage.Font = new System.Drawing.Font("微软雅黑", 10.5f);
			this.lblMsgCellVoltage.ForeColor = System.Drawing.Color.White;
			this.lblMsgCellVoltage.Location = new Point(28, 95);
			this.lblMsgCellVoltage.Name = "lblMsgCellVoltage";
			this.lblMsgCellVoltage.Size = new System.Drawing.Size(135, 20);
			this.lblMsgCellVoltage.TabIndex = 13;
			this.lblMsgCellVoltage.Text = "电池节数：";
			this.lblMsgCellVoltage.TextAlign = ContentAlignment.MiddleRight;
			this.cbo电池节数CellVoltage.BackColor = System.Drawing.Color.FromArgb(28, 28, 28);
			this.cbo电池节数CellVoltage.Font = new System.Drawing.Font("微软雅黑", 10.5f);
			this.cbo电池节数CellVoltage.ItemBorderColor = System.Drawing.Color.FromArgb(28, 28, 28);
			this.cbo电池节数CellVoltage.K_BorderColor = System.Drawing.Color.FromArgb(28, 28, 28);
			this.cbo电池节数CellVoltage.K_isShowAdd = false;
			this.cbo电池节数CellVoltage.K_ItemBackColor = System.Drawing.Color.FromArgb(28, 28, 28);
			this.cbo电池节数CellVoltage.K_Items = null;
			this.cbo电池节数CellVoltage.K_SelectedItem = null;
			this.cbo电池节数CellVoltage.K_Text = "";
			this.cbo电池节数CellVoltage.K_TriangleColor = System.Drawing.Color.FromArgb(231, 231, 231);
			this.cbo电池节数CellVoltage.Location = new Point(159, 95);
			this.cbo电池节数CellVoltage.Name = "cbo电池节数CellVoltage";
			this.cbo电池节数CellVoltage.SelectedIndex = -1;
			this.cbo电池节数CellVoltage.Size = new System.Drawing.Size(246, 25);
			this.cbo电池节数CellVoltage.TabIndex = 14;
			this.lblCurValueCellVoltage.BackColor = System.Drawing.Color.Transparent;
			this.lblCurValueCellVoltage.Font = new System.Drawing.Font("微软雅黑", 10.5f);
			this.lblCurValueCellVoltage.ForeColor = System.Drawing.Color.White;
			this.lblCurValueCellVoltage.Location = new Point(24, 55);
			this.lblCurValueCellVoltage.Name = "lblCurValueCellVoltage";
			this.lblCurValueCellVoltage.Size = new System.Drawing.Size(124, 20);
			this.lblCurValueCellVoltage.TabIndex = 15;
			this.lblCurValueCellVoltage.Text = "当前电压：";
			this.lblCurValueCellVoltage.TextAlign = ContentAlignment.MiddleRight;
			this.lblCurValueCellVoltage.Visible = false;
			this.lblCurValue.AutoSize = true;
			this.lblCurValue.BackColor = System.Drawing.Color.Transparent;
			this.lblCurValue.Font = new System.Drawing.Font("微软雅黑", 10.5f);
			this.lblCurValue.ForeColor = System.Drawing.Color.White;
			this.lblCurValue.Location = new Point(155, 55);
			this.lblCurValue.Name = "lblCurValue";
			this.lblCurValue.Size = new System.Drawing.Size(49, 20);
			this.lblCurValue.TabIndex = 16;
			this.lblCurValue.Text = "22.5 V";
			this.lblCurValue.Visible = false;
			this.lblCaliValueCellVoltage.BackColor = System.Drawing.Color.Transparent;
			this.lblCaliValueCellVoltage.Font = new System.Drawing.Font("微软雅黑", 10.5f);
			this.lblCaliValueCellVoltage.ForeColor = System.Drawing.Color.White;
			this.lblCaliValueCellVoltage.Location = new Point(12, 112);
			this.lblCaliValueCellVoltage.Name = "lblCaliValueCellVoltage";
			this.lblCaliValueCellVoltage.Size = new System.Drawing.Size(136, 20);
			this.lblCaliValueCellVoltage.TabIndex = 17;
			this.lblCaliValueCellVoltage.Text = "校准电压（V）：";
			this.lblCaliValueCellVoltage.TextAlign = ContentAlignment.MiddleRight;
			this.lblCaliValueCellVoltage.Visible = false;
			this.txtCaliValue.BackColor = System.Drawing.Color.FromArgb(28, 28, 28);
			this.txtCaliValue.BorderStyle = BorderStyle.None;
			this.txtCaliValue.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.txtCaliValue.ForeColor = System.Drawing.Color.White;
			this.txtCaliValue.Location = new Point(159, 111);
			this.txtCaliValue.Name = "txtCaliValue";
			this.txtCaliValue.Size = new System.Drawing.Size(246, 22);
			this.txtCaliValue.TabIndex = 18;
			this.txtCaliValue.Visible = false;
			this.lblMsgCellVoltage1.AutoSize = true;
			this.lblMsgCellVoltage1.BackColor = System.Drawing.Color.Transparent;
			this.lblMsgCellVoltage1.Font = new System.Drawing.Font("微软雅黑", 10.5f);
			this.lblMsgCellVoltage1.ForeColor = System.Drawing.Color.White;
			this.lblMsgCellVoltage1.Location = new Point(155, 95);
			this.lblMsgCellVoltage1.Name = "lblMsgCellVoltage1";
			this.lblMsgCellVoltage1.Size = new System.Drawing.Size(79, 20);
			this.lblMsgCellVoltage1.TabIndex = 19;
			this.lblMsgCellVoltage1.Text = "电池节数：";
			this.lblMsgCellVoltage1.Visible = false;
			this.lblMsgCellVoltage3.AutoSize = true;
			this.lblMsgCellVoltage3.BackColor = System.Drawing.Color.Transparent;
			this.lblMsgCellVoltage3.Font = new System.Drawing.Font("微软雅黑", 10.5f);
			this.lblMsgCellVoltage3.ForeColor = System.Drawing.Color.White;
			this.lblMsgCellVoltage3.Location = new Point(352, 95);
			this.lblMsgCellVoltage3.Name = "lblMsgCellVoltage3";
			this.lblMsgCellVoltage3.Size = new System.Drawing.Size(79, 20);
			this.lblMsgCellVoltage3.TabIndex = 21;
			this.lblMsgCellVoltage3.Text = "电池节数：";
			this.lblMsgCellVoltage3.Visible = false;
			this.lblMsgCellVoltage2.BackColor = System.Drawing.Color.Transparent;
			this.lblMsgCellVoltage2.Font = new System.Drawing.Font("微软雅黑", 10.5f);
			this.lblMsgCellVoltage2.ForeColor = System.Drawing.Color.White;
			this.lblMsgCellVoltage2.Location = new Point(221, 95);
			this.lblMsgCellVoltage2.Name = "lblMsgCellVoltage2";
			this.lblMsgCellVoltage2.Size = new System.Drawing.Size(124, 20);
			this.lblMsgCellVoltage2.TabIndex = 20;
			this.lblMsgCellVoltage2.Text = "电池节数：";
			this.lblMsgCellVoltage2.TextAlign = ContentAlignment.MiddleRight;
			this.lblMsgCellVoltage2.Visible = false;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			base.ClientSize = new System.Drawing.Size(467, 234);
			base.Controls.Add(this.lblMsgCellVoltage3);
			base.Controls.Add(this.lblMsgCellVoltage2);
			base.Controls.Add(this.lblMsgCellVoltage1);
			base.Controls.Add(this.txtCaliValue);
			base.Controls.Add(this.lblCaliValueCellVoltage);
			base.Controls.Add(this.lblCurValue);
			base.Controls.Add(this.lblCurValueCellVoltage);
			base.Controls.Add(this.cbo电池节数CellVoltage);
			base.Controls.Add(this.lblMsgCellVoltage);
			base.Controls.Add(this.btnOKCellVoltage);
			base.Controls.Add(this.btnCancelCellVoltage);
			this.ForeColor = System.Drawing.Color.White;
			base.K_ColorStateBar = System.Drawing.Color.FromArgb(28, 28, 28);
			base.K_ColorTitleBar = System.Drawing.Color.FromArgb(28, 28, 28);
			base.K_IconBounds = new Rectangle(3, 3, -230, -230);
			base.K_IsShowCloseButton = true;
			base.K_IsShowFormBorder = false;
			base.K_IsShowText = true;
			base.K_TitleTextBounds = new Rectangle(8, 3, 200, 24);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FormCellVoltageCalibration";
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "电压电流校准";
			base.TopMost = true;
			this.Load += new EventHandler(this.FormCellVoltageCalibration_Load);
			this.Shown += new EventHandler(this.FormCellVoltageCalibration_Shown);
			base.Controls.SetChildIndex(this.btnCancelCellVoltage, 0);
			base.Controls.SetChildIndex(this.btnOKCellVoltage, 0);
			base.Controls.SetChildIndex(this.lblMsgCellVoltage, 0);
			base.Controls.SetChildIndex(this.cbo电池节数CellVoltage, 0);
			base.Controls.SetChildIndex(this.lblCurValueCellVoltage, 0);
			base.Controls.SetChildIndex(this.lblCurValue, 0);
			base.Controls.SetChildIndex(this.lblCaliValueCellVoltage, 0);
			base.Controls.SetChildIndex(this.txtCaliValue, 0);
			base.Controls.SetChildIndex(this.lblMsgCellVoltage1, 0);
			base.Controls.SetChildIndex(this.lblMsgCellVoltage2, 0);
			base.Controls.SetChildIndex(this.lblMsgCellVoltage3, 0);
			((System.ComponentModel.ISupportInitialize)(this.btnCancelCellVoltage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnOKCellVoltage)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
