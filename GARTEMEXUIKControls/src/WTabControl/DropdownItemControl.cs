/*
 * Draws a vertical list of text rows that highlight under the cursor, with an optional delete icon
 * on each row and an optional add strip along the bottom. OnPaint writes each ItemCollection's
 * Bounds and BoundsDel, and OnMouseUp reads them back for hit testing, so they reflect the layout
 * of the last paint. Clicks are reported through three events: ItemSelectChanged and ClickDel pass
 * the clicked item as sender, while ClickAdd passes the control and the mouse arguments.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GARTEMEX.UI.KCommon;
using GARTEMEX.Common;
using GARTEMEX.UI.Properties;

#endregion

namespace GARTEMEX.UI.KControls.WTabControl
{
    /// <summary>
    ///     属性集合页
    /// </summary>
    public class DropdownItemControl : Control
    {
        /// <summary>
        /// Fixed row height; row i starts at y = 25 * i.
        /// </summary>
        private int _itemheight = 25;
        private Image Del = Resources.DEL;
        private SolidBrush _backBrush;
        private SolidBrush _itembackBrush;
        /// <summary>
        /// Add strip rectangle, set only when painting with the add button visible and read by
        /// OnMouseUp.
        /// </summary>
        private Rectangle bt_Add;
        private List<ItemCollection> _items;
        private Color _backColor;
        public bool _isShowAddbutton = false;
        private bool _isShowDel = false;
        private string _kAddText = "新增";
        /// <summary>
        /// Hover point, (-1, -1) until the first mouse move.
        /// </summary>
        private Point _mousemovePos = new Point(-1, -1);

        public DropdownItemControl()
        {
            SetStyle(
                ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.Selectable, false);

            _backBrush = new SolidBrush(Color.FromArgb(0, 103, 160));
            _itembackBrush = new SolidBrush(Color.FromArgb(0, 93, 145));
        }

        public List<ItemCollection> Items
        {
            get { return _items; }
            // Replacing the list repaints; changing its contents in place does not.
            set
            {
                _items = value;
                Invalidate();
            }
        }

        [Category("KT")]
        [Description("背景颜色")]
        public Color K_BackColor
        {
            get { return _backColor; }
            set
            {
                // Also rebuilds the background brush, so the Clear and the fill in OnPaint use the
                // same color only after this setter has run.
                _backColor = value;
                _backBrush = new SolidBrush(_backColor);
                Invalidate();
            }
        }

        public bool K_isShowAddbutton
        {
            get { return _isShowAddbutton; }
            set
            {
                _isShowAddbutton = value;
                Invalidate();
            }
        }

        public bool K_isShowDel
        {
            get { return _isShowDel; }
            set
            {
                _isShowDel = value;
                Invalidate();
            }
        }

        public string K_AddText
        {
            get { return _kAddText; }
            set
            {
                _kAddText = value;
                Invalidate();
            }
        }

        /// <summary>
        ///     选择改变 结果
        /// </summary>
        public event EventHandler ItemSelectChanged;

        /// <summary>
        ///     添加选择项
        /// </summary>
        public event EventHandler ClickAdd;

        /// <summary>
        ///     删除
        /// </summary>
        public event EventHandler ClickDel;

        protected override void OnPaint(PaintEventArgs e)
        {
            var graphics = e.Graphics;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            graphics.CompositingQuality = CompositingQuality.HighQuality;
            graphics.Clear(_backColor);
            graphics.FillRectangle(_backBrush, e.ClipRectangle);
            if (_items != null)
            {
                int i = 0;
                foreach (var item in Items)
                {
                    // Rows stack from y = 0 at 25 px each and span the full width; rows past the
                    // control's height still get bounds but are not visible.
                    item.Bounds = new Rectangle(ClientRectangle.X, (_itemheight) * i, ClientRectangle.Width,
                                                _itemheight);
                    if (item.Bounds.Contains(_mousemovePos))
                    {
                        graphics.FillRectangle(_itembackBrush, item.Bounds);
                    }
                    // Text is inset 3 px from the row's left edge.
                    var textbounds = new Rectangle(item.Bounds.X + 3, item.Bounds.Y, item.Bounds.Width - 3,
                                                   item.Bounds.Height);
                    graphics.DrawString(item.Text, Font, new SolidBrush(Color.White), textbounds,
                                        LayoutService.GetStringAlignment(ContentAlignment.MiddleLeft));
                    if (_isShowDel)
                    {
                        // A 15 px square placed 18 px in from the text area's right edge and
                        // centred vertically: for a 200 px wide control the text area spans x = 3
                        // to 200, so the icon starts at x = 182 and at the row top + 5.
                        item.BoundsDel = new Rectangle(textbounds.X + textbounds.Width - 18,
                                                       textbounds.Y + (textbounds.Height - 15)/2, 15, 15);
                        e.Graphics.DrawImage(Del, item.BoundsDel);
                    }

                    i++;
                }
            }

            if (K_isShowAddbutton)
            {
                // A 20 px strip at the bottom of the client area, painted after the rows so it
                // covers any row beneath it.
                bt_Add = new Rectangle(ClientRectangle.X, ClientRectangle.Y + ClientRectangle.Height - (20),
                                       ClientRectangle.Width, 20);
                using (GraphicsPath path = DrawHelper.CreateRoundRect(bt_Add.X, bt_Add.Y, bt_Add.Width - 1f, bt_Add.Height, 1f))
                {
                    using (Brush brush = new SolidBrush(Color.FromArgb(0, 77, 122)))
                    {
                        e.Graphics.FillPath(brush, path);
                    }
                }
                var textBounds_Add = new Rectangle(bt_Add.X, bt_Add.Y + 1, bt_Add.Width, bt_Add.Height - 1);
                e.Graphics.DrawString(_kAddText, new Font(new FontFamily("微软雅黑"), 12), new SolidBrush(Color.White),
                                      textBounds_Add,
                                      new StringFormat {Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center});
            }

        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            _mousemovePos = e.Location;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_items != null && _items.Count > 0)
            {
                // Rows and the add strip are tested independently, so one click can raise more
                // than one event, such as a row selection and ClickAdd when rows extend under the
                // strip.
                for (int i = 0; i < _items.Count; i++)
                {
                    //选择
                    if (_items[i].Bounds.Contains(e.Location) && !(_isShowDel && _items[i].BoundsDel.Contains(e.Location)))
                    {
                        // Reached only when the click is in the row and not on a shown delete
                        // icon; a click on the icon raises ClickDel alone for that row.
                        if (ItemSelectChanged != null) ItemSelectChanged(_items[i], EventArgs.Empty);
                    }
                    //删除
                    if (_isShowDel && _items[i].BoundsDel.Contains(e.Location))
                    {
                        if (ClickDel != null) ClickDel(_items[i], EventArgs.Empty);
                    }
                }
            }
            //添加
            if (K_isShowAddbutton && bt_Add.Contains(e.Location))
            {
                if (ClickAdd != null) ClickAdd(this, e);
            }
        }
    }

    /// <summary>
    /// Bounds and BoundsDel are layout results written by DropdownItemControl.OnPaint; ToString
    /// returns Text for display.
    /// </summary>
    public class ItemCollection
    {
        public string Text;
        public object Value;
        public Rectangle Bounds;
        public Rectangle BoundsDel;

        public override string ToString()
        {
            return Text;
        }
    }
}
