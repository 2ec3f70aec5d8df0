/*
 * Creates, deletes and switches survey blocks on the main form, and reacts when the camera, flight
 * mode, start point, route height or mean altitude controls change. Each block is one BlockModel
 * that lives both in _blockModelList and as the Value of an item in wcbo选择测区, so the two
 * collections must be changed together. Creating a block copies the current parameter controls
 * into the model. Selecting a block copies those values back to the controls and moves the
 * K_Selected highlight from the block held in _beginSpeedSed to the new one. The parameter
 * handlers share one order: Calculate, then redraw, then CalcPlanDataEx, then store the value in
 * _CurrentSelected.
 */
using GARTEMEX.ChildForms;
using GARTEMEX.Command.DataCache;
using GARTEMEX.Common;
using GARTEMEX.Controller;
using GARTEMEX.Controller.Common;
using GARTEMEX.Controller.Model;
using GARTEMEX.Download;
using GARTEMEX.UI;
using GARTEMEX.UI.KControls;
using GARTEMEX.UI.KForms;
using GMap.Controller.Common;
using GMap.Controller.Model;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Web.UI.HtmlControls;
using System.Windows.Forms;
using System.Xml.Linq;
using WTabControl = GARTEMEX.UI.KControls.WTabControl;

namespace GARTEMEX
{
    public partial class FrmMain : KFrmBase
    {
        /// <summary>
        /// Adds a block after asking for a name in FrmBlock. On OK it builds a BlockModel from the
        /// parameter controls. On tab 0 it places a rectangle in the middle of the map; on tab 1 it
        /// only records the zonal draw type, and no shape is created. The new item is added to the
        /// block combo and selected, and both the flight-mode and start-point combos go back to
        /// their first entry.
        /// </summary>
        private void wcbo选择测区_KClickAdd(object sender, EventArgs e)
        {
            try
            {
                //创建测区数量限制
                if (this.wcbo选择测区.K_Items != null && !FYMode.Contains("PANDA3") && this.wcbo选择测区.K_Items.Count >= 1)
                {
                    // Count >= 1 allows only one block unless FYMode contains "PANDA3". For
                    // example, with one block already listed, a second add stops here and the
                    // dialog is never shown.
                    ShowOperateHint(LanguageHelper.GetText("T082", Global.CurrentLanguage.Logogram, "无法创建更多测区！"));
                    return;
                }

                //地形跟随在面状无法启动
                if (this.tab航线规划.SelectedIndex == 0 && this.wcbo高程应用.K_SelectedItem.Value.ToInt() == 2)
                {
                    // Tab 0 together with elevation option 2 is refused before the dialog opens.
                    // The finally block still runs MaskVisible(false), even though the mask was
                    // not yet shown.
                    ShowOperateHint(LanguageHelper.GetText("T1225", Global.CurrentLanguage.Logogram, "地形跟随只支持带状测区，请重试！"));

                    return;
                }

                // The mask is switched on only while the modal dialog is open. The finally block
                // clears it on every exit path, including the early returns and exceptions.
                FrmBlock frmBlock = new FrmBlock(this);
                frmBlock.SetIcon(this, null);
                this.MaskVisible(true);
                if (frmBlock.ShowDialog() == DialogResult.OK)
                {
                    // Names are compared exactly with ==, so "Area1" and "area1" count as
                    // different blocks. On a duplicate, no BlockModel is created and nothing is
                    // added to either collection.
                    if (this.wcbo选择测区.K_Items != null && this.wcbo选择测区.K_Items.Count > 0 && (from x in this.wcbo选择测区.K_Items
                                                                                                     where x.Text == frmBlock.AreaName
                                                                                                     select x).FirstOrDefault() != null)
                    {
                        ShowOperateHint(LanguageHelper.GetText("T1211", Global.CurrentLanguage.Logogram, "测区已存在，请重试！"));

                        return;
                    }

                    // The block name is stored before the model exists because it later becomes
                    // the Text of the combo item.
                    this._CurrentBlockName = frmBlock.AreaName;


                    // This snapshot of the parameter controls must list the same fields that
                    // wcbo选择测区_KItemSelectChanged writes back to the controls. A field added in
                    // one place and not the other would be lost when switching blocks.
                    BlockModel blockmodel = new BlockModel();//测区对象，用于保存测区属性
                    blockmodel.GroundResolution = this.wProgress地面分辨率.K_Progress;
                    blockmodel.RouteAlt = this.wProgress平均海拔.K_Progress;
                    blockmodel.RouteHeight = this.wProgress航线高度.K_Progress;
                    blockmodel.TurnaroundDistance = this.wProgress转弯缓冲距离.K_Progress;
                    blockmodel.CourseOverlapRate = this.wProgress航向重叠率.K_Progress;
                    blockmodel.SideOverlapRate = this.wProgress旁向重叠率.K_Progress;
                    blockmodel.AirLineDistance = _AirLineDistance;
                    blockmodel.CameraType = this.wcbo相机型号.K_SelectedItem.Text;

                    // K_Items can still be null when no block has ever been added. It is created
                    // here so the Add further down cannot fail on null.
                    if (this.wcbo选择测区.K_Items == null)
                        this.wcbo选择测区.K_Items = new List<WTabControl.ItemCollection>();

                    if (tab航线规划.SelectedIndex == 0)
                    {
                        // Rectangle drawing is chosen and the line draw type is reset. Both values
                        // are copied into the model below, so reselecting the block later restores
                        // them.
                        _curDrawType = DrawType.DrawRectNew;
                        this._curDrawLineType = DrawType.None;

                        //生成矩形
                        Point lt = new Point(this.gMapControl.ClientRectangle.Width / 2, this.gMapControl.ClientRectangle.Height / 2);
                        // The centre pixel of the map control is converted to latitude and
                        // longitude so the rectangle appears in the middle of the current view.
                        // For example, an 800 by 600 control gives pixel (400, 300).
                        PointLatLng po = gMapControl.FromLocalToLatLng(lt.X, lt.Y);
                        RectModel rect = new RectModel(this.gMapControl, null, po, this.overlay, this.Font, Grid.StartPosition.BottomLeft, 200, DataCache.KDCASbBufferDistance, 0, 0);
                        // After the UTM list is refreshed, the polygon gets a DistanceLimit equal
                        // to the single-flight field times 1000, so an entry of 5 becomes 5000.
                        // When a home marker exists, the polygon also gets a reference to it.
                        rect.DrawPolygon.UpdateUTMList();

                        //赋值单次航程
                        rect.DrawPolygon.DistanceLimit = this.txt单次航程.K_Value * 1000;

                        //设置航线起点发生改变时所改变返航点位置
                        if (this.mHomeMarker != null)
                            rect.DrawPolygon.HomeMarker = this.mHomeMarker;

                        // The model goes into _blockModelList before its fields are filled. The
                        // same reference is later stored as the item's Value, so both collections
                        // point to one object.
                        this._blockModelList.Add(blockmodel);
                        blockmodel.model = rect;
                        blockmodel._curDrawType = this._curDrawType;
                        blockmodel._curDrawLineType = this._curDrawLineType;
                        blockmodel.BlockName = frmBlock.AreaName;
                        // PlanName records which tab created the block: "Rect" here and "Zonal" in
                        // the other branch.
                        blockmodel.PlanName = "Rect";
                    }
                    else if (this.tab航线规划.SelectedIndex == 1)
                    {
                        //设置为带状航线
                        _curDrawType = DrawType.DrawZonal;
                        // No map shape is built for the zonal tab, so model and Zonalmodel stay
                        // null here. DeleteOneBlock and the selection handler therefore check
                        // these references before using them.
                        this._curDrawLineType = DrawType.None;

                        //将其保存至本身测区中去，点击切换测区时进行单独保存即可
                        this._blockModelList.Add(blockmodel);
                        blockmodel._curDrawType = this._curDrawType;
                        blockmodel._curDrawLineType = this._curDrawLineType;
                        blockmodel.BlockName = frmBlock.AreaName;
                        blockmodel.PlanName = "Zonal";
                    }

                    // FlyModeEx and the start letter are read from the combos before both are
                    // reset to index 0 further down. The model therefore keeps the values that
                    // were in effect when the block was created.
                    blockmodel.FlyModeEx = wcbo飞行模式.SelectedIndex;
                    blockmodel.i起飞航线 = this.wcbo航线起点.K_SelectedItem.Text;

                    // Both the shape overlay and the route overlay are passed to
                    // GMapOverlaysOperate with the Add operation on every block creation.
                    this.GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, this.overlay);
                    this.GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, this.airway);

                    // The new block becomes _CurrentSelected, so the parameter handlers below
                    // write their edits into it.
                    this._CurrentSelected = blockmodel;

                    WTabControl.ItemCollection item = new WTabControl.ItemCollection
                    {
                        Text = this._CurrentBlockName,
                        Value = blockmodel
                    };


                    // The item's Value is the BlockModel itself. The delete and select handlers
                    // cast it back to reach the block.
                    this.wcbo选择测区.K_Items.Add(item);
                    this.wcbo选择测区.K_SelectedItem = item;
                    // Resetting the combos happens after the values above were saved. Any change
                    // handler raised by the reset therefore works on the new block.
                    this.wcbo飞行模式.SelectedIndex = 0;
                    this.wcbo航线起点.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                // Failures go only to the debug output and the log; the user sees no message. A
                // block added to _blockModelList before the failure stays in that list.
                Debug.WriteLine(ex);
                LogError(ex);
            }
            finally
            {
                this.MaskVisible(false);
            }
        }

