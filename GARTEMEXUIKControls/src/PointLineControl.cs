/*
 * Draws a scrollable list of waypoint rows: a header row of column captions, then one rounded bar
 * per PointLine. An expanded row becomes a larger panel with editable height, longitude and
 * latitude fields (plus a photo yes/no field when _isPanda3 is true) and six image buttons. Each
 * paint stores hit rectangles on every PointLine in scrolled content coordinates, so a row must be
 * painted before clicks on it can work. The mouse handlers add the vertical scroll offset to the
 * pointer and test it against those rectangles to open the inline TextBox or the photo drop-down,
 * raise a button event, or expand or collapse rows. An edit is written back to the selected row
 * when the TextBox hides, and ValueChanged is raised then; a Windows Forms timer shows a tip
 * beside a button once the pointer has rested on it.
 */
using GARTEMEX.Common;
using GARTEMEX.UI.KCommon.ScrollBarHelper;
using GARTEMEX.UI.KControls.WTabControl;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using GARTEMEX.UI.Properties;
using System.Reflection;

namespace GARTEMEX.UI.KControls
{
    /// <summary>
    /// Takes its scrolling from ScrollableControl: DrawRow sets AutoScrollMinSize to the content
    /// height, and the custom cTreeView scroll bars draw over this control's handle.
    /// </summary>
    public class PointLineControl : ScrollableControl
    {
        #region 属性

        /// <summary>
        /// Created on the first paint from the border colour held at that moment.
        /// </summary>
        private Pen _borderPen = null;
        /// <summary>
        /// Background fill for the header bar, the collapsed rows and the expanded panels.
        /// </summary>
        private Brush _fillBrush = new SolidBrush(Color.FromArgb(0, 129, 204));
        private SolidBrush _fontBrush;
        //按钮颜色
        private SolidBrush _buttonBorderBrush = new SolidBrush(Color.FromArgb(0, 93, 145));
        /// <summary>
        /// Outline for the image buttons; its 2px width is centred on the button path.
        /// </summary>
        private Pen _buttonBackPen = new Pen(new SolidBrush(Color.FromArgb(5, 75, 120)), 2);
        /// <summary>
        /// Normal button fill. When the pointer is over a button, FillRounded* uses
        /// _buttonBorderBrush instead.
        /// </summary>
        private SolidBrush _buttonBackBrush = new SolidBrush(Color.FromArgb(0, 110, 176));
        /// <summary>
        /// Fill behind the value fields of an expanded row.
        /// </summary>
        private SolidBrush _fillBackBrush;
        //分割点
        private List<Rectangle> _allrect = new List<Rectangle>();
        //当前选中项
        private PointLine _selectCell = null;

        /// <summary>
        /// Inline editor for one value field. Its Tag holds "Height", "Longitude" or "Latitude",
        /// and _inputControl_VisibleChanged reads it to know which PointLine member to write.
        /// </summary>
        private TextBox _inputControl;

        /// <summary>
        /// Popup that hosts _dropDownItem; it is filled again on every ShowDropdown call.
        /// </summary>
        private ToolStripDropDown m_dropDown;
        private ToolStripControlHost m_dropDownHost;
        /// <summary>
        /// Two-item list for the photo field. The Language setter rebuilds its items, and choosing
        /// one sets Photo on _selectCell.
        /// </summary>
        private DropdownItemControl _dropDownItem;
        private string _language;

        /// <summary>
        /// Chooses the expanded layout: true gives the 230px panel with a photo field, false gives
        /// the 190px panel without one.
        /// </summary>
        public bool _isPanda3 = true;//适用于AIR3还是PANDA3S 默认为 Panda3
        /// <summary>
        /// Shared with the caller, not copied. DrawRow locks on this list instance while it takes a
        /// snapshot.
        /// </summary>
        private List<PointLine> _datasource;
        private List<DataColumn> _columns;

        private int _itemheight = 30;
        private Color _itembordercolor = Color.FromArgb(0, 103, 163);
        private int _cornerradius = 5;
        private int _spaceing = 5;
        /// <summary>
        /// Never shown; ShowDropdown only uses it as the anchor control for m_dropDown.Show.
        /// </summary>
        private TextBox _dropDownControl;
        /// <summary>
        /// Custom scroll bar helper, created in SetupScrollBars once the window handle exists.
        /// </summary>
        private GARTEMEX.UI.KCommon.ScrollBarHelper.cTreeView ctv;

        /// <summary>
        /// Setting this rebuilds the photo drop-down items with Value 0 and 1;
        /// _dropDownItem_ItemSelectChanged treats 0 as Photo = true. _dropDownItem must already
        /// exist before the first set.
        /// </summary>
        public string Language
        {
            get { return _language; }
            set
            {
                _language = value;
                var items = new List<GARTEMEX.UI.KControls.WTabControl.ItemCollection>();
                items.Add(new GARTEMEX.UI.KControls.WTabControl.ItemCollection() { Text = LanguageHelper.GetText("T987", _language, "是"), Value = 0 });
                items.Add(new GARTEMEX.UI.KControls.WTabControl.ItemCollection() { Text = LanguageHelper.GetText("T986", _language, "否"), Value = 1 });
                _dropDownItem.Items = items;
            }
        }
        /// <summary>
        /// Each button event is raised with the PointLine whose button was clicked as sender.
        /// </summary>
        public event EventHandler AddButtonClick;
        public event EventHandler DelButtonClick;
        public event EventHandler LocationButtonClick;
        public event EventHandler ArrowButtonClick;
        public event EventHandler MoveUp;
        public event EventHandler MoveDown;
        /// <summary>
        /// Raised with the edited PointLine as sender when an inline text edit is committed. A
        /// photo drop-down change does not raise it.
        /// </summary>
        public event EventHandler ValueChanged;
        #endregion

        #region 构造函数

