/*
 * Paints a row of equal-width tabs inside a rounded blue frame and lets the user pick one with the
 * mouse. Selection state lives in each TabItem's Checked flag, not in the control, and SelectedTab
 * and SelectedIndex scan Items for the first checked entry. OnPaint recomputes every item's Bounds
 * and the inner frame rectangle on each paint. The mouse handlers hit-test against those stored
 * rectangles, so clicks only land on tabs after the control has painted at least once. Mouse
 * movement records a hover point and repaints so the tab under the cursor is shaded.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GARTEMEX.Common;

#endregion

namespace GARTEMEX.UI.KControls.WTabControl
{
    /// <summary>
    ///     Div 容器,只能用于 Tabcontrol
    /// </summary>
    public class ATabControl : Control
    {
        /// <summary>
        /// Inner area inset 2 px on each side, recomputed in OnPaint; OnMouseUp uses it to decide
        /// whether a click outside every tab still clears the other items.
        /// </summary>
        private Rectangle _tabClientBounds;
        private Pen _borderPen = null;
        private Brush _fillBrush = null;
        private List<TabItem> _items = new List<TabItem>();
        /// <summary>
        /// Last cursor position over the control; (-1, -1) means no hover, a point no tab rectangle
        /// contains because tabs start at x = 2.
        /// </summary>
        private Point _mousemoveLocation = new Point(-1, -1);

        public ATabControl()
        {
            // ResizeRedraw makes every size change repaint, which is what recalculates the tab
            // widths; the control is not selectable, so clicking it does not move focus to it.
            SetStyle(
                ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.Selectable, false);

            _borderPen = new Pen(new SolidBrush(Color.FromArgb(0, 103, 163)), 2f);
            _fillBrush = new SolidBrush(Color.FromArgb(0, 129, 204));
        }

        /// <summary>
        /// Exposes the live list, so adding or removing entries does not repaint by itself; the
        /// designer serializes its contents.
        /// </summary>
        [TypeConverter(typeof (CollectionConverter))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<TabItem> Items
        {
            get { return _items; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TabItem SelectedTab
        {
            // Returns the first item whose Checked is true, or null if the list is empty or
            // nothing is checked.
            get
            {
                foreach (var item in _items)
                {
                    if (item.Checked)
                        return item;
                }
                return null;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedIndex
        {
            // Returns the position of the first checked item; when none is checked the loop runs
            // to the end and the result equals Items.Count, for example 3 for three unchecked
            // tabs.
            get
            {
                int i = 0;
                foreach (var item in _items)
                {
                    if (item.Checked)
                        return i;
                    i++;
                }
                return i;
            }
            // Checks only the item at value and unchecks all others, raising SelectedIndexChanged
            // for the chosen item; an out-of-range value such as -1 or Count unchecks every tab
            // and raises nothing.
            set
            {
                var index = 0;
                foreach (var item in Items)
                {
                    if (index == value)
                    {
                        item.Checked = true;
                        onSelectedIndexChanged(item);
                    }
                    else
                    {
                        item.Checked = false;
                    }
                    index++;
                }
                Invalidate();
            }
        }

        public event EventHandler SelectedIndexChanged;

        protected override void OnPaint(PaintEventArgs e)
        {
            var graphics = e.Graphics;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            graphics.CompositingQuality = CompositingQuality.HighQuality;

            // Width - 4 and Height - 4 leave a 2 px margin on each side for the 2 px border pen
            // drawn last.
            _tabClientBounds = new Rectangle(ClientRectangle.X + 2, ClientRectangle.Y + 2, Width - 4, Height - 4);
            FillRoundedRectangle(graphics, _fillBrush, _tabClientBounds, 3);
            if (_items != null && _items.Count > 0)
            {
                // Integer division: a 204 px wide control has an inner width of 200, so three tabs
                // get 66 px each, covering x = 2 to 200 and leaving the final 2 px showing only
                // the frame fill.
                var itemw = _tabClientBounds.Width / _items.Count;
                var i = 0;
                foreach (var item in _items)
                {
                    // Every item's TabIndex is overwritten with the control's own TabIndex on each
                    // paint.
                    item.TabIndex = TabIndex;
                    // The first tab gets a path rounded on its left side to match the frame's 3 px
                    // corner; the last tab is filled as a plain rectangle, and middle tabs use a
                    // radius-0 path, which is also a plain rectangle.
                    if (i == 0)
                    {
                        item.Bounds = new Rectangle(_tabClientBounds.X, _tabClientBounds.Y, itemw,
                                                    _tabClientBounds.Height);
                        using (var path = RoundedLeftRect(item.Bounds, 3))
                        {
                            // Checked wins over hover, so a selected tab keeps its darker shade
                            // under the cursor; tabs that are neither checked nor hovered show the
                            // frame fill.
                            if (item.Checked)
                                graphics.FillPath(new SolidBrush(Color.FromArgb(4, 76, 119)), path);
                            else if (item.Bounds.Contains(_mousemoveLocation))
                                graphics.FillPath(new SolidBrush(Color.FromArgb(0, 93, 145)), path);
                        }
                    }
                    else if (i == _items.Count - 1)
                    {
                        item.Bounds = new Rectangle(_tabClientBounds.X + itemw * i, _tabClientBounds.Y, itemw,
                                                    _tabClientBounds.Height);
                        if (item.Checked)
                            graphics.FillRectangle(new SolidBrush(Color.FromArgb(4, 76, 119)), item.Bounds);
                        else if (item.Bounds.Contains(_mousemoveLocation))
                            graphics.FillRectangle(new SolidBrush(Color.FromArgb(0, 93, 145)), item.Bounds);
                    }
                    else
                    {
                        item.Bounds = new Rectangle(_tabClientBounds.X + itemw * i, _tabClientBounds.Y, itemw,
                                                    _tabClientBounds.Height);
                        using (var path = RoundedRect(item.Bounds, 0))
                        {
                            if (item.Checked)
                                graphics.FillPath(new SolidBrush(Color.FromArgb(4, 76, 119)), path);
                            else if (item.Bounds.Contains(_mousemoveLocation))
                                graphics.FillPath(new SolidBrush(Color.FromArgb(0, 93, 145)), path);
                        }
                    }
                    // Captions are centred in the tab's own rectangle and laid out within it.
                    graphics.DrawString(item.Caption, Font, new SolidBrush(ForeColor), item.Bounds,
                                        LayoutService.GetStringAlignment(ContentAlignment.MiddleCenter));
                    i++;
                }
                // The border is drawn after the tabs so it stays on top of their fills.
                DrawRoundedRectangle(graphics, _borderPen, _tabClientBounds, 3);
            }
            else
            {
                // With no items the control shows its Name as a placeholder.
                graphics.DrawString(Name, Font, new SolidBrush(ForeColor), ClientRectangle,
                                    LayoutService.GetStringAlignment(ContentAlignment.MiddleCenter));
            }
        }

        /// <summary>
        /// Builds a closed path from four quarter arcs, moving one diameter-sized box to each
        /// corner in turn; a radius of 0 returns a plain rectangle path instead.
        /// </summary>
        public GraphicsPath RoundedRect(Rectangle bounds, int radius)
        {
            int diameter = radius * 2;
            var size = new Size(diameter, diameter);
            var arc = new Rectangle(bounds.Location, size);
            var path = new GraphicsPath();

            //不用圆角
            if (radius == 0)
            {
                path.AddRectangle(bounds);
                return path;
            }

            // 自动左上角
            path.AddArc(arc, 180, 90);

            // 右上角
            arc.X = bounds.Right - diameter;
            path.AddArc(arc, 270, 90);

            // 右下角
            arc.Y = bounds.Bottom - diameter;
            path.AddArc(arc, 0, 90);

            // 左下角
            arc.X = bounds.Left;
            path.AddArc(arc, 90, 90);

            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// Rounds only the left corners, with arcs at top-left and bottom-left joined by straight
        /// lines along the top, right and bottom edges.
        /// </summary>
        public GraphicsPath RoundedLeftRect(Rectangle bounds, int radius)
        {
            int diameter = radius * 2;
            var size = new Size(diameter, diameter);
            var arc = new Rectangle(bounds.Location, size);
            var path = new GraphicsPath();

            //不用圆角
            if (radius == 0)
            {
                path.AddRectangle(bounds);
                return path;
            }

            // 自动左上角
            path.AddArc(arc, 180, 90);

            // 右上角
            arc.X = bounds.Right - diameter;
            path.AddLine(bounds.X + radius, bounds.Y, bounds.Right, bounds.Y);
            path.AddLine(bounds.Right, bounds.Y, bounds.Right, bounds.Y + bounds.Height);

            // 左下角
            arc.Y = bounds.Bottom - diameter;
            path.AddLine(bounds.X + radius, bounds.Y + bounds.Height, bounds.Right, bounds.Y + bounds.Height);

            // 左下角
            arc.X = bounds.Left;
            path.AddArc(arc, 90, 90);

            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// Rounds only the right corners: a straight top edge, arcs at top-right and bottom-right,
        /// then a straight bottom edge back to the left side.
        /// </summary>
        public GraphicsPath RoundedRightRect(Rectangle bounds, int radius)
        {
            int diameter = radius * 2;
            var size = new Size(diameter, diameter);
            var arc = new Rectangle(bounds.Location, size);
            var path = new GraphicsPath();

            //不用圆角
            if (radius == 0)
            {
                path.AddRectangle(bounds);
                return path;
            }

            // 自动左上角
            path.AddLine(bounds.X, bounds.Y, bounds.Right - radius, bounds.Y);

            // 右上角
            arc.X = bounds.Right - diameter;
            path.AddArc(arc, 270, 90);

            // 右下角
            arc.Y = bounds.Bottom - diameter;
            path.AddArc(arc, 0, 90);
            path.AddLine(bounds.Right - radius, bounds.Bottom, bounds.X, bounds.Bottom);
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// Strokes a RoundedRect outline and disposes the temporary path; the pen stays owned by
        /// the caller.
        /// </summary>
        public void DrawRoundedRectangle(Graphics graphics, Pen pen, Rectangle bounds, int cornerRadius)
        {
            if (graphics == null)
                throw new ArgumentNullException("graphics");
            if (pen == null)
                throw new ArgumentNullException("pen");

            using (var path = RoundedRect(bounds, cornerRadius))
            {
                graphics.DrawPath(pen, path);
            }
        }

        /// <summary>
        /// Fills a RoundedRect path with the caller's brush and disposes the temporary path.
        /// </summary>
        public void FillRoundedRectangle(Graphics graphics, Brush brush, Rectangle bounds, int cornerRadius,
                                         bool changeback = true)
        {
            if (graphics == null)
                throw new ArgumentNullException("graphics");
            if (brush == null)
                throw new ArgumentNullException("brush");

            using (var path = RoundedRect(bounds, cornerRadius))
            {
                graphics.FillPath(brush, path);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Every move repaints the whole control so the hover shade follows the cursor.
            _mousemoveLocation = e.Location;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Resets to the off-control point so no tab stays highlighted after the cursor leaves.
            _mousemoveLocation = new Point(-1, -1);
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Every tab containing the click is checked and announced. Other tabs are unchecked
            // only if the click fell inside the inner frame, so a click on the 2 px margin leaves
            // the current selection as it was.
            foreach (var item in _items)
            {
                if (item.Bounds.Contains(e.Location))
                {
                    item.Checked = true;
                    onSelectedIndexChanged(item);
                }
                else if (_tabClientBounds.Contains(e.Location))
                {
                    item.Checked = false;
                }
            }
            Invalidate();
        }

        protected void onSelectedIndexChanged(TabItem item)
        {
            // The sender passed to handlers is the selected TabItem, not this control.
            if (SelectedIndexChanged != null)
            {
                SelectedIndexChanged(item, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    ///     属性页项
    /// </summary>
    [TypeConverter(typeof (ExpandableObjectConverter))]
    public class TabItem
    {
        private string _caption;
        private int _tabIndex;
        private Rectangle _bounds;
        private bool _checked;

        /// <summary>
        /// Default item: empty caption, zero bounds, unchecked; the owning control fills in Bounds
        /// on paint.
        /// </summary>
        public TabItem()
            : this(string.Empty, 0, new Rectangle(0, 0, 0, 0), false)
        {
        }

        public TabItem(string caption, int tabIndex, Rectangle bounds, bool Checked)
        {
            _caption = caption;
            _tabIndex = tabIndex;
            _bounds = bounds;
            _checked = Checked;
        }

        [NotifyParentProperty(true)]
        public string Caption
        {
            get { return _caption; }
            set { _caption = value; }
        }

        [NotifyParentProperty(true)]
        public int TabIndex
        {
            get { return _tabIndex; }
            set { _tabIndex = value; }
        }

        [NotifyParentProperty(true)]
        public Rectangle Bounds
        {
            get { return _bounds; }
            set { _bounds = value; }
        }

        [NotifyParentProperty(true)]
        public bool Checked
        {
            get { return _checked; }
            set { _checked = value; }
        }
    }
}
