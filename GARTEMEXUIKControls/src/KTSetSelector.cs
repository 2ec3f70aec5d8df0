/*
 * Draws a vertical list of text items as equal-height rows that span the control's width. It
 * highlights the row under the mouse and the selected row, and raises SelectedIndexChanged when a
 * mouse release lands on a different row. UpdateTabRects rebuilds the row rectangles from KT_Items
 * and KT_ItemHeight on every paint. The mouse handlers hit-test against whatever list was built
 * last, so they do nothing until a paint or a KT_SelectedIndex assignment has built it. Hover and
 * selection are held as rectangles plus flags, and OnPaint matches rows to them by rectangle
 * equality.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;

namespace GARTEMEX.UI.KControls
{
    public class KTSetSelector : Control
    {
        #region KTSetSelector_KTBackColorItemDefault_项的背景颜色
        /// <summary>
        /// Also the fill for the whole control: OnPaint clears with it before drawing rows, so it
        /// covers any space below the last item.
        /// </summary>
        private Color _BackColorItemDefault = Color.FromArgb(240, 240, 241);
        /// <summary>
        /// 项的背景颜色
        /// </summary>
        [Category("KT"), Description("项的默认背景颜色")]
        public Color KT_BackColorItemDefault
        {
            get
            {
                return _BackColorItemDefault;
            }
            set
            {
                _BackColorItemDefault = value;
                this.Invalidate();
            }
        }
        #endregion KTSetSelector_KTBackColorItemDefault_项的背景颜色

        #region KTSetSelector_KT_BackColorItemMouseHover_鼠标悬停颜色
        /// <summary>
        /// 悬停颜色
        /// </summary>
        [Category("KT"), Description("项的鼠标悬停背景颜色")]
        public Color KT_BackColorItemMouseHover { get; set; }
        #endregion KTSetSelector_KT_BackColorItemMouseHover_鼠标悬停颜色


        #region KTSetSelector_KT_BackColorItemFocus_焦点背景颜色
        /// <summary>
        /// 焦点颜色
        /// </summary>
        [Category("KT"), Description("项的选中背景颜色")]
        public Color KT_BackColorItemFocus { get; set; }
        #endregion KTSetSelector_KT_BackColorItemFocus_焦点背景颜色


        #region KTSetSelector_KT_Items_item集合
        /// <summary>
        /// Rows are drawn in list order. Neither this setter nor in-place edits of the list
        /// repaint, so changes show at the next paint.
        /// </summary>
        private List<string> _items = new List<string>();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(UITypeEditor))]
        [Category("KT"), Description("项的集合")]
        [Localizable(true)]
        [MergableProperty(false)]
        public List<string> KT_Items
        {
            get
            {
                return _items;
            }
            set
            {
                _items = value;
            }
        }
        #endregion KTSetSelector_KT_Items_item集合


        #region KTSetSelector_KT_ItemHeight_项高度
        private int _itemHeight = 37;
        /// <summary>
        /// 项高度从5-100间取值
        /// </summary>
        [Category("KT"), Description("每一项的矩形高度,5到100像素")]
        public int KT_ItemHeight
        {
            get
            {
                return _itemHeight;
            }
            set
            {
                // Out-of-range values are clamped rather than rejected: 3 becomes 5 and 150
                // becomes 100. Row i starts at y = i * height, so at 37 the row with index 2 spans
                // y 74 to 111.
                if (value < 5)
                {
                    value = 5;
                }
                else if (value > 100)
                {
                    value = 100;
                }

                _itemHeight = value;
                this.Invalidate();
            }
        }
        #endregion KTSetSelector_KT_ItemHeight_项高度


        #region KTSetSelector_KT_ItemTextColor_字体颜色
        private Color _itemTextColor = Color.Black;
        /// <summary>
        /// 字体颜色
        /// </summary>
        [Category("KT"), Description("项的文本颜色")]
        public Color KT_ItemTextColor
        {
            get
            {
                return _itemTextColor;
            }
            set
            {
                _itemTextColor = value;
                this.Invalidate();
            }
        }
        #endregion KTSetSelector_KT_ItemTextColor_字体颜色


        #region KTSetSelector_KT_ItemTextFont_字体
        private Font _itemTextFont = new Font("微软雅黑", 9.5f);
        /// <summary>
        /// 字体
        /// </summary>
        [Category("KT"), Description("项的文本字体")]
        public Font KT_ItemTextFont
        {
            get
            {
                return _itemTextFont;
            }
            set
            {
                _itemTextFont = value;
                this.Invalidate();
            }
        }
        #endregion KTSetSelector_KT_ItemTextFont_字体


        #region KTSetSelector_KT_SelectedIndex_选中项索引
        /// <summary>
        /// -1 means no selection. In that state the getter keeps returning -1, yet UpdateTabRects
        /// still gives the first row the focus highlight.
        /// </summary>
        private int _selectedIndex = -1;
        /// <summary>
        /// 选中项索引
        /// </summary>
        [Category("KT"), Description("当前选中项索引")]
        public int KT_SelectedIndex
        {
            get
            {
                return _selectedIndex;
            }
            set
            {
                // Out-of-range values, and any value while the list is empty, are ignored without
                // error. Setting this property never raises SelectedIndexChanged; only OnMouseUp
                // does.
                if (this.KT_Items != null && this.KT_Items.Count > 0)
                {
                    if (value > -1 && value < this.KT_Items.Count)
                    {
                        // Guarantees a rectangle exists at value before it is indexed, for example
                        // when the index is set before the first paint.
                        if (_ItemRects == null || _ItemRects.Count != this.KT_Items.Count)
                        {
                            UpdateTabRects();
                        }
                        _selectedIndex = value;
                        // The selection is kept as a rectangle because OnPaint compares
                        // rectangles, not indexes.
                        _isHaveCurrentFocuRect = true;
                        _currentFocuRect = _ItemRects[_selectedIndex];
                        this.Invalidate();
                    }
                }
            }
        }
        #endregion KTSetSelector_KT_SelectedIndex_选中项索引


        /// <summary>
        /// 初始化对象相关属性
        /// </summary>
        public KTSetSelector()
        {
            // These two auto-properties don't repaint when changed, so later changes show at the
            // next paint.
            this.KT_BackColorItemMouseHover = Color.FromArgb(225, 230, 235);
            this.KT_BackColorItemFocus = Color.White;
            // Double buffering keeps the full clear-and-redraw in OnPaint from flickering.
            this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
        }


        #region KTSetSelector_ItemRects_项矩形集合
        /// <summary>
        /// One rectangle per item, in the same order as KT_Items; null until UpdateTabRects first
        /// runs.
        /// </summary>
        private List<Rectangle> _ItemRects;
        #endregion KTSetSelector_ItemRects_项矩形集合

        #region KTSetSelector_isHaveCurrentHoverRect_是否有悬停项
        /// <summary>
        /// Matched by value against rows, so re-entering the same row only counts as a change after
        /// OnMouseLeave resets this to an empty rectangle.
        /// </summary>
        private Rectangle _currentHoverRect;  //经过项
        private bool _isHaveCurrentHoverRect = false; //是否有经过 项
        #endregion KTSetSelector_isHaveCurrentHoverRect_是否有悬停项

        #region KTSetSelector_isHaveCurrentFocuRect_是否有焦点项
        /// <summary>
        /// Re-derived from _selectedIndex on every UpdateTabRects call, so it follows width and
        /// height changes. The flag, not the rectangle, says whether a focus exists.
        /// </summary>
        private Rectangle _currentFocuRect;  //获取焦点 项
        private bool _isHaveCurrentFocuRect = false; //是否有 焦点项
        #endregion KTSetSelector_isHaveCurrentFocuRect_是否有焦点项


        #region KTSetSelector_ondraw_绘画
        /// <summary>
        /// 绘画项
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            g.SmoothingMode = SmoothingMode.Default;

            g.Clear(_BackColorItemDefault);
            if (this.KT_Items != null && this.KT_Items.Count > 0)
            {
                // Rebuilt on each paint so changes to Width, KT_ItemHeight or the item count take
                // effect, and so the focus rectangle is refreshed.
                UpdateTabRects();
                foreach (var rect in _ItemRects)
                {
                    //悬停背景
                    if (_isHaveCurrentHoverRect && rect == _currentHoverRect)
                    {
                        using (Brush brush = new SolidBrush(KT_BackColorItemMouseHover))
                        {
                            g.FillRectangle(brush, rect);
                        }
                    }

                    //焦点背景
                    if (_isHaveCurrentFocuRect && rect == _currentFocuRect)
                    {

                        using (Brush brush = new SolidBrush(KT_BackColorItemFocus))
                        {
                            g.FillRectangle(brush, rect);
                        }
                    }

                    //文本
                    var strFormat = new StringFormat();
                    strFormat.LineAlignment = StringAlignment.Center;
                    using (Brush brush = new SolidBrush(KT_ItemTextColor))
                    {
                        // IndexOf recovers the row's position because every rectangle has a
                        // distinct Y.
                        string str = KT_Items[_ItemRects.IndexOf(rect)].ToString();
                        // Only the part before the first '|' is shown: "Name|x" draws as "Name".
                        if (str.Contains('|')) { str = str.Split('|')[0]; }
                        // The five leading spaces act as a left indent, and the StringFormat
                        // centers the text vertically within the row.
                        g.DrawString("     " + str, KT_ItemTextFont, brush, rect, strFormat);
                    }
                }
            }
        }
        #endregion KTSetSelector_ondraw_绘画

        #region KTSetSelector_OnMouseMove_鼠标事件
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_ItemRects != null && _ItemRects.Count > 0)
            {
                // Cleared before the search, so the flag is true only while the mouse is over some
                // row.
                _isHaveCurrentHoverRect = false;
                bool doDraw = false;
                foreach (var rect in _ItemRects)
                {
                    //判断鼠标悬停

                    if (rect.Contains(e.Location))
                    {
                        _isHaveCurrentHoverRect = true;
                        // Repaints only when the mouse enters a different row, not on every move
                        // within one row.
                        if (_currentHoverRect != rect)
                        {
                            _currentHoverRect = rect;
                            doDraw = true;
                        }
                        break;
                    }
                }
                if (doDraw)
                {
                    this.Invalidate();
                }
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_ItemRects != null && _ItemRects.Count > 0)
            {
                // Cleared first, so a release below the last row leaves no focus. The next
                // UpdateTabRects restores the focus from _selectedIndex, or puts it on the first
                // row when nothing is selected.
                _isHaveCurrentFocuRect = false;
                bool doDraw = false;
                foreach (var rect in _ItemRects)
                {
                    // No mouse button is checked, so a release of any button can select.
                    if (rect.Contains(e.Location))
                    {
                        // Releasing on the already-selected row changes nothing and raises no
                        // event. With no selection (-1), a release on row 0 counts as a change.
                        if (_ItemRects.IndexOf(rect) != _selectedIndex)
                        {
                            _currentFocuRect = rect;
                            //触发选择改变事件
                            doDraw = true;
                        }
                        _isHaveCurrentFocuRect = true;
                        break;
                    }
                }
                if (doDraw)
                {
                    // The index is assigned before the event fires, so handlers read the new
                    // KT_SelectedIndex.
                    this.KT_SelectedIndex = _ItemRects.IndexOf(_currentFocuRect);
                    OnSelectedIndexChanged(new EventArgs());
                }

            }

        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _isHaveCurrentHoverRect = false;
            // Resetting to an empty rectangle makes the next OnMouseMove treat any row as newly
            // entered and repaint.
            _currentHoverRect = new Rectangle();
            this.Invalidate();
        }
        #endregion KTSetSelector_OnMouseMove_鼠标事件

        #region KTSetSelector_UpdateTabRects_更新矩形集合
        /// <summary>
        /// Stacks one full-width row per item downward from y = 0, then derives the focus
        /// rectangle. It uses _selectedIndex when that index is valid, otherwise the first row
        /// unless a focus is already flagged. A null or empty item list leaves an empty rectangle
        /// list.
        /// </summary>
        private void UpdateTabRects()
        {
            _ItemRects = new List<Rectangle>();

            if (this.KT_Items == null || this.KT_Items.Count <= 0)
            {
                return;
            }
            using (Bitmap b = new Bitmap(1, 1))
            {
                using (Graphics g = Graphics.FromImage(b))
                {
                    _ItemRects.Add(new Rectangle(0, 0,
                        this.Width, this.KT_ItemHeight));

                    for (int i = 1; i < this.KT_Items.Count; i++)
                    {
                        _ItemRects.Add(
                            new Rectangle(0, i * this.KT_ItemHeight,
                                this.Width, this.KT_ItemHeight));
                    }
                }
            }

            if (_selectedIndex > -1 && _selectedIndex < _ItemRects.Count)
            {
                _currentFocuRect = _ItemRects[_selectedIndex];
                _isHaveCurrentFocuRect = true;
            }
            else if (_ItemRects.Count > 0 && !_isHaveCurrentFocuRect)
            {
                // With _selectedIndex at -1 this highlights row 0 without changing the selected
                // index.
                _currentFocuRect = _ItemRects[0];
                _isHaveCurrentFocuRect = true;
            }
        }



        #endregion KTSetSelector_UpdateTabRects_更新矩形集合


        /// <summary>
        /// 自定义项类
        /// </summary>
        public class KTSetSelectorItem
        {
            /// <summary>
            /// A plain pair of strings; the selector itself stores and draws strings from KT_Items,
            /// not instances of this class.
            /// </summary>
            public string StrShow;
            public string StrFlag;
        }



        #region KTSetSelector_自定义选中事件


        public event EventHandler SelectedIndexChanged;
        /// <summary>
        /// Called from OnMouseUp after the new index is set; derived classes can override it to
        /// react before or instead of subscribers.
        /// </summary>
        protected virtual void OnSelectedIndexChanged(EventArgs e)
        {
            if (SelectedIndexChanged != null)
                SelectedIndexChanged(this, e);
        }
        #endregion KTSetSelector_自定义选中事件
    }
}