        /// <summary>
        /// 删除测区
        /// </summary>
        private void wcbo选择测区_KClickDel(object sender, EventArgs e)
        {
            // Removes a block's map objects, then drops the model from _blockModelList and its
            // item from the combo. Finally it selects the first remaining block, or nothing when
            // none are left.
            try
            {

                // The sender is the combo item, not the control. A Value that is not a BlockModel
                // makes the cast throw, and the exception is only logged.
                WTabControl.ItemCollection item = (WTabControl.ItemCollection)sender;
                BlockModel model = (BlockModel)item.Value;
                // Map objects are removed before the model leaves the lists, because
                // DeleteOneBlock needs the model's shape references.
                DeleteOneBlock(model);

                if (_blockModelList != null && _blockModelList.Count > 0)
                {
                    _blockModelList.Remove(model);
                }


                // Items are matched by reference to the model, not by name, so only the entry
                // holding this exact BlockModel is removed.
                for (int i = 0; i < this.wcbo选择测区.K_Items.Count; i++)
                {
                    if (this.wcbo选择测区.K_Items[i].Value == model)
                        this.wcbo选择测区.K_Items.Remove(this.wcbo选择测区.K_Items[i]);
                }

                // After removal the first remaining item is selected. For example, deleting the
                // second of three blocks selects the first one; deleting the last block leaves no
                // selection.
                this.wcbo选择测区.K_SelectedItem = this.wcbo选择测区.K_Items.Count == 0 ? null : this.wcbo选择测区.K_Items[0];

                // With no blocks left, the distance label, the time label and the area readout are
                // reset to zero values.
                if (_blockModelList.Count == 0)
                {
                    this.lbl作业航程.Text = "0.0 km";
                    this.lbl预计航时.Text = "00:00:00";
                    this.SetArea(0);
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Removes one block's map objects, depending on which shape reference is set. It checks
        /// model first, then Zonalmodel, then _polygonModel, and handles only the first one that is
        /// not null. _CurrentSelected is cleared whenever the try block finishes, even for a null
        /// model.
        /// </summary>
        private void DeleteOneBlock(BlockModel model)
        {
            try
            {
                if (model != null)
                {
                    if (model.model != null)
                    {
                        // Rectangle blocks own a label marker, the polygon itself, a route with
                        // start and end markers, and two marker lists. Each of these is removed
                        // from the overlay it was drawn on.
                        this.overlay.Markers.Remove(model.model.DrawPolygon._lableMarker);//删除多边形作业路线时，相应标签也需删除
                        this.overlay.Polygons.Remove(model.model.DrawPolygon);
                        this.airway.Routes.Remove(model.model.DrawPolygon.route);
                        this.airway.Markers.Remove(model.model.DrawPolygon.startpoint);
                        this.airway.Markers.Remove(model.model.DrawPolygon.lastpoint);
                        // Both the circle markers and the triangle markers of the rectangle sit on
                        // overlay, not on airway.
                        foreach (GMapMarker marker in model.model.DrawPolygon.ListMarkerCircle)
                        {
                            this.overlay.Markers.Remove(marker);
                        }
                        foreach (GMapMarker marker in model.model.DrawPolygon.ListMarkerTriangle)
                        {
                            this.overlay.Markers.Remove(marker);
                        }
                        this._CurrentSelected = null;
                    }
                    else if (model.Zonalmodel != null)
                    {
                        // For zonal blocks, RemoveBasic clears the model's own drawing first. The
                        // rectangle polygon and the start and end markers are then taken off
                        // overlay.
                        GMapPolygonRoundWayAirServiceModel zonalModel = model.Zonalmodel;

                        zonalModel.RemoveBasic();
                        if (zonalModel != null && zonalModel._rectMarker != null && zonalModel._rectMarker._drawPolygon != null)
                            this.overlay.Polygons.Remove(zonalModel._rectMarker._drawPolygon);
                        this.overlay.Markers.Remove(zonalModel.startpoint);
                        this.overlay.Markers.Remove(zonalModel.lastpoint);

                    }
                    else if (model._polygonModel != null)
                    {
                        // A polygon block spreads its objects over four overlays. The dotted
                        // bounding rectangle is on overlay and overlay2, the work area and vertex
                        // markers are on overlay2, the label is on overlay3, and the flight route
                        // with its end markers is on airway.
                        PolygonModel polygonModel = model._polygonModel;
                        DottedRectModel dottedrectmodel = model._dottedrectmodel;
                        DottedRouteModel gmapmyRoute = model._gmapmyRoute;
                        polygonModel.Dispose();
                        this.overlay.Polygons.Remove(dottedrectmodel.DrawPolygon);//删除外接矩形
                        // The dotted rectangle's polygon is removed from both overlay and
                        // overlay2, so it is gone whichever of the two holds it.
                        this.overlay2.Polygons.Remove(dottedrectmodel.DrawPolygon);
                        this.overlay2.Polygons.Remove(polygonModel.polygon);//删除作业区域
                        this.overlay2.Markers.Remove(polygonModel.CurentRectMarker);
                        for (int i = 0; i < polygonModel.ListMarker.Count; i++)
                        {
                            this.overlay2.Markers.Remove(polygonModel.ListMarker[i]);//删除多边形顶点标识
                        }
                        for (int i = 0; i < polygonModel.ListMarkerRect.Count; i++)
                        {
                            this.overlay2.Markers.Remove(polygonModel.ListMarkerRect[i]);//删除外接矩形顶点标识
                        }
                        this.overlay3.Markers.Remove(dottedrectmodel.DrawPolygon._lableMarker);
                        for (int i = 0; i < dottedrectmodel.DrawPolygon.ListMarkerCircle.Count; i++)
                        {
                            this.overlay.Markers.Remove(dottedrectmodel.DrawPolygon.ListMarkerCircle[i]);
                        }
                        // The route and its start and end markers are removed one by one, not by
                        // clearing the overlay, so routes of other blocks stay on airway.
                        this.airway.Routes.Remove(gmapmyRoute.Route);//删除飞行路线
                        this.airway.Markers.Remove(gmapmyRoute.startpoint);
                        this.airway.Markers.Remove(gmapmyRoute.lastpoint);
                    }
                }
                this._CurrentSelected = null;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Shows or hides route-related panels depending on _curDrawType and FYMode, so
        /// _curDrawType must be set before this is called. For zonal drawing, the side-overlap,
        /// spacing and extra panels are hidden and the distance and time panels move up to y = 51.
        /// For any other draw type those panels are shown and placed at y = 92. The PANDA3 branch
        /// toggles panel3, while the other branch toggles panel6, pnl拍照间距 and pnl作业面积.
        /// </summary>
        private void FlightRouteInterfaceChange()
        {
            //根据航线类型改变与航线相关的控件显示
            if (FYMode.Contains("PANDA3"))
            {
                if (DrawType.DrawZonal == this._curDrawType)
                {
                    pnl旁向重叠率.Visible = false;
                    panel3.Visible = false;
                    pnl航线间距.Visible = false;
                    //转移位置
                    pnl预计航程.Location = new Point(12, 51);
                    pnl预计航时.Location = new Point(165, 51);
                    // Only the PANDA3 zonal layout brings the time panel to the front after moving
                    // it to y = 51.
                    pnl预计航时.BringToFront();
                }
                else
                {
                    pnl旁向重叠率.Visible = true;
                    panel3.Visible = true;
                    pnl航线间距.Visible = true;
                    pnl预计航程.Location = new Point(12, 92);
                    pnl预计航时.Location = new Point(165, 92);
                }
            }
            else
            {
                if (DrawType.DrawZonal == this._curDrawType)
                {
                    pnl旁向重叠率.Visible = false;
                    panel6.Visible = false;
                    pnl航线间距.Visible = false;
                    pnl拍照间距.Visible = false;
                    pnl作业面积.Visible = false;
                    //转移位置
                    pnl预计航程.Location = new Point(12, 51);
                    pnl预计航时.Location = new Point(165, 51);
                }
                else
                {

                    pnl旁向重叠率.Visible = true;
                    panel6.Visible = true;
                    pnl航线间距.Visible = true;
                    pnl拍照间距.Visible = true;
                    pnl作业面积.Visible = true;
                    pnl预计航程.Location = new Point(12, 92);
                    pnl预计航时.Location = new Point(165, 92);
                }
            }
        }

        /// <summary>
        /// 选择测区，用于切换测区后显示需保存的航线参数数值并且保证切换测区后往下画的数据不会重叠在一起
        /// </summary>
        private void wcbo选择测区_KItemSelectChanged(object sender, EventArgs e)
        {
            // If nothing is selected, for example after the last block was deleted, reading Value
            // throws. The exception is only logged and the form state stays unchanged.
            try
            {
                BlockModel _blockModel = this.wcbo选择测区.K_SelectedItem.Value as BlockModel;
                // The draw type is taken from the block before FlightRouteInterfaceChange runs,
                // because that method reads _curDrawType to lay out the panels.
                _curDrawType = _blockModel._curDrawType;

                FlightRouteInterfaceChange();

                //赋值将当前测区对象传递给frmmain最初始的CurrentSelected对象
                _CurrentSelected = _blockModel;
                RectModel rectModel = _blockModel.model;
                GMapPolygonRoundWayAirServiceModel zonalModel = _blockModel.Zonalmodel;
                PolygonModel polygonModel = _blockModel._polygonModel;
                DottedRectModel dottedrectmodel = _blockModel._dottedrectmodel;
                DottedRouteModel gmapmyRoute = _blockModel._gmapmyRoute;
                //获取当前选中对象属性
                this.wProgress地面分辨率.K_Progress = _blockModel.GroundResolution;
                this.wProgress平均海拔.K_Progress = _blockModel.RouteAlt;
                this.wProgress航线高度.K_Progress = _blockModel.RouteHeight;
                this.wProgress转弯缓冲距离.K_Progress = _blockModel.TurnaroundDistance;
                this.wProgress航向重叠率.K_Progress = _blockModel.CourseOverlapRate;
                this.wProgress旁向重叠率.K_Progress = _blockModel.SideOverlapRate;
                this.lbl航线间距.Text = _blockModel.AirLineDistance.ToStr() + "m";
                // The camera entry is matched by its exact Text. If no entry matches,
                // K_SelectedItem is set to null.
                WTabControl.ItemCollection itemCollection = this.wcbo相机型号.K_Items.Where(l => l.Text.Equals(_blockModel.CameraType)).FirstOrDefault();
                this.wcbo相机型号.K_SelectedItem = itemCollection;

                //改变测区时，先将之前选中测区的当选中属性设定为false后，传递对象选中属性设定成true（选中测区位于最前层）
                if (this._beginSpeedSed == null)
                {
                    // _beginSpeedSed holds the block that was highlighted last. When it is null
                    // this is the first selection, so only the new block's shape is marked
                    // K_Selected before the block is remembered.
                    if (_blockModel._curDrawType == DrawType.DrawRectNew)
                    {
                        rectModel.K_Selected = true;
                    }

                    if (_blockModel._curDrawType == DrawType.DrawZonal)
                    {
                        if (zonalModel != null)
                        {
                            zonalModel._rectMarker.K_Selected = true;
                            zonalModel.lineCenter.K_Selected = true;
                            // On the first selection of a zonal block, the current flight-mode
                            // index is also copied into _typeZonal.
                            _typeZonal = wcbo飞行模式.SelectedIndex;
                        }
                    }

                    if (_blockModel._curDrawType == DrawType.DrawPolygon)
                    {
                        polygonModel.K_Selected = true;
                    }
                    this._beginSpeedSed = _blockModel;
                }
                else if (this._beginSpeedSed == _blockModel)//如果同一个类型画一次之后则不需要改变
                {
                    // Reselecting the same block reapplies K_Selected without clearing anything.
                    // Here the zonal marker and centre line are each checked for null.
                    if (_blockModel._curDrawType == DrawType.DrawRectNew)
                    {
                        rectModel.K_Selected = true;
                    }
                    if (_blockModel._curDrawType == DrawType.DrawZonal)
                    {
                        if (zonalModel != null)
                        {
                            if (zonalModel._rectMarker != null)
                                zonalModel._rectMarker.K_Selected = true;
                            if (zonalModel.lineCenter != null)
                                zonalModel.lineCenter.K_Selected = true;
                        }
                    }

                    if (_blockModel._curDrawType == DrawType.DrawPolygon)
                    {
                        polygonModel.K_Selected = true;
                    }
                }
                else//如果测区变量发生变化应该将原先变量当选中对象设为false，转为传递对象为true
                {
                    // When switching blocks, the old block's shape is cleared according to its own
                    // draw type, and the new block's shape is set according to the new draw type.
                    // For example, moving from a rectangle block to a zonal block clears the
                    // rectangle model, then sets the zonal rectangle marker and centre line.
                    if (this._beginSpeedSed._curDrawType == DrawType.DrawRectNew)
                    {
                        this._beginSpeedSed.model.K_Selected = false;
                        if (_blockModel._curDrawType == DrawType.DrawRectNew)
                        {
                            rectModel.K_Selected = true;
                        }
                        else if (_blockModel._curDrawType == DrawType.DrawZonal)
                        {
                            if (zonalModel != null)
                            {
                                zonalModel._rectMarker.K_Selected = true;
                                zonalModel.lineCenter.K_Selected = true;
                            }
                        }
                        else if (_blockModel._curDrawType == DrawType.DrawPolygon)
                        {
                            polygonModel.K_Selected = true;
                        }
                    }
                    else if (this._beginSpeedSed._curDrawType == DrawType.DrawZonal)
                    {
                        // The old zonal block's parts are checked for null one by one before being
                        // cleared, because a zonal block may never have been drawn.
                        if (this._beginSpeedSed.Zonalmodel != null)
                        {
                            if (this._beginSpeedSed.Zonalmodel._rectMarker != null)
                                this._beginSpeedSed.Zonalmodel._rectMarker.K_Selected = false;
                            if (this._beginSpeedSed.Zonalmodel.lineCenter != null)
                                this._beginSpeedSed.Zonalmodel.lineCenter.K_Selected = false;
                        }

                        if (_blockModel._curDrawType == DrawType.DrawRectNew)
                        {
                            rectModel.K_Selected = true;
                        }
                        else if (_blockModel._curDrawType == DrawType.DrawZonal)
                        {
                            if (zonalModel != null)
                            {
                                zonalModel._rectMarker.K_Selected = true;
                                zonalModel.lineCenter.K_Selected = true;
                            }
                        }
                        else if (_blockModel._curDrawType == DrawType.DrawPolygon)
                        {
                            polygonModel.K_Selected = true;
                        }
                    }
                    else if (this._beginSpeedSed._curDrawType == DrawType.DrawPolygon)
                    {
                        this._beginSpeedSed._polygonModel.K_Selected = false;
                        if (_blockModel._curDrawType == DrawType.DrawRectNew)
                        {
                            rectModel.K_Selected = true;
                        }
                        else if (_blockModel._curDrawType == DrawType.DrawZonal)
                        {
                            if (zonalModel != null)
                            {
                                zonalModel._rectMarker.K_Selected = true;
                                zonalModel.lineCenter.K_Selected = true;
                            }
                        }
                        else if (_blockModel._curDrawType == DrawType.DrawPolygon)
                        {
                            polygonModel.K_Selected = true;
                        }
                    }

                    // The new block is remembered, so the next switch knows which shape to clear.
                    this._beginSpeedSed = _blockModel;
                }



                //显示当前航线页签
                switch (_blockModel._curDrawType)
                {
                    // Rectangle and polygon blocks both show tab 0; zonal blocks show tab 1.
                    case DrawType.DrawRectNew:
                        this.tab航线规划.SelectedIndex = 0;
                        break;
                    case DrawType.DrawZonal:
                        this.tab航线规划.SelectedIndex = 1;
                        break;
                    case DrawType.DrawPolygon:
                        this.tab航线规划.SelectedIndex = 0;
                        break;
                }

            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 相机型号选择发生改变事件
        /// </summary>
        private void wcbo相机型号_ItemSelectChanged(object sender, EventArgs e)
        {
            try
            {
                // The selected entry's KModel must be a DCASCamera. Anything else leaves
                // _curSeletedCamera null, and no recalculation runs.
                KComboBoxItem item = this.cbo相机型号.K_Items[this.cbo相机型号.K_SelectidIndex] as KComboBoxItem;
                if (item != null && item.KModel != null)
                {
                    this._curSeletedCamera = (item.KModel as DCASCamera);

                    if (this._curSeletedCamera != null)
                    {
                        // The old spacing is saved before Calculate updates _AirLineDistance. For
                        // example, 42 m to 38 m triggers ReDrawAirLine, while 42 to 42 does not.
                        // CalcPlanDataEx runs in both cases.
                        this._AirLineDistanceLast = this._AirLineDistance;

                        //选择改变时，计算航线间距，并保存相机选择项
                        this.Calculate();

                        //如果变化重新绘制
                        if (this._AirLineDistanceLast != this._AirLineDistance)
                        {
                            //重绘所有航线
                            this.ReDrawAirLine();
                        }
                        //航线重绘之后重新计算预计航程等参数
                        this.CalcPlanDataEx();
                    }
                }

            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 飞行模式选择事件
        /// </summary>
        private void wcbo飞行模式_KItemSelectChanged(object sender, EventArgs e)
        {
            try
            {
                // For zonal blocks, the mode index goes into _typeZonal and TypeDraw, and the
                // lines are redrawn before the plan data is recalculated. For rectangle and
                // polygon blocks, only FlyModeEx is updated.
                FlightRouteInterfaceChange();
                switch (_curDrawType)
                {
                    case DrawType.DrawRectNew:
                        //将所选飞行指标赋值给当前图形
                        if (this._CurrentSelected != null) this._CurrentSelected.FlyModeEx = this.wcbo飞行模式.SelectedIndex;
                        break;
                    case DrawType.DrawZonal:
                        _typeZonal = wcbo飞行模式.SelectedIndex;
                        if (this._CurrentSelected != null && this._CurrentSelected.Zonalmodel != null)
                        {
                            // TypeDraw is set before redrawing so that DrawLine uses the new mode.
                            // RemoveBasic runs before DrawLine, as the existing comment says.
                            // UpdataFlagMarker then refreshes the markers, and CalcPlanDataEx
                            // works from the redrawn lines.
                            this._CurrentSelected.Zonalmodel.TypeDraw = this._typeZonal;

                            //删除进重新绘制
                            this._CurrentSelected.Zonalmodel.RemoveBasic();
                            this._CurrentSelected.Zonalmodel.DrawLine();

                            this._CurrentSelected.Zonalmodel.UpdataFlagMarker();

                            this.CalcPlanDataEx();
                        }

                        // FlyModeEx is stored even when no zonal model exists yet, so the mode is
                        // kept for when the block is drawn.
                        if (this._CurrentSelected != null) this._CurrentSelected.FlyModeEx = this.wcbo飞行模式.SelectedIndex;
                        break;
                    case DrawType.DrawPolygon:
                        if (this._CurrentSelected != null) this._CurrentSelected.FlyModeEx = this.wcbo飞行模式.SelectedIndex;
                        break;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 高度模式选择事件
        /// </summary>
        private void wcbo高度模式_KItemSelectChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs the same steps as the flight-mode handler. It reads wcbo飞行模式, so a change
                // here reapplies the flight mode that is currently selected.
                FlightRouteInterfaceChange();
                switch (_curDrawType)
                {
                    case DrawType.DrawRectNew:
                        //将所选飞行指标赋值给当前图形
                        if (this._CurrentSelected != null) this._CurrentSelected.FlyModeEx = this.wcbo飞行模式.SelectedIndex;
                        break;
                    case DrawType.DrawZonal:
                        _typeZonal = wcbo飞行模式.SelectedIndex;
                        if (this._CurrentSelected != null && this._CurrentSelected.Zonalmodel != null)
                        {
                            this._CurrentSelected.Zonalmodel.TypeDraw = this._typeZonal;

                            //删除进重新绘制
                            this._CurrentSelected.Zonalmodel.RemoveBasic();
                            this._CurrentSelected.Zonalmodel.DrawLine();

                            this._CurrentSelected.Zonalmodel.UpdataFlagMarker();

                            // Plan data is recalculated only when a zonal model exists; for other
                            // draw types nothing is recalculated here.
                            this.CalcPlanDataEx();
                        }

                        if (this._CurrentSelected != null) this._CurrentSelected.FlyModeEx = this.wcbo飞行模式.SelectedIndex;
                        break;
                    case DrawType.DrawPolygon:
                        if (this._CurrentSelected != null) this._CurrentSelected.FlyModeEx = this.wcbo飞行模式.SelectedIndex;
                        break;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 航线起点改变事件 此方法命名一定要严格按照规定，不然会导致事件找不到
        /// </summary>
        private void wcbo航线起点_KItemSelectChanged(object sender, EventArgs e)
        {
            // Maps start letters A to D to Grid.StartPosition corners and to Startdirect values 1
            // to 4. It then clears the airway overlay and redraws the route for the current draw
            // type. Any other text changes nothing except the stored start letter at the end.
            try
            {
                // A null selected item throws when Text is read, and the exception is only logged.
                WTabControl.ItemCollection itemCollection = this.wcbo航线起点.K_SelectedItem;
                switch (itemCollection.Text)
                {
                    case "A":
                        // A gives BottomLeft and Startdirect 1. Rectangle blocks redraw with
                        // DrawRectPlanLineEx, polygon blocks with DrawPolygonPlanLine, and zonal
                        // blocks only update their flag markers.
                        startpos = Grid.StartPosition.BottomLeft;
                        if (_curDrawType == DrawType.DrawRectNew)
                        {
                            if (_CurrentSelected != null)
                            {
                                this._CurrentSelected.i起飞航线 = "A";
                                // All routes and markers on airway are cleared, not only this
                                // block's, before the plan line is drawn again.
                                this.airway.Routes.Clear();
                                this.airway.Markers.Clear();
                                if (this._CurrentSelected.model != null && this._CurrentSelected.model.DrawPolygon != null)
                                    this._CurrentSelected.model.DrawPolygon.Startdirect = 1;
                                this.DrawRectPlanLineEx();
                            }
                        }
                        else if (_curDrawType == DrawType.DrawPolygon)
                        {
                            this.airway.Routes.Clear();
                            this.airway.Markers.Clear();
                            if (this._CurrentSelected != null && this._CurrentSelected._dottedrectmodel != null &&
                                    this._CurrentSelected._dottedrectmodel.DrawPolygon != null)
                            {
                                this._CurrentSelected._dottedrectmodel.DrawPolygon.Startdirect = 1;
                                this.DrawPolygonPlanLine();
                            }
                        }
                        else if (_curDrawType == DrawType.DrawZonal)
                        {
                            this.airway.Routes.Clear();
                            this.airway.Markers.Clear();
                            if (this._CurrentSelected != null && this._CurrentSelected.Zonalmodel != null)
                            {
                                this._CurrentSelected.Zonalmodel.Startdirect = 1;
                                this._CurrentSelected.Zonalmodel.UpdataFlagMarker();
                            }

                        }
                        break;
                    case "B":
                        // B gives TopLeft and Startdirect 2, and unchecks the A, C and D buttons.
                        startpos = Grid.StartPosition.TopLeft;
                        btnA点.K_Checked = false;
                        btnC点.K_Checked = false;
                        btnD点.K_Checked = false;
                        if (_curDrawType == DrawType.DrawRectNew)
                        {
                            if (_CurrentSelected != null)
                            {
                                this._CurrentSelected.i起飞航线 = "B";
                                this.airway.Routes.Clear();
                                this.airway.Markers.Clear();
                                this._CurrentSelected.model.DrawPolygon.Startdirect = 2;
                                this.DrawRectPlanLineEx();
                            }
                        }
                        else if (_curDrawType == DrawType.DrawPolygon)
                        {
                            this.airway.Routes.Clear();
                            this.airway.Markers.Clear();
                            if (this._CurrentSelected != null && this._CurrentSelected._dottedrectmodel != null &&
                                    this._CurrentSelected._dottedrectmodel.DrawPolygon != null)
                            {
                                this._CurrentSelected._dottedrectmodel.DrawPolygon.Startdirect = 2;
                                this.DrawPolygonPlanLine();
                            }
                        }
                        else if (_curDrawType == DrawType.DrawZonal)
                        {
                            this.airway.Routes.Clear();
                            this.airway.Markers.Clear();
                            if (this._CurrentSelected != null && this._CurrentSelected.Zonalmodel != null)
                            {
                                this._CurrentSelected.Zonalmodel.Startdirect = 2;
                                this._CurrentSelected.Zonalmodel.UpdataFlagMarker();
                            }
                        }
                        break;
                    case "C":
                        // C gives TopRight and Startdirect 3. In this case only rectangle and
                        // polygon blocks are redrawn.
                        startpos = Grid.StartPosition.TopRight;
                        if (_curDrawType == DrawType.DrawRectNew)
                        {
                            if (_CurrentSelected != null)
                            {
                                this._CurrentSelected.i起飞航线 = "C";
                                this.airway.Routes.Clear();
                                this.airway.Markers.Clear();
                                this._CurrentSelected.model.DrawPolygon.Startdirect = 3;
                                this.DrawRectPlanLineEx();
                            }
                        }
                        else if (_curDrawType == DrawType.DrawPolygon)
                        {
                            this.airway.Routes.Clear();
                            this.airway.Markers.Clear();
                            if (this._CurrentSelected != null && this._CurrentSelected._dottedrectmodel != null &&
                                    this._CurrentSelected._dottedrectmodel.DrawPolygon != null)
                            {
                                this._CurrentSelected._dottedrectmodel.DrawPolygon.Startdirect = 3;
                                this.DrawPolygonPlanLine();
                            }
                        }
                        break;
                    case "D":
                        // D gives BottomRight and Startdirect 4, and unchecks the A, B and C
                        // buttons.
                        startpos = Grid.StartPosition.BottomRight;
                        btnA点.K_Checked = false;
                        btnB点.K_Checked = false;
                        btnC点.K_Checked = false;
                        if (_curDrawType == DrawType.DrawRectNew)
                        {
                            if (_CurrentSelected != null)
                            {
                                this._CurrentSelected.i起飞航线 = "D";
                                this.airway.Routes.Clear();
                                this.airway.Markers.Clear();
                                this._CurrentSelected.model.DrawPolygon.Startdirect = 4;
                                this.DrawRectPlanLineEx();
                            }
                        }
                        else if (_curDrawType == DrawType.DrawPolygon)
                        {
                            this.airway.Routes.Clear();
                            this.airway.Markers.Clear();
                            if (this._CurrentSelected != null && this._CurrentSelected._dottedrectmodel != null &&
                                    this._CurrentSelected._dottedrectmodel.DrawPolygon != null)
                            {
                                this._CurrentSelected._dottedrectmodel.DrawPolygon.Startdirect = 4;
                                this.DrawPolygonPlanLine();
                            }
                        }
                        break;
                }

                //备份当前起飞方式
                if (_CurrentSelected != null)
                    this._CurrentSelected.i起飞航线 = itemCollection.Text;
            }
            catch (Exception ex)
            {
                // Errors are only logged, so the start point shown and the route on the map can
                // then differ.
                LogError(ex);
            }
        }

        /// <summary>
        /// 测区高度发生改变事件
        /// </summary>
        private void wProgress航线高度_K_ExitEdit(object sender, EventArgs e)
        {
            try
            {
                // The step is REDUNDANCY_HEIGHT when the height is above 500, and 5 otherwise.
                // Because the comparison is strict, 520 uses REDUNDANCY_HEIGHT while exactly 500
                // uses 5.
                wProgress航线高度.K_StepValue = wProgress航线高度.K_Progress > 500 ? REDUNDANCY_HEIGHT : 5;
                // The redraw uses values recalculated by Calculate, and CalcPlanDataEx uses the
                // redrawn lines. The new height is stored in the block only after all three steps
                // succeed.
                this.Calculate();
                this.ReDrawAirLineEx();
                this.CalcPlanDataEx();

                if (this._CurrentSelected != null)
                {
                    this._CurrentSelected.RouteHeight = this.wProgress航线高度.K_Progress;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 平均海拔高度发生改变事件
        /// </summary>
        private void wProgress平均海拔_K_ExitEdit(object sender, EventArgs e)
        {
            try
            {
                // Same order as the height handler. If any step throws, the new altitude is not
                // written to the block.
                this.Calculate();
                this.ReDrawAirLineEx();
                this.CalcPlanDataEx();

                if (this._CurrentSelected != null)
                {
                    this._CurrentSelected.RouteAlt = this.wProgress平均海拔.K_Progress;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
    }
}