        public PointLineControl()
        {
            // ResizeRedraw is needed because every row and button width comes from ClientSize, so
            // the layout must be redrawn on each resize.
            this.SetStyle(ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw
                | ControlStyles.SupportsTransparentBackColor
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);
            // The control itself does not take focus; keyboard input goes to the inline TextBox,
            // which ShowInputControl focuses.
            this.SetStyle(ControlStyles.Selectable, false);
            //创建InputControl
            _inputControl = new TextBox();
            _inputControl.BorderStyle = BorderStyle.None;
            _inputControl.BackColor = Color.FromArgb(0, 103, 160);
            _inputControl.Visible = false;
            _inputControl.Font = this.Font;
            _inputControl.ForeColor = this.ForeColor;
            _inputControl.TextAlign = HorizontalAlignment.Center;
            // Committing is tied to the editor hiding, so anything that hides it (Enter, another
            // click, a new DataSource) writes its text back.
            _inputControl.VisibleChanged += new EventHandler(_inputControl_VisibleChanged);
            _inputControl.KeyPress += new KeyPressEventHandler(_inputControl_KeyPress);
            // As a child control it is placed in client coordinates, which is why ShowInputControl
            // subtracts the scroll offset.
            this.Controls.Add(_inputControl);

            //创建DropdownControl
            _dropDownControl = new TextBox();
            _dropDownControl.BorderStyle = BorderStyle.None;
            _dropDownControl.BackColor = Color.FromArgb(0, 103, 160);
            _dropDownControl.Visible = false;
            _dropDownControl.Font = this.Font;
            _dropDownControl.ForeColor = this.ForeColor;
            _dropDownControl.TextAlign = HorizontalAlignment.Center;
            // Added as a child only so that m_dropDown.Show has a control to position the popup
            // against.
            this.Controls.Add(_dropDownControl);

            //初始化dropdown
            m_dropDown = new ToolStripDropDown();
            m_dropDown.DropShadowEnabled = true;

            _fontBrush = new SolidBrush(Color.White);
            _fillBackBrush = new SolidBrush(Color.FromArgb(0, 103, 160));

            _dropDownItem = new DropdownItemControl();
            _dropDownItem.ItemSelectChanged += new EventHandler(_dropDownItem_ItemSelectChanged);
            // Must come after _dropDownItem is created, since the setter writes
            // _dropDownItem.Items. The two TextBoxes copied the earlier Font, but ShowInputControl
            // copies Font again each time the editor opens.
            this.Language = "en";
            this.Font = new Font("微软雅黑", 9.5F);
        }

