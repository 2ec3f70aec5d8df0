/*
 * xUnit tests that drive GARTEMEX's custom WinForms controls without showing them. They call each
 * control's protected OnXxx handlers through reflection and then check public properties, raised
 * events, private fields or painted pixels. Raise looks up the handler by name and by the exact
 * type of its argument, and ClickAt wraps it with a single left-button click. Hit testing in
 * several controls uses rectangles that are stored while painting, so those tests either paint
 * into an offscreen bitmap first or set the rectangles by hand. The dialog and timing tests rely
 * on MainWindowRun's AnswerDialog, Get and Pump.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GARTEMEX.UI.KControls;
using GARTEMEX.UI.KControls.KTextBoxs;
using GARTEMEX.UI.KControls.WTabControl;
using Xunit;

namespace GARTEMEX.Tests
{
    public class ControlRulesTests
    {
        /// <summary>Calls a control's protected OnXxx method, as the window system would.</summary>
        private static void Raise(Control control, string method, EventArgs e)
        {
            // The parameter array holds e's runtime type, so a MouseEventArgs only matches an
            // overload declared with MouseEventArgs. Instance|NonPublic also finds protected
            // methods inherited from base controls. If no method matches, GetMethod returns null
            // and Invoke throws a NullReferenceException, which fails the test.
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        /// <summary>
        /// The coordinates are client coordinates of the control that receives the event. The
        /// default OnMouseUp suits controls that hit-test on button release, while overlays and
        /// lists that react to clicks pass "OnMouseClick".
        /// </summary>
        private static void ClickAt(Control control, int x, int y, string method = "OnMouseUp")
        {
            Raise(control, method, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        [Fact]
        public void AddSubtractButtonsStepWithinTheLimitsAndEndTheEdit()
        {
            // The limits are 0 to 10 with a step of 3, and the box is wide enough to hold a button
            // at each edge.
            using (var box = new KTextBoxWithAddSubtract { K_ValueMin = 0, K_ValueMax = 10, K_ValueAdd = 3, Size = new Size(168, 22) })
            {
                box.K_Value = 8;
                int exits = 0;
                box.TextBox_ExitEdit += (s, e) => exits++;

                // A click at the right edge adds one step: 8 + 3 = 11, which is clamped to the
                // maximum of 10.
                ClickAt(box, box.Width - 2, 2);
                Assert.Equal(10, box.K_Value);
                // A click at the left edge subtracts one step: 10 - 3 = 7, which stays above the
                // minimum of 0.
                ClickAt(box, 2, 2);
                Assert.Equal(7, box.K_Value);
                // Each button click ends the edit once, so the two clicks give two
                // TextBox_ExitEdit events.
                Assert.Equal(2, exits);
            }
        }

        [Fact]
        public void AddSubtractBoxTakesAClearedAndPartlyTypedNumberWithoutAMessageAndCommitsOnEnter()
        {
            using (var box = new KTextBoxWithAddSubtract { K_ValueMin = 0, K_ValueMax = 100, Size = new Size(168, 22) })
            {
                box.K_Value = 54;
                // Clicking the overlay panel starts editing and exposes the text box beneath it.
                ClickAt(box.Controls["pnl覆盖文本框"], 1, 1, "OnMouseClick");
                Control text = box.Controls["txt文本框"];
                var shown = new List<string>();
                // No message box is wanted while typing: the fixture then reports that none was shown.
                Record.Exception(() => MainWindowRun.AnswerDialog<Form>(() =>
                {
                    // The empty text and the partial "6" are the steps a user passes through while
                    // retyping 54 as 60. Neither may bring up a dialog.
                    text.Text = "";
                    text.Text = "6";
                    text.Text = "60";
                }, f => { shown.Add(f.Text); f.Close(); }, seconds: 5));
                Assert.Empty(shown);

                // Enter commits the typed number and shows the overlay panel again, which ends the
                // edit.
                Raise(text, "OnKeyDown", new KeyEventArgs(Keys.Return));
                Assert.Equal(60, box.K_Value);
                Assert.True(box.Controls["pnl覆盖文本框"].Visible);
            }
        }

        [Fact]
        public void PictureBoxImageStaysOverItsBackColour()
        {
            // A 20 by 20 bitmap filled with blue is drawn on a red background, with K_Radiuse set
            // to 0.
            using (var image = new Bitmap(20, 20))
            using (var pic = new KPictureBox { BackColor = Color.Red, Size = new Size(20, 20), K_Radiuse = 0 })
            using (var bitmap = new Bitmap(20, 20))
            using (var g = Graphics.FromImage(bitmap))
            {
                using (var blue = Graphics.FromImage(image))
                    blue.Clear(Color.Blue);
                pic.Image = image;
                Raise(pic, "OnPaint", new PaintEventArgs(g, pic.ClientRectangle));
                // The centre pixel must be the image's blue and not the red BackColor, so the
                // image has to be drawn after the background.
                Assert.Equal(Color.Blue.ToArgb(), bitmap.GetPixel(10, 10).ToArgb());
            }
        }

        [Fact]
        public void PidBoxClampsTypedValuesAndRefusesStepsPastTheLimits()
        {
            // The limits are 0 to 10 with a step of 2. Only the P field is exercised here.
            using (var pid = new KTextBoxPID { K_ValueMin = 0, K_ValueMax = 10, K_ValueAdd = 2, Size = new Size(300, 30) })
            {
                Control overlayP = pid.Controls["pnl覆盖文本框P"];
                pid.K_ValueP = 9;

                ClickAt(overlayP, 1, 1, "OnMouseClick");
                pid.Controls["txt文本框P"].Text = "25";
                // Leaving the control commits the typed 25, and the value is clamped to the
                // maximum of 10.
                Raise(pid, "OnLeave", EventArgs.Empty);
                Assert.Equal(10f, pid.K_ValueP);

                ClickAt(overlayP, 1, 1, "OnMouseClick");
                // Already at the maximum of 10, an add click is refused and the value stays 10.
                ClickAt(pid, pid.Width - 2, 2);
                Assert.Equal(10f, pid.K_ValueP);
                // A subtract click gives 10 - 2 = 8.
                ClickAt(pid, 2, 2);
                Assert.Equal(8f, pid.K_ValueP);

                pid.K_ValueAdd = -5;
                // A negative step is not kept, and K_ValueAdd reads back as 1.
                Assert.Equal(1f, pid.K_ValueAdd);
            }
        }

        [Fact]
        public void PointLineRowButtonsAndHeightEditReachTheRowListeners()
        {
            using (var grid = new PointLineControl { Size = new Size(400, 600) })
            {
                // Expan marks the row as expanded, which is the state in which its buttons and
                // height field take clicks.
                var row = new PointLine { ID = 1, Height = 100, Longitude = "120.5", Latitude = "30.25", Expan = true };
                grid.DataSource = new List<PointLine> { row };
                // The rectangles that painting lays out for an expanded row.
                row.Bounds = new Rectangle(2, 35, 390, 230);
                row.HeightRect = new Rectangle(100, 90, 280, 25);
                row.AddButtonRect = new Rectangle(10, 220, 41, 25);
                row.DelButtonRect = new Rectangle(50, 220, 40, 25);
                row.UpButtonRect = new Rectangle(110, 220, 41, 25);
                row.DownButtonRect = new Rectangle(150, 220, 40, 25);

                var raised = new List<string>();
                grid.AddButtonClick += (s, e) => raised.Add("add " + ((PointLine)s).ID);
                grid.DelButtonClick += (s, e) => raised.Add("del " + ((PointLine)s).ID);
                grid.MoveUp += (s, e) => raised.Add("up " + ((PointLine)s).ID);
                grid.MoveDown += (s, e) => raised.Add("down " + ((PointLine)s).ID);
                grid.ValueChanged += (s, e) => raised.Add("value " + ((PointLine)s).Height);

                // At y = 230 each of the four button rectangles is hit (they span 220 to 245). The
                // x values 20, 60, 120 and 160 each fall in only one of them: add (10 to 51), del
                // (50 to 90), up (110 to 151) and down (150 to 190).
                ClickAt(grid, 20, 230);
                ClickAt(grid, 60, 230);
                ClickAt(grid, 120, 230);
                ClickAt(grid, 160, 230);
                Assert.Equal(new[] { "add 1", "del 1", "up 1", "down 1" }, raised);

                raised.Clear();
                // The point (200, 100) lies inside HeightRect (100 to 380 across, 90 to 115 down).
                // This opens an editor TextBox as the grid's first child, filled with the current
                // height.
                ClickAt(grid, 200, 100);
                TextBox input = (TextBox)grid.Controls[0];
                Assert.Equal("100", input.Text);
                input.Text = "150";
                // The point (200, 500) lies below the row's bounds, which end at y = 265. The
                // click ends the edit and commits 150, and it raises ValueChanged but none of the
                // button events.
                ClickAt(grid, 200, 500);
                Assert.Equal(150, row.Height);
                Assert.Equal(new[] { "value 150" }, raised);
            }
        }

        [Fact]
        public void SetSelectorRaisesSelectionOnlyForAClickOnAnotherRow()
        {
            // With rows 30 pixels tall, y = 45 and y = 50 both fall in the second row, index 1.
            using (var selector = new KTSetSelector { Size = new Size(120, 200), KT_ItemHeight = 30 })
            {
                selector.KT_Items.AddRange(new[] { "PID|1", "Fence|2", "Photo|3" });
                int raised = 0;
                selector.SelectedIndexChanged += (s, e) => raised++;

                // Setting the index from code does not raise SelectedIndexChanged.
                selector.KT_SelectedIndex = 0;
                Assert.Equal(0, raised);
                ClickAt(selector, 10, 45);
                Assert.Equal(1, selector.KT_SelectedIndex);
                Assert.Equal(1, raised);
                // A second click on the row that is already selected raises nothing more.
                ClickAt(selector, 10, 50);
                Assert.Equal(1, raised);
            }
        }

        [Fact]
        public void ListGridRowClickSelectsThePaintedRow()
        {
            using (var list = new ListGridControl { Size = new Size(300, 200) })
            using (var bitmap = new Bitmap(300, 200))
            using (var g = Graphics.FromImage(bitmap))
            {
                var first = new LogData { ID = 1, Name = "a.bin", Size = "10" };
                var second = new LogData { ID = 2, Name = "b.bin", Size = "20" };
                list.Columns = new List<DataColumn> { new DataColumn { ColumnName = "Name", Caption = "Name", ColumnWidth = 100 } };
                list.DataSource = new List<object> { first, second };
                // Painting stores each row's Bounds, and the row click below depends on them.
                Raise(list, "OnPaint", new PaintEventArgs(g, list.ClientRectangle));

                object clicked = null;
                list.RowClick += (s, e) => clicked = s;
                // The click lands 5 pixels below the top of the second row, so that row must be
                // both reported and selected.
                ClickAt(list, 50, second.Bounds.Top + 5);
                Assert.Same(second, clicked);
                Assert.Same(second, list.K_SelectedRow);

                clicked = null;
                // The point y = 5 hits no row. RowClick is not raised, and the earlier selection
                // is kept.
                ClickAt(list, 50, 5);
                Assert.Null(clicked);
                Assert.Same(second, list.K_SelectedRow);
            }
        }

        [Fact]
        public void ComboRaisesSelectionForACodeChangeAfterAListClickOnly()
        {
            // The combo is placed inside a panel on a form, so it has parent controls while its
            // drop-down list is used.
            using (var form = new Form())
            using (var panel = new Panel { Location = new Point(0, 0), Size = new Size(300, 200) })
            using (var combo = new KComboBox { Location = new Point(10, 10), Size = new Size(120, 30) })
            {
                panel.Controls.Add(combo);
                form.Controls.Add(panel);
                combo.K_Items.AddRange(new object[] { "Normal", "Standard", "High" });
                combo.K_SelectidIndex = 0;
                int raised = 0;
                combo.KSelectedIndexChanged += (s, e) => raised++;

                Control label = combo.Controls.Find("lbl覆盖文本框文本", true)[0];
                // A click on the overlay label opens the drop-down list, which is then read from
                // the private field listBox1.
                ClickAt(combo, label.Bounds.X + 1, label.Bounds.Y + 1);
                var list = MainWindowRun.Get<ListBox>(combo, "listBox1");
                list.SelectedIndex = 2;
                // The click inside the list commits the list's SelectedIndex of 2 and raises the
                // event once.
                ClickAt(list, 5, 45, "OnMouseClick");
                Assert.Equal(2, combo.K_SelectidIndex);
                Assert.Equal(1, raised);

                // Setting from code the index that is already selected raises nothing.
                combo.K_SelectidIndex = 2;
                Assert.Equal(1, raised);
                // As a language change puts the map definition back to its first entry.
                combo.K_SelectidIndex = 0;
                // A code change to a different index after the list click raises the event again.
                Assert.Equal(2, raised);
            }
        }

        [Fact]
        public void EditableCombosTakeTheTextTypedBeforeEnter()
        {
            // K_Text is read through reflection because the two combo types are handled here only
            // as Control.
            foreach (Control combo in new Control[] { new KComboBox { K_IsCanEdit = true }, new KComboBoxEx { K_IsCanEdit = true } })
                using (combo)
                {
                    PropertyInfo value = combo.GetType().GetProperty("K_Text");
                    value.SetValue(combo, "Normal");
                    ClickAt(combo.Controls.Find("pnl覆盖文本框", true)[0], 1, 1, "OnMouseClick");
                    Control text = combo.Controls.Find("txt文本框", true)[0];
                    // The surrounding spaces are trimmed when Enter commits, so the stored value
                    // is "High".
                    text.Text = " High ";
                    Raise(text, "OnKeyDown", new KeyEventArgs(Keys.Return));
                    Assert.Equal("High", value.GetValue(combo));
                    Assert.True(combo.Controls.Find("pnl覆盖文本框", true)[0].Visible);
                }
        }

        [Fact]
        public void DialPlatePaintsAHeadingThatArrivesAsItsWorkerEnds()
        {
            using (var dial = new KIPDialPlate())
            {
                // Reading Handle creates the window handle, which Control.Invoke and BeginInvoke
                // require before any work can be marshalled to this thread.
                Assert.NotEqual(IntPtr.Zero, dial.Handle);
                dial.SetValue(10);
                // The worker is done, its completion waits for this thread.
                Thread.Sleep(300);
                dial.SetValue(20);
                // Pump processes window messages until the painted angle reaches 20 or the limit
                // of 10 runs out. The assertion below then fails if the angle never arrived.
                MainWindowRun.Pump(() => MainWindowRun.Get<float>(dial, "_compassAnglePaint") == 20f, 10);
                Assert.Equal(20f, MainWindowRun.Get<float>(dial, "_compassAnglePaint"));
            }
        }

        [Fact]
        public void DividingRulePaintsAValueThatArrivesAsItsWorkerEnds()
        {
            using (var rule = new KIPDivdingRule())
            {
                Assert.NotEqual(IntPtr.Zero, rule.Handle);
                rule.SetValue(10, 100, 0, 0);
                Thread.Sleep(300);
                rule.SetValue(12, 120, 0, 0);
                // Only the second argument of SetValue is checked, against the private
                // _airHeightPaint.
                MainWindowRun.Pump(() => MainWindowRun.Get<float>(rule, "_airHeightPaint") == 120f, 10);
                Assert.Equal(120f, MainWindowRun.Get<float>(rule, "_airHeightPaint"));
            }
        }

        [Fact]
        public void ListGridTakesANewListAndClicksAfterItsListWasCleared()
        {
            using (var list = new ListGridControl { Size = new Size(300, 200) })
            using (var bitmap = new Bitmap(300, 200))
            using (var g = Graphics.FromImage(bitmap))
            {
                list.Columns = new List<DataColumn> { new DataColumn { ColumnName = "Name", Caption = "Name", ColumnWidth = 100 } };
                list.DataSource = null;
                // A click on a grid whose DataSource is null must not throw.
                ClickAt(list, 50, 40);

                var row = new LogData { ID = 1, Name = "a.bin", Size = "10" };
                list.DataSource = new List<object> { row };
                // Painting the new list lays out the row's Bounds before the click.
                Raise(list, "OnPaint", new PaintEventArgs(g, list.ClientRectangle));
                ClickAt(list, 50, row.Bounds.Top + 5);
                Assert.Same(row, list.K_SelectedRow);
            }
        }

        [Fact]
        public void PointLineKeepsTheLongitudeWhenTheEditIsNoNumberAndStillPaints()
        {
            using (var grid = new PointLineControl { Size = new Size(400, 600) })
            using (var bitmap = new Bitmap(400, 600))
            using (var g = Graphics.FromImage(bitmap))
            {
                var row = new PointLine { ID = 1, Height = 100, Longitude = "120.5", Latitude = "30.25", Expan = true };
                grid.DataSource = new List<PointLine> { row };
                Raise(grid, "OnPaint", new PaintEventArgs(g, grid.ClientRectangle));

                // LongitudeRect comes from the paint above, and clicking inside it opens the
                // editor TextBox.
                ClickAt(grid, row.LongitudeRect.X + 5, row.LongitudeRect.Y + 5);
                TextBox input = (TextBox)grid.Controls[0];
                // "12o.5" contains the letter o, so it does not parse as a number and the edit
                // must leave "120.5" in place.
                input.Text = "12o.5";
                // The click at y = 590 ends the edit.
                ClickAt(grid, 200, 590);
                Assert.Equal("120.5", row.Longitude);
                // Painting again after the rejected edit must still succeed.
                Raise(grid, "OnPaint", new PaintEventArgs(g, grid.ClientRectangle));
            }
        }

        [Fact]
        public void HintPanelTakesAClickBeforeAnyHintWasShown()
        {
            using (var panel = new KPanelHint { Size = new Size(400, 40) })
            {
                // The click comes before any hint has been shown, and afterwards showMode must
                // read 1.
                ClickAt(panel, 10, 10, "OnMouseClick");
                Assert.Equal(1, panel.showMode);
            }
        }
    }
}
