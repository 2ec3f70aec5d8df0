/*
 * Shows a scrollable list: a header row of column captions, then one rounded, filled rectangle for
 * each DataSource item. Each cell's text is read by reflection from the item's public field whose
 * name matches the column. While painting, each row's rectangle is written back into the item's
 * IRowData.Bounds, and OnMouseUp hit-tests those stored bounds to pick the selected row and raise
 * RowClick, so clicks only match rows laid out by an earlier paint. Hover and click points are
 * kept in scroll-adjusted coordinates and change the fill colour chosen in FillRoundedRectangle.
 * Custom scroll bars are attached once the window handle exists, except in design mode.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using GARTEMEX.Common;
using GARTEMEX.UI.KCommon;
using GARTEMEX.UI.KCommon.ScrollBarHelper;

namespace GARTEMEX.UI.KControls.WTabControl
{
    /// <summary>
    /// Row type whose public fields ID, Name and Size can be looked up by column name in
    /// GetRowValue. Bounds is a property, so that lookup does not see it; DrawRow sets it on every
    /// paint.
    /// </summary>
    public class LogData : IRowData
    {
        public int ID;
        public string Name;
        public string Size;

        public Rectangle Bounds { get; set; }
    }

    public class ListGridControl : ScrollableControl
    {
        private TextBox _inputControl = null;
        /// <summary>
        /// Raised from OnMouseUp with the clicked item as sender.
        /// </summary>
        public event EventHandler RowClick;
        /// <summary>
        /// Raised at the end of every OnPaint with a null sender.
        /// </summary>
        public event EventHandler PaintEnd;
        /// <summary>
        /// Built lazily on the first paint from the border colour current at that moment, then
        /// reused for the header and all rows.
        /// </summary>
        private Pen _borderPen = null;
        private Brush _fillBrush = new SolidBrush(Color.FromArgb(0, 129, 204));
        /// <summary>
        /// Rebuilt on each DrawRow call with one rectangle per painted row, in DataSource order.
        /// </summary>
        List<Rectangle> _allrect = new List<Rectangle>();
        private List<DataColumn> _columns;
        PointLine _selectCell = null;
        private List<Object> _datasource = new List<object>();
        /// <summary>
        /// Guards _datasource, both when the reference is replaced and when the list is copied or
        /// enumerated.
        /// </summary>
        private readonly object _datasourceLock = new object();

        /// <summary>
        /// OnMouseUp casts the clicked item to LogData, so clicking a row whose item is any other
        /// IRowData type throws InvalidCastException.
        /// </summary>
        private LogData _SelectedRow = null;
        public ListGridControl()
        {
            this.SetStyle(ControlStyles.UserPaint |
                 ControlStyles.ResizeRedraw |
                 ControlStyles.SupportsTransparentBackColor |
                 ControlStyles.AllPaintingInWmPaint |
                 ControlStyles.OptimizedDoubleBuffer,
                true);
            this.SetStyle(ControlStyles.Selectable, false);

        }

        public List<Object> DataSource
        {
            get
            {
                return _datasource;
            }
            set
            {
                // The lock is taken on a dedicated object, so replacing the reference waits for a
                // thread that is still copying the current list.
                lock (_datasourceLock)//因为DrawRow方法会开启独立线程调用
                {
                    _datasource = value;
                }
                this.Invalidate();
            }
        }

        public LogData K_SelectedRow
        {
            get
            {
                return _SelectedRow;
            }
            set
            {
                _SelectedRow = value;
            }
        }


        /// <summary>
        /// Height of the header and of each row. Rows are placed ItemHeight + Spaceing apart.
        /// </summary>
        private int _itemheight = 30;

        public int ItemHeight
        {
            get
            {
                return _itemheight;
            }
            set
            {
                _itemheight = value;
                this.Invalidate();
            }
        }

        private Color _itembordercolor = Color.FromArgb(0, 103, 163);
        public Color ItemBorderColor
        {
            get
            {
                return _itembordercolor;
            }
            set
            {
                _itembordercolor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// May be null: the header then draws only its rounded background, and rows draw no cells.
        /// </summary>
        public List<DataColumn> Columns
        {
            get
            {
                return _columns;
            }

            set
            {
                _columns = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Last hover point in content coordinates (mouse Y plus the vertical scroll offset). It
        /// starts at (-1, -1) so that no row contains it before the mouse moves.
        /// </summary>
        private Point _mouseLocation = new Point(-1, -1);
        /// <summary>
        /// Content-coordinate point of the last click that landed in a row. Any rectangle
        /// containing it is filled with the clicked colour until a click lands in another row.
        /// </summary>
        private Point _mouseupLocation = new Point(-1, -1);
        /// <summary>
        /// A value of 0 makes RoundedRect return plain rectangles.
        /// </summary>
        private int _cornerradius = 5;
        public int CornerRadius
        {
            get
            {
                return _cornerradius;
            }
            set
            {
                _cornerradius = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Vertical gap between the header and the first row, and between consecutive rows.
        /// </summary>
        private int _spaceing = 5;
        public int Spaceing
        {
            get
            {
                return _spaceing;
            }
            set
            {
                _spaceing = value;
                this.Invalidate();
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            // AutoScrollPosition is negative once scrolled, so translating by it lets the header
            // and rows be drawn in content coordinates, the same space as the stored Bounds.
            e.Graphics.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);

            if (_borderPen == null)
            {
                _borderPen = new Pen(new SolidBrush(_itembordercolor), 2);
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.FillRectangle(new SolidBrush(Color.FromArgb(30, 140, 225)), this.ClientRectangle);
            DrawHeader(g);

            int height = DrawRow(g);
            if (PaintEnd != null)
            {
                PaintEnd(null, EventArgs.Empty);
            }

        }

        /// <summary>
        /// Draws the rounded header band at Padding.Top, then lays the column captions out left to
        /// right, each in a cell ColumnWidth wide with that column's alignment.
        /// </summary>
        private void DrawHeader(Graphics g)
        {
            int left = this.Padding.Left + 2;
            int top = this.Padding.Top;
            int width = this.getClientWidth() - this.Padding.Left - this.Padding.Right - 4;
            int height = this._itemheight;
            Rectangle rect = new Rectangle(left, top, width, height);
            // The border is drawn before the fill, so the fill covers the inner half of the
            // 2-pixel pen and only the outer pixel of the border stays visible.
            DrawRoundedRectangle(g, _borderPen, rect, _cornerradius);
            FillRoundedRectangle(g, _fillBrush, rect, _cornerradius);

            if (_columns != null)
            {
                // The seed rectangle's Right is left + left, so the first column starts at 2 *
                // left. With Padding.Left at 0, left is 2 and the first cell starts at x 4. Each
                // following cell begins at the previous cell's Right.
                Rectangle rectColumn = new Rectangle(left, top, left, top);
                foreach (DataColumn col in _columns)
                {
                    using (StringFormat sf = LayoutService.GetStringAlignment(col.Align))
                    {
                        rectColumn = new Rectangle(rectColumn.Right, top, col.ColumnWidth, height);
                        g.DrawString(col.Caption, this.Font, new SolidBrush(this.ForeColor), rectColumn, sf);
                    }
                }
            }
        }

        /// <summary>
        /// Lays out and paints every row, then sets AutoScrollMinSize so the scroll range follows
        /// the row count. It returns the content height, or 0 when _datasource is null.
        /// </summary>
        private int DrawRow(Graphics g)
        {
            if (_datasource != null)
            {
                int top = this.Padding.Top;
                bool flg = false;

                _allrect = new List<Rectangle>();
                int rowindex = 0;
                Object[] values = null;
                // Copies the list under the lock so the loop below runs on a snapshot, even if
                // another thread swaps or changes DataSource meanwhile.
                lock (_datasourceLock)//因为DrawRow方法会开启独立线程调用
                {
                    values = new object[_datasource.Count];
                    _datasource.CopyTo(values);
                }
                if (values != null && values.Length > 0)
                {
                    foreach (Object item in values)
                    {
                        int left = this.Padding.Left + 2;
                        // top is advanced before each row is drawn, so the first row lands below
                        // the header. With Padding.Top 0, ItemHeight 30 and Spaceing 5, rows start
                        // at y 35, 70 and 105.
                        top = top + ItemHeight + _spaceing;
                        int width = this.getClientWidth() - this.Padding.Left - this.Padding.Right - 4;
                        int height = _itemheight;
                        Rectangle rect = new Rectangle(left, top, width, height);

                        ((IRowData)item).Bounds = rect;

                        DrawRoundedRectangle(g, _borderPen, rect, _cornerradius);
                        FillRoundedRectangle(g, _fillBrush, rect, _cornerradius);

                        _allrect.Add(rect);

                        int m = 0;

                        Rectangle rectColumn = new Rectangle(left, top, left, top);
                        foreach (DataColumn col in _columns ?? new List<DataColumn>())
                        {
                            using (StringFormat sf = LayoutService.GetStringAlignment(col.Align))
                            {
                                rectColumn = new Rectangle(rectColumn.Right, top, col.ColumnWidth, height);
                                if (!col.IsIco)
                                {
                                    // The cell text is the value of the item's public field named
                                    // like the column, converted by the ToStr extension from
                                    // GARTEMEX.Common.
                                    g.DrawString(GetRowValue(item, col.ColumnName).ToStr(), this.Font, new SolidBrush(this.ForeColor), rectColumn, sf);
                                }
                                else
                                {
                                    // The icon is drawn 26 by 23 against the cell's right edge.
                                    // Its top is height / 2 - 12 below the row top: 3 pixels when
                                    // ItemHeight is 30.
                                    g.DrawImage(col.Ico, new Rectangle(rectColumn.X + col.ColumnWidth - 26, rectColumn.Y + (height / 2 - 12), 26, 23));
                                }
                            }
                            m++;
                        }

                        rowindex++;
                    }
                }
                // Content height is the last row's top plus ItemHeight + 10. With the spacing
                // above and three rows this is 105 + 30 + 10 = 145. With no rows it is Padding.Top
                // + 40.
                this.AutoScrollMinSize = new System.Drawing.Size(this.getClientWidth(), top + this.ItemHeight + 10);
                return top + this.ItemHeight + 10;
            }
            return 0;
        }

        /// <summary>
        /// Usable width for the header and rows: the client width less 10 pixels.
        /// </summary>
        private int getClientWidth()
        {
            return this.ClientSize.Width - 10;
        }


        /// <summary>
        /// Adds the vertical scroll offset so the hover point uses the same coordinates as the row
        /// bounds. A repaint follows every move so the hover colour tracks the pointer.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            _mouseLocation = new Point(e.Location.X, e.Location.Y + VerticalScroll.Value);
            this.Invalidate();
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
        /// Hit-tests every item's stored Bounds under the lock. Items that were never painted keep
        /// an empty rectangle, which contains no point. A matching row becomes the selection, is
        /// remembered as the clicked point, and is passed to RowClick.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            lock (_datasourceLock)//因为DrawRow方法会开启独立线程调用
            {
                foreach (object item in _datasource ?? new List<object>())
                {
                    Point p = new Point(e.Location.X, e.Location.Y + VerticalScroll.Value);
                    IRowData rowdata = (IRowData)item;
                    Rectangle rect = rowdata.Bounds;
                    if (rowdata.Bounds.Contains(p))
                    {
                        _mouseupLocation = p;
                        _SelectedRow = (LogData)item;
                        if (RowClick != null)
                        {
                            RowClick(item, EventArgs.Empty);
                        }
                    }
                    else
                    {
                    }
                }
            }
            this.Invalidate();
        }

        /// <summary>
        /// Type.GetFields returns only public fields, so properties and non-public members are
        /// never matched. Names are compared exactly and case-sensitively. It returns null when no
        /// field matches.
        /// </summary>
        private object GetRowValue(object row, string columnname)
        {
            Type type = row.GetType();
            foreach (System.Reflection.FieldInfo field in type.GetFields())
            {
                if (field.Name == columnname)
                {
                    return field.GetValue(row);
                }
            }
            return null;
        }
        /// <summary>
        /// Builds the outline clockwise from four quarter arcs, each in a square of side 2 * radius
        /// placed in a corner of bounds. CloseFigure adds the straight left edge. With radius 5,
        /// each arc square is 10 by 10.
        /// </summary>
        public GraphicsPath RoundedRect(Rectangle bounds, int radius)
        {
            int diameter = radius * 2;
            Size size = new System.Drawing.Size(diameter, diameter);
            Rectangle arc = new System.Drawing.Rectangle(bounds.Location, size);

            GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();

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
        /// Rounds only the left corners. The right side is a vertical line at Right - radius, so
        /// the shape ends radius pixels short of bounds.Right.
        /// </summary>
        public GraphicsPath RoundedLeftRect(Rectangle bounds, int radius)
        {
            int diameter = radius * 2;
            Size size = new System.Drawing.Size(diameter, diameter);
            Rectangle arc = new System.Drawing.Rectangle(bounds.Location, size);

            GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();

            if (radius == 0)
            {
                path.AddRectangle(bounds);
                return path;
            }

            // top left arc  
            path.AddArc(arc, 180, 90);

            arc.X = bounds.Right - diameter;
            path.AddLine(bounds.X + radius, bounds.Y, bounds.Right - radius, bounds.Y);

            path.AddLine(bounds.Right - radius, bounds.Y, bounds.Right - radius, bounds.Y + bounds.Height);

            arc.Y = bounds.Bottom - diameter;
            path.AddLine(bounds.X + radius, bounds.Y + bounds.Height, bounds.Right - radius, bounds.Y + bounds.Height);

            // bottom left arc 
            arc.X = bounds.Left;
            path.AddArc(arc, 90, 90);

            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// Rounds only the right corners. The left side is closed by CloseFigure as a straight edge
        /// at bounds.X.
        /// </summary>
        public GraphicsPath RoundedRightRect(Rectangle bounds, int radius)
        {
            int diameter = radius * 2;
            Size size = new System.Drawing.Size(diameter, diameter);
            Rectangle arc = new System.Drawing.Rectangle(bounds.Location, size);

            GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();

            if (radius == 0)
            {
                path.AddRectangle(bounds);
                return path;
            }

            path.AddLine(bounds.X, bounds.Y, bounds.Right - radius, bounds.Y);

            // top right arc  
            arc.X = bounds.Right - diameter;
            path.AddArc(arc, 270, 90);

            // bottom right arc 
            arc.Y = bounds.Bottom - diameter;
            path.AddArc(arc, 0, 90);

            path.AddLine(bounds.Right - radius, bounds.Bottom, bounds.X, bounds.Bottom);

            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// Throws ArgumentNullException for a null graphics or pen. The temporary path is disposed
        /// after it is stroked.
        /// </summary>
        public void DrawRoundedRectangle(Graphics graphics, Pen pen, Rectangle bounds, int cornerRadius)
        {
            if (graphics == null)
                throw new ArgumentNullException("graphics");
            if (pen == null)
                throw new ArgumentNullException("pen");

            using (GraphicsPath path = RoundedRect(bounds, cornerRadius))
            {
                graphics.DrawPath(pen, path);
            }
        }

        /// <summary>
        /// Chooses the fill in priority order: the hover colour when changeback is true and the
        /// pointer is inside, then the clicked colour, then the given brush. The header goes
        /// through the same check, so it highlights on hover too.
        /// </summary>
        public void FillRoundedRectangle(Graphics graphics, Brush brush, Rectangle bounds, int cornerRadius, bool changeback = true)
        {
            if (graphics == null)
                throw new ArgumentNullException("graphics");
            if (brush == null)
                throw new ArgumentNullException("brush");
            using (GraphicsPath path = RoundedRect(bounds, cornerRadius))
            {
                if (changeback && bounds.Contains(_mouseLocation))
                {
                    graphics.FillPath(new SolidBrush(Color.FromArgb(0, 93, 145)), path);
                }
                else if (bounds.Contains(_mouseupLocation))
                {
                    graphics.FillPath(new SolidBrush(Color.FromArgb(4, 76, 119)), path);
                }
                else
                {
                    graphics.FillPath(brush, path);
                }
            }
        }

        /// <summary>
        /// Centres an 18 by 18 image in the button: its left edge is X + Width / 2 - 9.
        /// </summary>
        private void DrawImageButton(Graphics g, Rectangle bounds, int cornerRadius, Image image)
        {
            DrawRoundedRectangle(g, new Pen(new SolidBrush(Color.FromArgb(5, 75, 120)), 2), bounds, cornerRadius);
            FillRoundedRectangle(g, new SolidBrush(Color.FromArgb(0, 110, 176)), bounds, cornerRadius);
            g.DrawImage(image, new Rectangle(bounds.X + bounds.Width / 2 - 9, bounds.Y + bounds.Height / 2 - 9, 18, 18));
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            //自定义滚动条是新建一个窗体 盖在这个窗体上 如果在设计状态下 测会影响界面的显示
            if (DesignMode)
            {
                return;
            }
            // The scroll bars take the window Handle, so they can only be created here, once the
            // handle exists.
            SetupScrollBars();
        }
        cTreeView ctv;
        private void SetupScrollBars()
        {
            ctv = new cTreeView(Handle, ScrollBarDrawImage.ScrollHorzShaft, ScrollBarDrawImage.ScrollHorzArrow, ScrollBarDrawImage.ScrollHorzThumb,
                                        ScrollBarDrawImage.ScrollVertShaft, ScrollBarDrawImage.ScrollVertArrow, ScrollBarDrawImage.ScrollVertThumb,
                                         ScrollBarDrawImage.Fader);
        }


        protected override void OnHandleDestroyed(EventArgs e)
        {
            base.OnHandleDestroyed(e);
            //自定义滚动条是新建一个窗体 盖在这个窗体上 如果在设计状态下 测会影响界面的显示
            if (DesignMode)
            {
                return;
            }

            // Any exception from disposing the scroll bars is swallowed, so handle destruction
            // always completes.
            try
            {
                if (ctv != null)
                {
                    ctv.Dispose();
                }
            }
            catch
            { }
        }


    }
}