        void _inputControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                _inputControl_VisibleChanged(null, null);
                // Hiding raises VisibleChanged, and that handler writes the typed text into the
                // selected row.
                _inputControl.Visible = false;
            }
        }

        /// <summary>
        /// Sets Photo on the selected row from the chosen item (Value 0 gives true). It then copies
        /// that value to every row with a larger ID. For example, with IDs 1..5 and row 3 set to
        /// true, rows 3, 4 and 5 become true while rows 1 and 2 keep their values.
        /// </summary>
        void _dropDownItem_ItemSelectChanged(object sender, EventArgs e)
        {
            m_dropDown.Close();
            // _selectCell is assigned in OnMouseUp before ShowDropdown runs, so it is the row
            // whose photo field was clicked.
            _selectCell.Photo = (sender as ItemCollection).Value.ToInt() == 0;
            for (int i = 0; i < DataSource.Count; i++)
            {
                if (DataSource[i].ID > _selectCell.ID)
                {
                    DataSource[i].Photo = _selectCell.Photo;
                }
            }
            // Repaints so the collapsed rows' photo icons and the expanded field show the new
            // value.
            this.Invalidate();
        }

        /// <summary>
        /// Also fires when the editor is shown, so the !Visible check limits the write-back to
        /// hiding. Height goes through ToInt. Longitude and Latitude are stored as the raw text
        /// only if it parses as a double; otherwise the old value stays. ValueChanged is raised
        /// whenever the condition holds, even when the parse fails.
        /// </summary>
        void _inputControl_VisibleChanged(object sender, EventArgs e)
        {
            if (_selectCell != null && !_inputControl.Visible && _inputControl.Tag != null)
            {
                string field = _inputControl.Tag.ToStr();
                if (field == "Height")
                {
                    _selectCell.Height = _inputControl.Text.ToInt();
                }
                else if (field == "Longitude")
                {
                    double lng;
                    if (double.TryParse(_inputControl.Text, out lng))
                        _selectCell.Longitude = _inputControl.Text;
                }
                else if (field == "Latitude")
                {
                    double lat;
                    if (double.TryParse(_inputControl.Text, out lat))
                        _selectCell.Latitude = _inputControl.Text;
                }
                if (ValueChanged != null)
                {
                    ValueChanged(_selectCell, EventArgs.Empty);
                }
            }
        }

        #endregion

        #region 接口
        /// <summary>
        /// Setting this hides the editor first, which commits any pending edit to the previously
        /// selected row, then repaints.
        /// </summary>
        public List<PointLine> DataSource
        {
            get { return _datasource; }
            set
            {
                _datasource = value;
                _inputControl.Visible = false;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Height of the header and of each collapsed row. DrawRow also adds it to the running top
        /// for every row.
        /// </summary>
        public int ItemHeight
        {
            get { return _itemheight; }
            set
            {
                _itemheight = value;
                this.Invalidate();
            }
        }

        public Color ItemBorderColor
        {
            get { return _itembordercolor; }
            set
            {
                _itembordercolor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Each DataColumn's ColumnName is looked up as a public field of PointLine by GetRowValue,
        /// in the order the list gives.
        /// </summary>
        public List<DataColumn> Columns
        {
            get { return _columns; }
            set
            {
                _columns = value;
                this.Invalidate();
            }
        }

        public int CornerRadius
        {
            get { return _cornerradius; }
            set
            {
                _cornerradius = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Vertical gap added between consecutive rows.
        /// </summary>
        public int Spaceing
        {
            get { return _spaceing; }
            set
            {
                _spaceing = value;
                this.Invalidate();
            }
        }

        #endregion

        #region 绘制
        /// <summary>
        /// The transform shifts drawing by AutoScrollPosition, which is negative when scrolled.
        /// Everything is therefore drawn, and every hit rectangle stored, in unscrolled content
        /// coordinates. Drawing order is background, header, rows, then the tip, so the tip is on
        /// top.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            e.Graphics.TranslateTransform(this.AutoScrollPosition.X, this.AutoScrollPosition.Y);

            if (_borderPen == null)
            {
                _borderPen = new Pen(new SolidBrush(_itembordercolor), 2);
            }

            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

            g.FillRectangle(new SolidBrush(Color.FromArgb(30, 140, 225)), ClientRectangle);

            DrawHeader(g);
            int h = DrawRow(g);

            #region 绘制文本

            // Drawn only after the hover timer has ticked at least once (isTimeUp) while a tip
            // text is set.
            if (tipText != null && isTimeUp)
            {
                Font btnFont = new Font("宋体", 10f);
                Pen btnPen = new Pen(Color.Transparent);

                SolidBrush detailBackgroundBrush = new SolidBrush(Color.Transparent);
                SolidBrush detailBrush = new SolidBrush(Color.White);

                SizeF sizeText = e.Graphics.MeasureString(tipText, btnFont);

                // Places the tip box 15px left of the hovered button and clamps it to x = 10. For
                // example, a button at X 100 with text 60 wide gives 25, while text 90 wide gives
                // -5, which becomes 10.
                float wOffset = mouseEnterRectangle.X - sizeText.Width - 15;

                if (wOffset < 10)
                    wOffset = 10;

                // Centres the box vertically on the button; the box is 10px wider and 5px taller
                // than the measured text.
                RectangleF detailRect = new RectangleF(wOffset, mouseEnterRectangle.Y + (mouseEnterRectangle.Height / 2) - ((sizeText.Height + 10) / 2), sizeText.Width + 10, sizeText.Height + 5);
                RectangleF[] rectsDetail = new RectangleF[1];
                rectsDetail[0] = detailRect;
                e.Graphics.DrawRectangles(btnPen, rectsDetail);
                e.Graphics.FillRectangles(detailBackgroundBrush, rectsDetail);
                e.Graphics.DrawString(tipText, btnFont, detailBrush, new PointF(detailRect.X + 5, detailRect.Y + 30));
            }
            #endregion
        }
        /// <summary>
        /// The header bar spans the client width less padding. Columns are laid out left to right,
        /// each starting at the previous column's Right. The seed rectangle has Right = 2 × left,
        /// so with Padding.Left 0 (left = 2) the first column starts at x 4.
        /// </summary>
        private void DrawHeader(Graphics g)
        {
            int left = this.Padding.Left + 2; int top = this.Padding.Top + 0;
            int width = getClientWidth() - this.Padding.Left - this.Padding.Right; int height = _itemheight;
            Rectangle rectTitle = new System.Drawing.Rectangle(left, top, width, height);
            DrawRoundedRectangle(g, _borderPen, rectTitle, _cornerradius);
            FillRoundedRectangle(g, _fillBrush, rectTitle, _cornerradius);

            if (_columns != null)
            {
                Rectangle itemrect = new Rectangle(left, top, left, top);
                foreach (DataColumn c in _columns)
                {
                    using (StringFormat sf = LayoutService.GetStringAlignment(c.Align))
                    {
                        itemrect = new Rectangle(itemrect.Right, top, c.ColumnWidth, height);
                        // A column with this exact caption draws its icon in place of text. The
                        // 26×23 icon sits 36px in from the column's right edge, with its top at
                        // the bar's half-height minus 12.
                        if (c.Caption.Equals("拍照点"))
                            g.DrawImage(c.Ico, new Rectangle(itemrect.X + c.ColumnWidth - 36, itemrect.Y + (height / 2 - 12), 26, 23));//Ico 高度23；
                        else
                            g.DrawString(c.Caption, this.Font, _fontBrush, itemrect, sf);
                    }
                }
            }
        }
        /// <summary>
        /// Lays out every row in content coordinates and writes its hit rectangles onto the
        /// PointLine. It returns the content bottom (last top + ItemHeight + 10) and sets
        /// AutoScrollMinSize to match. Every row first advances top by ItemHeight + _spaceing, so
        /// the first row starts just below the header.
        /// </summary>
        private int DrawRow(Graphics g)
        {
            if (_datasource != null)
            {
                int top = this.Padding.Top;
                bool expand = false;
                _allrect = new List<Rectangle>();
                int i = 0;
                // Copies the list under a lock so that a change to the list during painting cannot
                // break the enumeration. The PointLine objects themselves are still shared, and
                // their rectangles are written in place.
                PointLine[] d = new PointLine[_datasource.Count];
                lock (_datasource)
                {
                    _datasource.CopyTo(d);
                }

                // An empty array lets the per-row column loop run zero times when no columns are
                // set.
                DataColumn[] col = new DataColumn[0];
                if (_columns != null)
                {
                    col = new DataColumn[_columns.Count];
                    lock (_columns)
                    {
                        _columns.CopyTo(col);
                    }
                }

                foreach (PointLine r in d)
                {
                    //激活状态Expan = true
                    if (r.Expan)
                    {
                        #region 当前航点
                        int left = this.Padding.Left + 2;
                        top = top + ItemHeight + _spaceing;
                        int width = getClientWidth() - this.Padding.Left - this.Padding.Right;

                        int expheight;
                        if (!_isPanda3)
                        {
                            expheight = 190;
                            Rectangle rectExp = new System.Drawing.Rectangle(left, top, width, expheight);
                            // Bounds covers the whole panel; OnMouseUp keeps the row expanded
                            // while clicks fall inside it.
                            r.Bounds = rectExp;
                            DrawRoundedRectangle(g, _borderPen, rectExp, _cornerradius);
                            // changeback false keeps the hover highlight off the large panel.
                            FillRoundedRectangle(g, _fillBrush, rectExp, _cornerradius, false);
                            // Subtracting ItemHeight here balances the next row's advance of
                            // ItemHeight + spacing. With ItemHeight 30, spacing 5 and a Panda3
                            // panel at top 70, the panel ends at 300, top becomes 270, and the
                            // next row starts at 305.
                            top = top + expheight - ItemHeight;
                            // Without the photo line, every label and field sits 40px higher than
                            // in the Panda3 layout.
                            g.DrawString(LanguageHelper.GetText("T070", Language, "航点高度："), this.Font, _fontBrush, new Point(rectExp.X + 20, rectExp.Y + 60 - 40));
                            g.DrawString(LanguageHelper.GetText("T071", Language, "航点经度："), this.Font, _fontBrush, new Point(rectExp.X + 20, rectExp.Y + 100 - 40));
                            g.DrawString(LanguageHelper.GetText("T072", Language, "航点纬度："), this.Font, _fontBrush, new Point(rectExp.X + 20, rectExp.Y + 140 - 40));

                            // Each value field starts 95px into the panel, is 25px high and is
                            // (client width − 115) wide, starting 2px above its label.
                            r.HeightRect = new Rectangle(new Point(rectExp.X + 95, rectExp.Y + 58 - 40), new Size(getClientWidth() - 115, 25));
                            r.LongitudeRect = new Rectangle(new Point(rectExp.X + 95, rectExp.Y + 98 - 40), new Size(getClientWidth() - 115, 25));
                            r.LatitudeRect = new Rectangle(new Point(rectExp.X + 95, rectExp.Y + 138 - 40), new Size(getClientWidth() - 115, 25));

                            FillRoundedRectangle(g, _fillBackBrush, r.HeightRect, 3, false);
                            FillRoundedRectangle(g, _fillBackBrush, r.LongitudeRect, 3, false);
                            FillRoundedRectangle(g, _fillBackBrush, r.LatitudeRect, 3, false);

                            using (StringFormat sf = LayoutService.GetStringAlignment(ContentAlignment.MiddleCenter))
                            {
                                g.DrawString(r.Height + " m", this.Font, _fontBrush, r.HeightRect, sf);
                                // Longitude and Latitude are stored as text and shown with six
                                // decimals, so "113.5" is displayed as "113.500000".
                                g.DrawString(double.Parse(r.Longitude.ToStr()).ToString("F6"), this.Font, _fontBrush, r.LongitudeRect, sf);
                                g.DrawString(double.Parse(r.Latitude.ToStr()).ToString("F6"), this.Font, _fontBrush, r.LatitudeRect, sf);
                            }
                        }
                        else
                        {
                            expheight = 230;
                            Rectangle rectExp = new System.Drawing.Rectangle(left, top, width, expheight);
                            r.Bounds = rectExp;
                            DrawRoundedRectangle(g, _borderPen, rectExp, _cornerradius);
                            FillRoundedRectangle(g, _fillBrush, rectExp, _cornerradius, false);
                            top = top + expheight - ItemHeight;
                            g.DrawString(LanguageHelper.GetText("T069", Language, "拍照信息："), this.Font, _fontBrush, new Point(rectExp.X + 20, rectExp.Y + 20));
                            g.DrawString(LanguageHelper.GetText("T070", Language, "航点高度："), this.Font, _fontBrush, new Point(rectExp.X + 20, rectExp.Y + 60));
                            g.DrawString(LanguageHelper.GetText("T071", Language, "航点经度："), this.Font, _fontBrush, new Point(rectExp.X + 20, rectExp.Y + 100));
                            g.DrawString(LanguageHelper.GetText("T072", Language, "航点纬度："), this.Font, _fontBrush, new Point(rectExp.X + 20, rectExp.Y + 140));
                            r.PhotoRect = new Rectangle(new Point(rectExp.X + 95, rectExp.Y + 18), new Size(getClientWidth() - 115, 25));
                            r.HeightRect = new Rectangle(new Point(rectExp.X + 95, rectExp.Y + 58), new Size(getClientWidth() - 115, 25));
                            r.LongitudeRect = new Rectangle(new Point(rectExp.X + 95, rectExp.Y + 98), new Size(getClientWidth() - 115, 25));
                            r.LatitudeRect = new Rectangle(new Point(rectExp.X + 95, rectExp.Y + 138), new Size(getClientWidth() - 115, 25));
                            FillRoundedRectangle(g, _fillBackBrush, r.PhotoRect, 3, false);
                            FillRoundedRectangle(g, _fillBackBrush, r.HeightRect, 3, false);
                            FillRoundedRectangle(g, _fillBackBrush, r.LongitudeRect, 3, false);
                            FillRoundedRectangle(g, _fillBackBrush, r.LatitudeRect, 3, false);
                            // The triangle at the right of the photo field shows that clicking it
                            // opens a drop-down.
                            g.DrawImage(Resources.triangleEx, new Rectangle(getClientWidth() - 45, rectExp.Y + 20, 20, 20));

                            using (StringFormat sf = LayoutService.GetStringAlignment(ContentAlignment.MiddleCenter))
                            {
                                g.DrawString(r.Photo ? LanguageHelper.GetText("T987", Language, "是") : LanguageHelper.GetText("T986", Language, "否"), this.Font, _fontBrush, r.PhotoRect, sf);
                                g.DrawString(r.Height + " m", this.Font, _fontBrush, r.HeightRect, sf);
                                g.DrawString(double.Parse(r.Longitude.ToStr()).ToString("F6"), this.Font, _fontBrush, r.LongitudeRect, sf);
                                g.DrawString(double.Parse(r.Latitude.ToStr()).ToString("F6"), this.Font, _fontBrush, r.LatitudeRect, sf);
                            }
                        }


                        // Splits the width into four slots of w. The first two slots each hold a
                        // pair of half buttons whose rectangles share one pixel. For a client
                        // width of 405, getClientWidth gives 400 and w = 100: Add is 10..51, Del
                        // 50..90, Up 110..151, Down 150..190, Location 210..290 and Arrow
                        // 310..390, all 50px below the latitude field.
                        int w = getClientWidth() / 4;
                        r.AddButtonRect = new Rectangle(10, r.LatitudeRect.Y + 50, (w - 20) / 2 + 1, 25);
                        r.DelButtonRect = new Rectangle(r.AddButtonRect.Right - 1, r.LatitudeRect.Y + 50, (w - 20) / 2, 25);
                        r.UpButtonRect = new Rectangle(10 + w, r.LatitudeRect.Y + 50, (w - 20) / 2 + 1, 25);
                        r.DownButtonRect = new Rectangle(r.UpButtonRect.Right - 1, r.LatitudeRect.Y + 50, (w - 20) / 2, 25);
                        r.LocationButtonRect = new Rectangle(10 + w * 2, r.LatitudeRect.Y + 50, w - 20, 25);
                        r.ArrowButtonRect = new Rectangle(10 + w * 3, r.LatitudeRect.Y + 50, w - 20, 25);

                        // Left halves round only their left corners and right halves only their
                        // right corners, so each pair reads as one split button.
                        DrawImageLeftButton(g, r.AddButtonRect, 3, Resources.addEx);
                        DrawImageRightButton(g, r.DelButtonRect, 3, Resources.delEx);
                        DrawImageLeftButton(g, r.UpButtonRect, 3, Resources.upEx);
                        DrawImageRightButton(g, r.DownButtonRect, 3, Resources.downEx);
                        DrawImageButton(g, r.LocationButtonRect, 3, Resources.locationEx);
                        DrawImageButton(g, r.ArrowButtonRect, 3, Resources.arrowEx);
                        expand = true;//标识有展开
                        #endregion
                    }
                    else//未激活不展开
                    {
                        #region 普通航点
                        //未激活不可点击
                        int left = this.Padding.Left + 2;
                        top = top + ItemHeight + _spaceing;
                        int width = getClientWidth() - this.Padding.Left - this.Padding.Right;
                        int height = _itemheight;

                        Rectangle itemrect = new Rectangle(left, top, width, height);
                        // A collapsed row gets empty rectangles, whose Contains is always false,
                        // so clicks and hovers where its fields used to be do nothing.
                        r.PhotoRect = new Rectangle();
                        r.HeightRect = new Rectangle();
                        r.LongitudeRect = new Rectangle();
                        r.LatitudeRect = new Rectangle();
                        r.AddButtonRect = new Rectangle();
                        r.DelButtonRect = new Rectangle();
                        r.UpButtonRect = new Rectangle();
                        r.DownButtonRect = new Rectangle();
                        r.LocationButtonRect = new Rectangle();
                        r.ArrowButtonRect = new Rectangle();
                        r.Bounds = itemrect;

                        DrawRoundedRectangle(g, _borderPen, itemrect, _cornerradius);
                        // The default changeback lets a hovered collapsed row take the highlight
                        // brush.
                        FillRoundedRectangle(g, _fillBrush, itemrect, _cornerradius);

                        //记录分割点
                        _allrect.Add(itemrect);

                        int ci = 0;
                        // Uses the same seed as the header so that the cells line up under the
                        // captions.
                        Rectangle citemrect = new Rectangle(left, top, left, top);
                        foreach (DataColumn c in col)
                        {
                            using (StringFormat sf = LayoutService.GetStringAlignment(c.Align))
                            {
                                citemrect = new Rectangle(citemrect.Right, top, c.ColumnWidth, height);
                                if (!c.IsIco)
                                {
                                    // Gets the cell text by reflection. The Height column adds a
                                    // unit suffix chosen by IsATO, so Height 120 with IsATO true
                                    // shows "120 m/ATO".
                                    g.DrawString(GetRowValue(r, c.ColumnName).ToStr() + (c.ColumnName == "Height" ? (r.IsATO ?" m/ATO":" m/ASML"): ""), this.Font, _fontBrush, citemrect, sf);
                                }
                                else if (r.Photo)
                                    g.DrawImage(c.Ico, new Rectangle(citemrect.X + c.ColumnWidth - 36, citemrect.Y + (height / 2 - 12), 26, 23));//Ico 高度23；
                            }
                            ci++;
                        }
                        #endregion
                    }
                    i++;
                }
                // The width equals the usable client width, so only vertical scrolling comes from
                // this size.
                AutoScrollMinSize = new Size(getClientWidth(), top + ItemHeight + 10);
                return top + ItemHeight + 10;
            }
            else
            {
                // With no data, the editor is hidden, which also commits any pending edit.
                _inputControl.Visible = false;
                return 0;
            }
        }

        /// <summary>
        /// 获取控件宽
        /// 用固定差值消除横滚动条
        /// </summary>
        /// <returns></returns>
        private int getClientWidth()
        {
            // Kept 5px narrower than the client so the layout does not trigger a horizontal scroll
            // bar.
            return ClientSize.Width - 5;
        }

        private System.Windows.Forms.Timer tipTimer = null;
        private string tipText = null;
        /// <summary>
        /// Delay in milliseconds before the tip appears, and also the repeat interval of the timer.
        /// </summary>
        private int mouseEnterDelay = 500;
        private bool isTipDraw = false;
        private bool isTimeUp = false;
        private Rectangle mouseEnterRectangle = new Rectangle();

        /// <summary>
        /// Starts a tip only when none is active (mouseEnterRectangle is empty), so callers stop
        /// the current tip first. The timer keeps ticking every interval until a tipTimerStop
        /// disposes it.
        /// </summary>
        private void tipTimerCreate(Rectangle rec, string tipTextIdentification)
        {
            if (mouseEnterRectangle.IsEmpty)
            {
                tipTimer = new System.Windows.Forms.Timer();
                tipTimer.Interval = mouseEnterDelay;
                tipTimer.Enabled = true;
                tipTimer.Tick += new EventHandler(TipTimer_Tick);
                mouseEnterRectangle = rec;
                tipText = tipTextIdentification;//内容
            }
        }

        /// <summary>
        /// Resets the tip only when the given button rectangle lies within the active one, so
        /// leaving a button clears only that button's tip.
        /// </summary>
        private void tipTimerStop(Rectangle rec)
        {
            if (mouseEnterRectangle.Contains(rec))
            {
                // Only the Dispose call depends on the condition; the reference is cleared either
                // way.
                if (this.IsHandleCreated && tipTimer != null) tipTimer.Dispose(); tipTimer = null;
                isTipDraw = false;
                isTimeUp = false;
                tipText = null;
                mouseEnterRectangle = new Rectangle();
            }
        }

        /// <summary>
        /// Unconditional reset of every piece of tip state.
        /// </summary>
        private void tipTimerStop()
        {
            if (this.IsHandleCreated && tipTimer != null) tipTimer.Dispose(); tipTimer = null;
            isTipDraw = false;
            isTimeUp = false;
            tipText = null;
            mouseEnterRectangle = new Rectangle();
        }

        /// <summary>
        /// Refresh paints straight away, so OnPaint sees isTimeUp already true.
        /// </summary>
        private void TipTimer_Tick(object sender, EventArgs e)
        {
            isTimeUp = true;
            Refresh();
            isTipDraw = true;
        }
        #endregion

        #region 鼠标事件

        /// <summary>
        /// Stored in content coordinates (pointer Y plus scroll) so that the hover tests in
        /// FillRounded* can compare it with the stored rectangles. The start value (-1, -1) lies
        /// outside every rectangle.
        /// </summary>
        private Point _mouseLocation = new Point(-1, -1);
        private Point _mouseupLocation = new Point(-1, -1);

        /// <summary>
        /// Checks all six buttons of every row. Over a button, the tip is stopped and started again
        /// on each move, so it appears only once the pointer rests for mouseEnterDelay. Off a
        /// button, only that button's tip is cleared. The Invalidate at the end redraws the hover
        /// highlight.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            _mouseLocation = new Point(e.Location.X, e.Location.Y + this.VerticalScroll.Value);
            if (_datasource != null)
            {
                foreach (PointLine r in _datasource)
                {
                    Point p = new Point(e.Location.X, e.Location.Y + this.VerticalScroll.Value);

                    if (r.AddButtonRect.Contains(p))
                    {
                        tipTimerStop();
                        tipTimerCreate(r.AddButtonRect, LanguageHelper.GetTipText("BT030", Language));
                    }
                    else
                    {
                        tipTimerStop(r.AddButtonRect);
                    }
                    if (r.DelButtonRect.Contains(p))
                    {
                        tipTimerStop();
                        tipTimerCreate(r.DelButtonRect, LanguageHelper.GetTipText("BT031", Language));
                    }
                    else
                    {
                        tipTimerStop(r.DelButtonRect);
                    }
                    if (r.UpButtonRect.Contains(p))
                    {
                        tipTimerStop();
                        tipTimerCreate(r.UpButtonRect, LanguageHelper.GetTipText("BT032", Language));
                    }
                    else
                    {
                        tipTimerStop(r.UpButtonRect);
                    }
                    if (r.DownButtonRect.Contains(p))
                    {
                        tipTimerStop();
                        tipTimerCreate(r.DownButtonRect, LanguageHelper.GetTipText("BT033", Language));
                    }
                    else
                    {
                        tipTimerStop(r.DownButtonRect);
                    }
                    if (r.LocationButtonRect.Contains(p))
                    {
                        tipTimerStop();
                        tipTimerCreate(r.LocationButtonRect, LanguageHelper.GetTipText("BT034", Language));
                    }
                    else
                    {
                        tipTimerStop(r.LocationButtonRect);
                    }
                    if (r.ArrowButtonRect.Contains(p))
                    {
                        tipTimerStop();
                        tipTimerCreate(r.ArrowButtonRect, LanguageHelper.GetTipText("BT035", Language));
                    }
                    else
                    {
                        tipTimerStop(r.ArrowButtonRect);
                    }
                }
            }
            this.Invalidate();//刷新 
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
        }

        /// <summary>
        /// The first rectangle hit wins and the method returns, checking value fields first, then
        /// buttons, then row bounds. Those early returns skip the tip reset and repaint at the end.
        /// A click on a row's Bounds expands it, and the loop goes on to collapse every row whose
        /// Bounds does not contain the point.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            if (_datasource != null)
            {

                foreach (PointLine r in _datasource)
                {

                    // The pointer is shifted by the scroll offset into the content coordinates
                    // that DrawRow used.
                    Point p = new Point(e.Location.X, e.Location.Y + this.VerticalScroll.Value);
                    if (r.HeightRect.Contains(p))
                    {
                        // ShowInputControl hides the editor before _selectCell changes, so a
                        // pending edit is committed to the previously selected row with its old
                        // Tag and text.
                        ShowInputControl(r.HeightRect, r.Height.ToStr(), "Height");
                        _selectCell = r;
                        return;
                    }
                    if (r.LongitudeRect.Contains(p))
                    {
                        // The editor opens with the same six-decimal text the field shows.
                        ShowInputControl(r.LongitudeRect, double.Parse(r.Longitude.ToStr()).ToString("F6"), "Longitude");
                        _selectCell = r;
                        return;
                    }
                    if (r.LatitudeRect.Contains(p))
                    {
                        ShowInputControl(r.LatitudeRect, double.Parse(r.Latitude.ToStr()).ToString("F6"), "Latitude");
                        _selectCell = r;
                        return;
                    }
                    if (r.PhotoRect.Contains(p))
                    {
                        // Assigned before the drop-down opens, because the selection handler
                        // writes Photo to _selectCell.
                        _selectCell = r;
                        ShowDropdown(r.PhotoRect);
                        return;
                    }
                    if (r.AddButtonRect.Contains(p))
                    {
                        // The tip is stopped only when a handler is attached; the click is
                        // consumed either way.
                        if (AddButtonClick != null)
                        {
                            tipTimerStop(r.AddButtonRect);
                            AddButtonClick(r, EventArgs.Empty);
                        }
                        return;
                    }
                    if (r.DelButtonRect.Contains(p))
                    {
                        if (DelButtonClick != null)
                        {
                            tipTimerStop(r.DelButtonRect);
                            DelButtonClick(r, EventArgs.Empty);
                        }
                        return;
                    }
                    if (r.UpButtonRect.Contains(p))
                    {
                        // Up and Down stop the tip whether or not a handler is attached.
                        tipTimerStop(r.UpButtonRect);
                         if (MoveUp != null)
                             MoveUp(r, EventArgs.Empty);
                        return;
                    }
                    if (r.DownButtonRect.Contains(p))
                    {
                        tipTimerStop(r.DownButtonRect);
                         if (MoveDown != null)
                             MoveDown(r, EventArgs.Empty);
                        return;
                    }
                    if (r.LocationButtonRect.Contains(p))
                    {
                        if (LocationButtonClick != null)
                        {
                            tipTimerStop(r.LocationButtonRect);
                            LocationButtonClick(r, EventArgs.Empty);
                        }
                        return;
                    }
                    if (r.ArrowButtonRect.Contains(p))
                    {
                        if (ArrowButtonClick != null)
                        {
                            tipTimerStop(r.ArrowButtonRect);
                            ArrowButtonClick(r, EventArgs.Empty);
                        }
                        return;
                    }
                    if (r.Bounds.Contains(p))
                    {
                        _mouseupLocation = p;
                        r.Expan = true;
                    }
                    else
                    {
                        // Hiding the editor here commits its text before the row collapses.
                        _inputControl.Visible = false;
                        r.Expan = false;
                    }
                }
            }
            tipTimerStop();
            this.Invalidate();//刷新
        }
        #endregion

        #region 方法
        /// <summary>
        /// Hides the editor first to commit the previous edit. It then centres the editor
        /// vertically in the field, inset 2px on each side, and converts content Y to client Y by
        /// subtracting the scroll offset. For a field at Y 158 and 25 high, an editor 20 high and
        /// scroll 100, it is placed at 158 + (12 − 10) − 100 = 60. SelectAll means typing replaces
        /// the old value.
        /// </summary>
        private void ShowInputControl(Rectangle rect, string value, string field)
        {
            _inputControl.Visible = false;
            _inputControl.Font = this.Font;
            _inputControl.ForeColor = this.ForeColor;
            _inputControl.Location = new Point(rect.X + 2, rect.Y + (rect.Height / 2 - _inputControl.Height / 2) - this.VerticalScroll.Value);
            _inputControl.Width = rect.Width - 4;
            _inputControl.Text = value;
            _inputControl.Tag = field;
            _inputControl.Visible = true;
            _inputControl.Focus();
            _inputControl.SelectAll();
        }

        /// <summary>
        /// Matches only public fields of the row's runtime type, by exact name. A name with no
        /// matching field returns null.
        /// </summary>
        private object GetRowValue(PointLine row, string columnname)
        {
            Type t = row.GetType();
            FieldInfo[] fs = t.GetFields();
            foreach (FieldInfo f in fs)
            {
                if (f.Name == columnname)
                {
                    return f.GetValue(row);
                }
            }
            return null;
        }

        /// <summary>
        /// RoundedRect
        /// </summary>
        /// <param name="bounds"></param>
        /// <param name="radius"></param>
        /// <returns></returns>
        public System.Drawing.Drawing2D.GraphicsPath RoundedRect(Rectangle bounds, int radius)
        {
            int diameter = radius * 2;
            Size size = new System.Drawing.Size(diameter, diameter);
            Rectangle arc = new System.Drawing.Rectangle(bounds.Location, size);
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();

            if (radius == 0)
            {
                path.AddRectangle(bounds);
                return path;
            }

            // top left arc  
            path.AddArc(arc, 180, 90);

            // top right arc  
            arc.X = bounds.Right - diameter;
            path.AddArc(arc, 270, 90);

            // bottom right arc  
            arc.Y = bounds.Bottom - diameter;
            path.AddArc(arc, 0, 90);

            // bottom left arc 
            arc.X = bounds.Left;
            path.AddArc(arc, 90, 90);

            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// RoundedLeftrect
        /// </summary>
        /// <param name="bounds"></param>
        /// <param name="radius"></param>
        /// <returns></returns>
        public System.Drawing.Drawing2D.GraphicsPath RoundedLeftRect(Rectangle bounds, int radius)
        {
            int diameter = radius * 2;
            Size size = new System.Drawing.Size(diameter, diameter);
            Rectangle arc = new System.Drawing.Rectangle(bounds.Location, size);
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();

            if (radius == 0)
            {
                path.AddRectangle(bounds);
                return path;
            }

            // top left arc  
            path.AddArc(arc, 180, 90);

            // top right arc
            arc.X = bounds.Right - diameter;
            // Top edge from the end of the top-left arc to the straight right side.
            path.AddLine(bounds.X + radius, bounds.Y, bounds.Right - radius, bounds.Y);
            path.AddLine(bounds.Right - radius, bounds.Y, bounds.Right - radius, bounds.Y + bounds.Height);

            // bottom right arc
            arc.Y = bounds.Bottom - diameter;
            // The bottom edge runs across, and CloseFigure joins the path back after the
            // bottom-left arc.
            path.AddLine(bounds.X + radius, bounds.Y + bounds.Height, bounds.Right - radius, bounds.Y + bounds.Height);

            // bottom left arc 
            arc.X = bounds.Left;
            path.AddArc(arc, 90, 90);

            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// RoundedRightrect
        /// </summary>
        /// <param name="bounds"></param>
        /// <param name="radius"></param>
        /// <returns></returns>
        public System.Drawing.Drawing2D.GraphicsPath RoundedRightRect(Rectangle bounds, int radius)
        {
            int diameter = radius * 2;
            Size size = new System.Drawing.Size(diameter, diameter);
            Rectangle arc = new System.Drawing.Rectangle(bounds.Location, size);
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();

            if (radius == 0)
            {
                path.AddRectangle(bounds);
                return path;
            }

            // top left arc
            path.AddLine(bounds.X, bounds.Y, bounds.Right - radius, bounds.Y);

            // top right arc
            arc.X = bounds.Right - diameter;
            path.AddArc(arc, 270, 90);

            // bottom right arc
            arc.Y = bounds.Bottom - diameter;
            path.AddArc(arc, 0, 90);

            // bottom left arc 
            path.AddLine(bounds.Right - radius, bounds.Bottom, bounds.X, bounds.Bottom);

            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// Throws ArgumentNullException for a null graphics or pen, and disposes the path once it
        /// has been drawn.
        /// </summary>
        public void DrawRoundedRectangle(Graphics graphics, Pen pen, Rectangle bounds, int cornerRadius)
        {
            if (graphics == null) throw new ArgumentNullException("graphics");
            if (pen == null) throw new ArgumentNullException("pen");

            using (System.Drawing.Drawing2D.GraphicsPath path = RoundedRect(bounds, cornerRadius))
            {
                graphics.DrawPath(pen, path);
            }
        }

        public void DrawRoundedLeftRectangle(Graphics graphics, Pen pen, Rectangle bounds, int cornerRadius)
        {
            if (graphics == null) throw new ArgumentNullException("graphics");
            if (pen == null) throw new ArgumentNullException("pen");

            using (System.Drawing.Drawing2D.GraphicsPath path = RoundedLeftRect(bounds, cornerRadius))
            {
                graphics.DrawPath(pen, path);
            }
        }

        public void DrawRoundedRightRectangle(Graphics graphics, Pen pen, Rectangle bounds, int cornerRadius)
        {
            if (graphics == null) throw new ArgumentNullException("graphics");
            if (pen == null) throw new ArgumentNullException("pen");

            using (System.Drawing.Drawing2D.GraphicsPath path = RoundedRightRect(bounds, cornerRadius))
            {
                graphics.DrawPath(pen, path);
            }
        }

        /// <summary>
        /// Fills with _buttonBorderBrush in place of brush when changeback is true and the
        /// content-space pointer from OnMouseMove lies inside bounds. This is how every hover
        /// highlight is produced.
        /// </summary>
        public void FillRoundedRectangle(Graphics graphics, Brush brush, Rectangle bounds, int cornerRadius, bool changeback = true)
        {
            if (graphics == null) throw new ArgumentNullException("graphics");
            if (brush == null) throw new ArgumentNullException("brush");

            using (System.Drawing.Drawing2D.GraphicsPath path = RoundedRect(bounds, cornerRadius))
            {
                if (changeback && bounds.Contains(_mouseLocation))
                {
                    graphics.FillPath(_buttonBorderBrush, path);
                }
                else
                {
                    graphics.FillPath(brush, path);
                }
            }
        }

        public void FillRoundedLeftRectangle(Graphics graphics, Brush brush, Rectangle bounds, int cornerRadius, bool changeback = true)
        {
            if (graphics == null) throw new ArgumentNullException("graphics");
            if (brush == null) throw new ArgumentNullException("brush");

            using (System.Drawing.Drawing2D.GraphicsPath path = RoundedLeftRect(bounds, cornerRadius))
            {
                if (changeback && bounds.Contains(_mouseLocation))
                {
                    graphics.FillPath(_buttonBorderBrush, path);
                }
                else
                {
                    graphics.FillPath(brush, path);
                }
            }
        }

        public void FillRoundedRightRectangle(Graphics graphics, Brush brush, Rectangle bounds, int cornerRadius, bool changeback = true)
        {
            if (graphics == null) throw new ArgumentNullException("graphics");
            if (brush == null) throw new ArgumentNullException("brush");

            using (System.Drawing.Drawing2D.GraphicsPath path = RoundedRightRect(bounds, cornerRadius))
            {
                if (changeback && bounds.Contains(_mouseLocation))
                {
                    graphics.FillPath(_buttonBorderBrush, path);
                }
                else
                {
                    graphics.FillPath(brush, path);
                }
            }
        }

        /// <summary>
        /// 圆角按钮
        /// </summary>
        /// <param name="g"></param>
        /// <param name="bounds"></param>
        /// <param name="cornerRadius"></param>
        /// <param name="image"></param>
        private void DrawImageButton(Graphics g, Rectangle bounds, int cornerRadius, Image image)
        {
            DrawRoundedRectangle(g, _buttonBackPen, bounds, cornerRadius);
            FillRoundedRectangle(g, _buttonBackBrush, bounds, cornerRadius);
            g.DrawImage(image, new Rectangle(bounds.X + bounds.Width / 2 - 9, bounds.Y + bounds.Height / 2 - 9, 18, 18));
        }

        private void DrawImageLeftButton(Graphics g, Rectangle bounds, int cornerRadius, Image image)
        {
            DrawRoundedLeftRectangle(g, _buttonBackPen, bounds, cornerRadius);
            FillRoundedLeftRectangle(g, _buttonBackBrush, bounds, cornerRadius);
            g.DrawImage(image, new Rectangle(bounds.X + bounds.Width / 2 - 9, bounds.Y + bounds.Height / 2 - 9, 18, 18));
        }

        private void DrawImageRightButton(Graphics g, Rectangle bounds, int cornerRadius, Image image)
        {
            DrawRoundedRightRectangle(g, _buttonBackPen, bounds, cornerRadius);
            FillRoundedRightRectangle(g, _buttonBackBrush, bounds, cornerRadius);
            g.DrawImage(image, new Rectangle(bounds.X + bounds.Width / 2 - 9, bounds.Y + bounds.Height / 2 - 9, 18, 18));
        }
        #endregion

        #region 公开方法
        /// <summary>
        /// Expands the row with the given ID and collapses every other row. The scroll test uses
        /// Bounds from the last paint, which may still be the row's collapsed bar. When the bottom
        /// plus 230 passes the control height, it scrolls to Top − 240, clamped to Minimum. For
        /// example, a row at Top 600 and Bottom 630 in a 400px control scrolls to 360. Otherwise it
        /// scrolls to the top.
        /// </summary>
        public void ExpanItem(int id)
        {
            if (_datasource != null)
            {
                foreach (PointLine r in _datasource)
                {
                    if (r.ID == id)
                    {
                        r.Expan = true;
                        if (r.Bounds.Top >= VerticalScroll.Minimum && r.Bounds.Top <= VerticalScroll.Maximum && r.Bounds.Bottom + 230 > this.Height)
                        {
                            //滚动到指定位置
                            VerticalScroll.Value = Math.Max(VerticalScroll.Minimum, r.Bounds.Top - 240);
                            // The value is set, then set again after blocking the UI thread for
                            // 100ms.
                            System.Threading.Thread.Sleep(100);
                            VerticalScroll.Value = Math.Max(VerticalScroll.Minimum, r.Bounds.Top - 240);
                        }
                        else
                        {
                            VerticalScroll.Value = 0;
                            VerticalScroll.Value = 0;
                            VerticalScroll.Value = 0;
                            VerticalScroll.Value = 0;
                        }
                    }
                    else
                    {
                        r.Expan = false;
                    }
                }
            }
            this.Invalidate();
        }

        /// <summary>
        /// Wraps _dropDownItem in a new host each time, sized to the field's width and 200px high.
        /// The popup is shown at (rect.X, rect.Bottom + 1) relative to the hidden anchor TextBox.
        /// </summary>
        private void ShowDropdown(Rectangle rect)
        {
            _dropDownItem.Font = this.Font;
            _dropDownItem.ForeColor = this.ForeColor;
            m_dropDownHost = new ToolStripControlHost(_dropDownItem);
            m_dropDownHost.AutoSize = false;
            m_dropDownHost.Size = new Size(rect.Width, 200);
            m_dropDown.BackColor = Color.FromArgb(0, 103, 160);
            m_dropDown.Items.Clear();
            m_dropDown.Items.Add(m_dropDownHost);
            m_dropDown.Padding = Padding.Empty;
            m_dropDown.Margin = Padding.Empty;
            m_dropDownHost.Padding = Padding.Empty;
            m_dropDownHost.Margin = Padding.Empty;
            Point p = new Point(rect.X, rect.Bottom + 1);
            m_dropDown.Show(_dropDownControl, p);
        }
        #endregion

        #region ScrollBars

        /// <summary>
        /// The custom scroll bars need a real window handle and are skipped in the designer.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!DesignMode)
            {
                //setup custom scroll bars if not in design mode
                SetupScrollBars();
            }
        }

        private void SetupScrollBars()
        {
            ctv = new cTreeView(
                this.Handle,
                ScrollBarDrawImage.ScrollHorzShaft,
                ScrollBarDrawImage.ScrollHorzArrow,
                ScrollBarDrawImage.ScrollHorzThumb,
                ScrollBarDrawImage.ScrollVertShaft,
                ScrollBarDrawImage.ScrollVertArrow,
                ScrollBarDrawImage.ScrollVertThumb,
                ScrollBarDrawImage.Fader);
        }

        /// <summary>
        /// Releases the scroll bar helper only outside design mode, swallowing any exception thrown
        /// while disposing it.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            base.OnHandleDestroyed(e);
            if (!DesignMode)
            {
                try
                {
                    if (ctv != null)
                    {
                        ctv.Dispose();
                    }
                    //dispose of custom scroll bars - free's up resources
                }
                catch
                {

                }
            }
        }

        #endregion

    }
}
