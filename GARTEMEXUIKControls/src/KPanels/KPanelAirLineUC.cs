/*
 * Edits a single waypoint: height, longitude, latitude and its photo-point flag, all shown on an
 * inner KPanelAirLine that can collapse to a header. Edits and clicks are not applied here. They
 * are raised as events that carry K_Index, and the host acts on them: delete, insert before or
 * after, move up or down, fly to the point, set location, or apply this height to all points.
 * Collapsing saves the current height in _previousHeight and shrinks to K_NoExPandHeight;
 * expanding restores it. K_CurrentLanguageID selects between Chinese (0) and English text for the
 * combo items and the context menu.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GARTEMEX.UI.KCommon.UserEvent;

namespace GARTEMEX.UI.KControls.KPanels {
    /// <summary>
    /// 航线面板
    /// </summary>
    public partial class KPanelAirLineUC : UserControl {
        /// <summary>
        /// Expanded height of the control, saved just before collapsing and restored on expand, so
        /// a host-resized panel reopens at its last size.
        /// </summary>
        private int _previousHeight;
        /// <summary>
        /// InitializeComponent must run first because every line below touches designer-created
        /// controls.
        /// </summary>
        public KPanelAirLineUC() {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true); // 禁止擦除背景.
            this.SetStyle(ControlStyles.DoubleBuffer, true); // 双缓冲

            this.UpdateStyles();
            // Set on the inner panel directly rather than through K_IsExpand, so this step neither
            // resizes the control nor raises K_ExpandStateChange.
            this.kpanelAirLine1.K_IsExpand = true;
            // Captures the designer height (210) as the first height to restore after a collapse.
            _previousHeight = this.Height;
            // Overrides the designer's K_DecimalValue of 0 for all three editors: 2 for height, 6
            // for longitude and latitude.
            this.txtHeight.K_DecimalValue = 2;
            this.txtLng.K_DecimalValue = 6;
            this.txtLat.K_DecimalValue = 6;
        }

        #region 属性

        #region K_Index 索引

        [Category("KT"), Description("索引")]
        public int K_Index {
            get { return this.kpanelAirLine1.K_Index; }
            set {
                // Index is kept at 1 or above, so 0 or -3 is stored as 1.
                if (value <= 0) {
                    value = 1;
                }
                this.kpanelAirLine1.K_Index = value;
            }
        }

        #endregion K_Index 索引

        #region K_Height 高度字符串

        [Category("KT"), Description("高度字符串")]
        public string K_HieghtStr {
            // Header text drawn by the inner panel; k_Height and the height exit-edit handler keep
            // it in step with txtHeight.
            get { return this.kpanelAirLine1.K_HieghtStr; }
            set {
                this.kpanelAirLine1.K_HieghtStr = value;
            }
        }

        #endregion K_Height 高度字符串

        #region K_Desc 描述字符串

        [Category("KT"), Description("描述字符串")]
        public string K_DescStr {
            get { return this.kpanelAirLine1.K_DescStr; }
            set {
                this.kpanelAirLine1.K_DescStr = value;
                this.Invalidate();
            }
        }

        #endregion K_Desc 描述字符串

        #region K_IsExpand  是否是展开状态

        [Category("KT"), Description("是否是展开状态")]
        public bool K_IsExpand {
            get { return this.kpanelAirLine1.K_IsExpand; }
            set {
                // Only a real change acts. Expanding restores the saved height and raises
                // K_ExpandStateChange. Collapsing raises nothing, and this path does not call
                // VisibleChange.
                if (kpanelAirLine1.K_IsExpand != value) {
                    kpanelAirLine1.K_IsExpand = value;
                    if (kpanelAirLine1.K_IsExpand) {
                        this.Height = _previousHeight;
                        if (K_ExpandStateChange != null) {
                            this.K_ExpandStateChange(this, new EventArgs());
                        }
                    }
                    else {
                        // Must come before the shrink, or the collapsed height would be saved as
                        // the height to return to.
                        _previousHeight = this.Height;
                        this.Height = K_NoExPandHeight;
                    }
                    kpanelAirLine1.Invalidate();
                }
            }
        }

        #endregion K_IsExpand 是否是展开状态

        #region K_PhontPoint 拍照点状态

        [Category("KT"), Description("拍照点状态：0-拍照起始点  1-拍照结束点")]
        public int K_PhontPoint {
            get { return this.cbo拍照点设置.K_SelectidIndex; }
            set {
                // Accepts only -1, 0 or 1. A value of 2 (no photo), which the user can pick in the
                // list, is ignored here.
                if (value >= -1 && value < 2) {
                    // The handler is detached around the assignment so a programmatic change does
                    // not raise KSetPhotoPoint.
                    cbo拍照点设置.KSelectedIndexChanged -= new EventHandler(cbo拍照点设置_KSelectedIndexChanged);
                    cbo拍照点设置.K_SelectidIndex = value;
                    cbo拍照点设置.KSelectedIndexChanged += new EventHandler(cbo拍照点设置_KSelectedIndexChanged);
                }
            }
        }

        #endregion K_PhontPoint 拍照点状态

        #region K_NoExPandHeight 折叠状态高度

        [Category("KT"), Description("折叠状态高度")]
        public int K_NoExPandHeight {
            get { return this.kpanelAirLine1.K_NoExPandHeight; }
            set { this.kpanelAirLine1.K_NoExPandHeight = value; }
        }

        #endregion K_NoExPandHeight 折叠状态高度

        #region K_IsPhotoPoint 是否是拍照点

        [Category("KT"), Description("是否是拍照点")]
        public bool K_IsPhotoPoint {
            get { return this.kpanelAirLine1.K_IsPhotoPoint; }
            set { this.kpanelAirLine1.K_IsPhotoPoint = value; }
        }

        #endregion

        #endregion 属性

        #region 事件
        public event AirLineEventHandler K_ItemRemove;
        public event AirLineEventHandler K_ItemInsert;
        public event AirLineEventHandler K_ItemFront;
        public event AirLineEventHandler K_ItemBack;
        public event EventHandler K_ExpandStateChange;

        /// <summary>
        /// Opens the menu just under the button, at (22, 196) with the designer layout: x = 22, y =
        /// 171 + 25.
        /// </summary>
        private void pnl操作_Click(object sender, EventArgs e) {
            this.contextMenuStrip1.Show(this, pnl操作.Location.X, pnl操作.Location.Y + pnl操作.Height);
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e) {
            if (K_ItemRemove != null) {
                this.K_ItemRemove(this, new AirLineEventArgs() { Index = this.K_Index });
            }
        }

        /// <summary>
        /// Both insert items raise K_ItemInsert with the current index; IsBack false means before,
        /// true means after.
        /// </summary>
        private void 前加ToolStripMenuItem_Click(object sender, EventArgs e) {
            if (K_ItemInsert != null) {
                this.K_ItemInsert(this, new AirLineEventArgs() { Index = this.K_Index, IsBack = false });
            }
        }

        private void 后加ToolStripMenuItem_Click(object sender, EventArgs e) {
            if (K_ItemInsert != null) {
                this.K_ItemInsert(this, new AirLineEventArgs() { Index = this.K_Index, IsBack = true });
            }
        }

        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e) {
            if (K_ItemFront != null) {
                this.K_ItemFront(this, new AirLineEventArgs() { Index = this.K_Index });
            }
        }

        private void 下移ToolStripMenuItem_Click(object sender, EventArgs e) {
            if (K_ItemBack != null) {
                this.K_ItemBack(this, new AirLineEventArgs() { Index = this.K_Index });
            }
        }

        #region K_Height属性

        /// <summary>
        /// Writes only on change and copies the value into K_HieghtStr so the header shows it. For
        /// example, setting 120 gives "120".
        /// </summary>
        public double k_Height {
            get { return this.txtHeight.K_Value; }
            set {
                if (this.txtHeight.K_Value != value) {
                    this.txtHeight.K_Value = value;
                    this.K_HieghtStr = txtHeight.K_Value.ToString();
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Plain pass-through to the editor, with no change check or header update.
        /// </summary>
        public double k_Lng {
            get { return txtLng.K_Value; }
            set { txtLng.K_Value = value; }
        }

        public double k_Lat {
            get { return txtLat.K_Value; }
            set { txtLat.K_Value = value; }
        }

        #endregion K_Height属性


        public event EventHandler KApplyAllPoint;

        /// <summary>
        /// Reacts when the inner panel toggles itself. Expanding restores the height, shows the
        /// editors and raises K_ExpandStateChange. Collapsing closes the combo's dropdown first,
        /// then hides the editors, saves the height and shrinks.
        /// </summary>
        private void kpanelAirLine1_ExpandStateChanged(object sender, EventArgs e) {
            if (kpanelAirLine1.K_IsExpand) {
                this.Height = _previousHeight;

                // pnl操作, pnl所有点 and pnl目标航点 are not hidden. At the designer's collapsed height of
                // 32 they sit at y 40 or below and are clipped.
                this.VisibleChange(true);

                if (this.K_ExpandStateChange != null) {
                    this.K_ExpandStateChange(this, new EventArgs());
                }
            }
            else {
                // 收缩
                cbo拍照点设置.HideListBox();
                this.VisibleChange(false);
                _previousHeight = this.Height;
                this.Height = K_NoExPandHeight;
            }
            this.Invalidate();
        }

        private void btn所有点_Click(object sender, EventArgs e) {
            // The sender passed is the boxed height value, not this control, so handlers read the
            // height from sender.
            if (this.KApplyAllPoint != null) this.KApplyAllPoint(this.k_Height, e);
        }

        public event AirLineEventHandler KFlyTargetAirPoint;

        private void btn飞往_Click(object sender, EventArgs e) {
            // Unlike the menu events, the sender here is the clicked panel, not this control.
            if (this.KFlyTargetAirPoint != null) { this.KFlyTargetAirPoint(sender, new AirLineEventArgs() { Index = this.K_Index }); }
        }

        public event AirPointEventHandler KSetPhotoPoint;

        /// <summary>
        /// Index 0 fills StartPoint and index 1 fills EndPoint, both with this waypoint's index.
        /// Any other index, such as 2 or -1, sends only SetFlag.
        /// </summary>
        private void cbo拍照点设置_KSelectedIndexChanged(object sender, EventArgs e) {
            if (KSetPhotoPoint != null) {
                if (this.cbo拍照点设置.K_SelectidIndex == 0) {
                    // In the default unchecked context the byte cast keeps the low 8 bits, so
                    // index 257 would arrive as 1.
                    this.KSetPhotoPoint(sender, new AirPointEventArgs() { SetFlag = this.cbo拍照点设置.K_SelectidIndex, StartPoint = (byte)this.K_Index });
                }
                else if (cbo拍照点设置.K_SelectidIndex == 1) {
                    this.KSetPhotoPoint(sender, new AirPointEventArgs() { SetFlag = this.cbo拍照点设置.K_SelectidIndex, EndPoint = (byte)this.K_Index });
                }
                else {
                    this.KSetPhotoPoint(sender, new AirPointEventArgs() { SetFlag = this.cbo拍照点设置.K_SelectidIndex });
                }
            }
        }

        /// <summary>
        /// Each hover pair swaps to the pressed-looking image on enter and restores the normal
        /// image on leave.
        /// </summary>
        private void pnl定位_MouseEnter(object sender, EventArgs e) {
            this.pnl定位.BackgroundImage = global::GARTEMEX.UI.Properties.Resources.Location_Down;
        }

        private void pnl定位_MouseLeave(object sender, EventArgs e) {
            this.pnl定位.BackgroundImage = global::GARTEMEX.UI.Properties.Resources.Location;
        }

        private void pnl目标航点_MouseEnter(object sender, EventArgs e) {
            this.pnl目标航点.BackgroundImage = global::GARTEMEX.UI.Properties.Resources.Target_Down;
        }

        private void pnl目标航点_MouseLeave(object sender, EventArgs e) {
            this.pnl目标航点.BackgroundImage = global::GARTEMEX.UI.Properties.Resources.Target;
        }

        private void pnl操作_MouseEnter(object sender, EventArgs e) {
            this.pnl操作.BackgroundImage = global::GARTEMEX.UI.Properties.Resources.Set_Down;
        }

        private void pnl操作_MouseLeave(object sender, EventArgs e) {
            this.pnl操作.BackgroundImage = global::GARTEMEX.UI.Properties.Resources.Set;
        }

        private void pnl所有点_MouseEnter(object sender, EventArgs e) {
            this.pnl所有点.BackgroundImage = global::GARTEMEX.UI.Properties.Resources.ALL_down;
        }

        private void pnl所有点_MouseLeave(object sender, EventArgs e) {
            this.pnl所有点.BackgroundImage = global::GARTEMEX.UI.Properties.Resources.ALL;
        }

        #region K_CurrentLanguageID 当前语言ID

        [Category("KT"), Description("当前语言ID")]
        public int K_CurrentLanguageID {
            get { return kpanelAirLine1.K_CurrentLanguageID; }
            set {
                // 0 selects Chinese and any other value selects English, for both the combo here
                // and the menu texts in contextMenuStrip1_VisibleChanged.
                this.kpanelAirLine1.K_CurrentLanguageID = value;
                this.kpanelAirLine1.Invalidate();
                // The list is closed before its items are replaced, so an open dropdown never
                // shows the old entries.
                this.cbo拍照点设置.HideListBox();
                if (value != 0) {
                    this.cbo拍照点设置.K_Items.Clear();
                    this.cbo拍照点设置.K_Items.Add("Start");
                    this.cbo拍照点设置.K_Items.Add("End");
                    this.cbo拍照点设置.K_Items.Add("No photo");
                }
                else {
                    this.cbo拍照点设置.K_Items.Clear();
                    this.cbo拍照点设置.K_Items.Add("开始点");
                    this.cbo拍照点设置.K_Items.Add("结束点");
                    this.cbo拍照点设置.K_Items.Add("禁止拍照");
                    this.cbo拍照点设置.HideListBox();
                }
                // Replacing the items leaves the shown text in the old language. This re-reads the
                // entry at the kept index, so index 1 under English shows "End", while -1 is
                // skipped.
                if (this.cbo拍照点设置.K_Items.Count > this.cbo拍照点设置.K_SelectidIndex && this.cbo拍照点设置.K_SelectidIndex > -1) {
                    this.cbo拍照点设置.K_Text = this.cbo拍照点设置.K_Items[this.cbo拍照点设置.K_SelectidIndex].ToString();
                }
            }
        } 

        #endregion

        /// <summary>
        /// 控件可见性处理
        /// </summary>
        /// <param name="state"></param>
        private void VisibleChange(bool state) {
            // Shows or hides the five editing controls together; the labels and icon panels are
            // left alone.
            this.txtHeight.Visible = state;
            this.txtLat.Visible = state;
            this.txtLng.Visible = state;
            this.cbo拍照点设置.Visible = state;
            this.pnl定位.Visible = state;
        }

        #region 数值修改后的处理

        // 数值修改后重新赋值
        private void txtHeight_TextBox_ExitEdit(object sender, EventArgs e) {
            // Updates the header text straight from the editor rather than through k_Height, then
            // raises Height_ExitEdit with this control as sender.
            this.K_HieghtStr = txtHeight.K_Value.ToString();
            if (Height_ExitEdit != null) this.Height_ExitEdit(this, e);
        }

        // 数值修改后重新赋值
        private void txtLng_TextBox_ExitEdit(object sender, EventArgs e) {
            // Writes the editor's own value back through k_Lng before notifying the host.
            this.k_Lng = txtLng.K_Value;
            if (Lng_ExitEdit != null) this.Lng_ExitEdit(this, e);
        }

        private void txtLat_TextBox_ExitEdit(object sender, EventArgs e) {
            this.k_Lat = txtLat.K_Value;
            if (Lat_ExitEdit != null) this.Lat_ExitEdit(this, e);
        }

        #endregion 数值修改后的处理

        public event EventHandler Height_ExitEdit;

        public event EventHandler Photo_ExitEdit;

        public event EventHandler Lng_ExitEdit;

        public event EventHandler Lat_ExitEdit;

        public event EventHandler KSetLocation;

        /// <summary>
        /// Raised with this control as sender so the host knows which waypoint to locate.
        /// </summary>
        private void pnl定位_Click(object sender, EventArgs e) {
            if (this.KSetLocation != null) {
                this.KSetLocation(this, e);
            }
        }

        /// <summary>
        /// Menu texts are refreshed each time the menu opens, so a language change takes effect on
        /// the next open. The hide transition returns early.
        /// </summary>
        private void contextMenuStrip1_VisibleChanged(object sender, EventArgs e) {
            if (this.contextMenuStrip1.Visible == false) {
                return;
            }

            // Items are matched by the Tag strings "1" to "5" set on them, converted to numbers;
            // items without a Tag are skipped.
            foreach (ToolStripItem tst in contextMenuStrip1.Items) {
                if (tst.Tag == null) {
                    continue;
                }
                switch (Convert.ToInt32(tst.Tag)) {
                    case 1:
                        // 删除航点
                        if (this.K_CurrentLanguageID == 0) {
                            tst.Text = "删除当前航点";
                        }
                        else {
                            tst.Text = "Delete";
                        }
                        break;
                    case 2:
                        //在此之前添加
                        if (this.K_CurrentLanguageID == 0) {
                            tst.Text = "在之前添加";
                        }
                        else {
                            tst.Text = "Insert front";
                        }
                        break;
                    case 3:
                        //在此之后添加
                        if (this.K_CurrentLanguageID == 0) {
                            tst.Text = "在之后添加";
                        }
                        else {
                            tst.Text = "Insert after";
                        }
                        break;
                    case 4:
                        //上移
                        if (this.K_CurrentLanguageID == 0) {
                            tst.Text = "上移";
                        }
                        else {
                            tst.Text = "Move up";
                        }
                        break;
                    case 5:
                        //下移
                        if (this.K_CurrentLanguageID == 0) {
                            tst.Text = "下移";
                        }
                        else {
                            tst.Text = "Move down";
                        }
                        break;
                }
            }
        }
    }

    #endregion 事件
}
