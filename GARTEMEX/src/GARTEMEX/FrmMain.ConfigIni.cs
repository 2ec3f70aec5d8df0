/*
 * Part of the main form that persists and restores settings, draws and drives the custom minimize,
 * maximize and close picture buttons, loads the map provider in the background and handles mouse
 * movement over the map. LoadConfigIni restores the last map centre, zoom, circle offset, mode and
 * project from the INI file, and SetConfigIni writes these values back. LoadConfig reads battery,
 * map-button and takeoff-guide values from XML files into the shared DataCache.
 * gMapControl_MouseMove shows the terrain altitude under the cursor. While the button is held it
 * drags the marker or polygon in _markerBase or _polygonBase, keeping _list轨迹 and the route grid
 * in step; otherwise it clears those selections and sets the cursor.
 */
using GARTEMEX.Common;
using GARTEMEX.Common.Helper;
using GARTEMEX.Controller.CustomMarkers;
using GARTEMEX.UI;
using GARTEMEX.UI.KControls;
using GMap.Controller.CustomMarkers;
using GMap.Controller.CustomPolygons;
using GMap.NET;
using GMap.NET.WindowsForms;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace GARTEMEX
{
		/// <summary>
	/// 主窗体
	/// </summary>
    public partial class FrmMain : GARTEMEX.UI.KForms.KFrmBase
    {	
        /// <summary>
        /// 读取配置文件
        /// </summary>
        private void LoadConfigIni()
        {
            // Any exception in the block is logged and the remaining settings are skipped, so
            // fields keep whatever values they already held.
            try
            {
                //获取地图最后一次位置的纬度
                string Lat = " " + GARTEMEX.Common.Helper.INIHelper.ReadString(Globals.ConfigPath, "LastData", "Lat", "");
                //获取地图最后一次位置的经度
                string Lng = " " + GARTEMEX.Common.Helper.INIHelper.ReadString(Globals.ConfigPath, "LastData", "Lng", "");
                //获取地图最后一次层级
                string Zoom = " " + GARTEMEX.Common.Helper.INIHelper.ReadString(Globals.ConfigPath, "LastData", "Zoom", "");

                // Each value read above has a leading space, so it is never empty; double.TryParse
                // with default styles allows leading white space, so " 30.5" parses, while a
                // missing key gives " ", which fails to parse and leaves the field unchanged.
                double _lat;
                double _lon;
                if (!string.IsNullOrEmpty(Lat) && !string.IsNullOrEmpty(Lng))
                {
                    // The last point is restored only when both latitude and longitude parse, so a
                    // half-written pair never moves the map.
                    if (double.TryParse(Lat, out _lat) && double.TryParse(Lng, out _lon))
                    {
                        // The strings were written with the current culture's ToString in
                        // SetConfigIni, and TryParse here uses the same culture, so they
                        // round-trip on the same machine.
                        _lastPoint = new GMap.NET.PointLatLng(_lat, _lon);
                    }

                }

                double _zoom;
                if (!string.IsNullOrEmpty(Zoom))
                {
                    // An unparseable zoom keeps the existing _lastZoom instead of resetting it.
                    if (double.TryParse(Zoom, out _zoom))
                    {
                        _lastZoom = _zoom;
                    }
                }

                // Falls back to 100 when the LandPos/Distance key is absent.
                _circleOffset = INIHelper.ReadDouble(Globals.ConfigPath, "LandPos", "Distance", 100);



                // FYMode is written back unchanged by SetConfigIni, so a value loaded here
                // survives a save.
                FYMode = INIHelper.ReadString(Globals.ConfigPath, "LastData", "AutopilotModel", "").ToString();//控制连接工程模式
                projectFile = INIHelper.ReadString(Globals.ConfigPath, "LastData", "ProjectName", "").ToString();
                // Only the file name is shown behind a "..\" prefix; with no project saved,
                // GetFileName of an empty string yields an empty name and the box shows just
                // "..\".
                txt工程目录.Text = "..\\" + Path.GetFileName(projectFile);
                // Applies the stored project path; projectFile keeps the same value for later use
                // by LoadConfig.
                changed工程目录(INIHelper.ReadString(Globals.ConfigPath, "LastData", "ProjectName", "").ToString());
            }
            catch (Exception ex)
            {
                // Errors are logged rather than thrown, so a damaged INI file does not stop the
                // form from opening.
                LogError(ex);
            }
        }

        /// <summary>
        /// 初始化日志列表
        /// </summary>
        private void InitLogData()
        {
            // Builds the three log-grid columns in display order, 60, 150 and 100 pixels wide (310
            // in total), all centred and white.
            List<DataColumn> dataChannel = new List<DataColumn>();
            dataChannel.Add(new DataColumn()
            {
                Caption = "ID", ColumnName = "ID", ColumnWidth = 60, ColumnColor = Color.White,
                Align = ContentAlignment.MiddleCenter
            });
            // Captions come from LanguageHelper for the current language, with the built-in
            // Chinese text as the fallback when no translation is found.
            dataChannel.Add(new DataColumn()
            {
                Caption = LanguageHelper.GetText("T073", Global.CurrentLanguage.Logogram, "名称"), ColumnName = "Name",
                ColumnWidth = 150, ColumnColor = Color.White, Align = ContentAlignment.MiddleCenter
            });
            dataChannel.Add(new DataColumn()
            {
                Caption = LanguageHelper.GetText("T074", Global.CurrentLanguage.Logogram, "大小"), ColumnName = "Size",
                ColumnWidth = 100, ColumnColor = Color.White, Align = ContentAlignment.MiddleCenter
            });
            // Assigning the whole list at once replaces any columns the grid held before.
            listGrid日志列表.Columns = dataChannel;
        }

        /// <summary>
        /// 保存配置文件
        /// </summary>
        private void SetConfigIni()
        {
            // Keys are written one at a time, so if a later value throws (for example the
            // baud-rate item), the keys already written stay saved.
            try
            {
                // The map type is stored as its ToString text.
                INIHelper.WriteString(Globals.ConfigPath, "LastData", "MyMapType", GARTEMEX.Command.DataCache.DataCache.MyMapType.ToString());//写入地图类型
                // The centre is saved only when the map has a real position; an Empty position
                // would otherwise overwrite the last good coordinates read by LoadConfigIni.
                if (gMapControl.Position != PointLatLng.Empty)
                {
                    INIHelper.WriteString(Globals.ConfigPath, "LastData", "Lat", gMapControl.Position.Lat.ToString());
                    INIHelper.WriteString(Globals.ConfigPath, "LastData", "Lng", gMapControl.Position.Lng.ToString());
                }

                // Zoom is always written, even when the position was skipped.
                INIHelper.WriteString(Globals.ConfigPath, "LastData", "Zoom", gMapControl.Zoom.ToString());
                INIHelper.WriteString(Globals.ConfigPath, "LastData", "SoundChoice", GARTEMEX.Command.DataCache.DataCache.Sound.ToString());
                INIHelper.WriteString(Globals.ConfigPath, "LastData", "AutopilotModel", FYMode);//保存任务模式
                // K_SelectedItem.ToString supplies the stored text, so the saved value depends on
                // how that item formats itself.
                INIHelper.WriteString(Globals.ConfigPath, "LastData", "BaudRate", wcboBaudRate.K_SelectedItem.ToString());
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        #region  窗体按钮事件

        /// <summary>
        /// Shared MouseDown handler for the three title-bar pictures; the picture's Tag (1, 2 or 3)
        /// picks which one gets the opaque pressed colour.
        /// </summary>
        private void pic1_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                PictureBox pb = sender as PictureBox;
                // Convert.ToInt32 returns 0 for a null Tag, which falls to the default case and
                // leaves colours alone.
                switch (Convert.ToInt32(pb.Tag))
                {
                    case 1:
                        pic1.BackColor = System.Drawing.Color.FromArgb(0, 77, 122);
                        break;
                    case 2:
                        pic2.BackColor = System.Drawing.Color.FromArgb(0, 77, 122);
                        break;
                    case 3:
                        pic3.BackColor = System.Drawing.Color.FromArgb(0, 77, 122);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Clears all three pictures rather than only the sender, so no pressed colour is left
        /// behind whichever button was released.
        /// </summary>
        private void pic1_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                pic3.BackColor = System.Drawing.Color.Transparent;
                pic2.BackColor = System.Drawing.Color.Transparent;
                pic1.BackColor = System.Drawing.Color.Transparent;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        //最小最大关闭按钮点击事件
        private void pic3_MouseClick(object sender, MouseEventArgs e)
        {
            // Tag 1 minimizes, 2 toggles maximize against the current K_IsMaximized state, and 3
            // closes the form.
            PictureBox pb = sender as PictureBox;
            switch (Convert.ToInt32(pb.Tag))
            {
                case 1:
                    this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
                    break;
                case 2:
                    this.MaximizeWindow(!this.K_IsMaximized);
                    break;
                case 3:
                    this.Close();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Hover uses the same blue as the pressed state but with alpha 70 of 255, so it shows
        /// lighter than the pressed colour.
        /// </summary>
        private void pic1_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pb = sender as PictureBox;
            switch (Convert.ToInt32(pb.Tag))
            {
                case 1:
                    pic1.BackColor = System.Drawing.Color.FromArgb(70, 0, 77, 122);
                    break;
                case 2:
                    pic2.BackColor = System.Drawing.Color.FromArgb(70, 0, 77, 122);
                    break;
                case 3:
                    pic3.BackColor = System.Drawing.Color.FromArgb(70, 0, 77, 122);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Resets every picture, as in MouseUp, so moving quickly between buttons leaves no stale
        /// highlight.
        /// </summary>
        private void pic1_MouseLeave(object sender, EventArgs e)
        {
            pic3.BackColor = System.Drawing.Color.Transparent;
            pic2.BackColor = System.Drawing.Color.Transparent;
            pic1.BackColor = System.Drawing.Color.Transparent;
        }

        private void pnlBtnBack_Paint(object sender, PaintEventArgs e)
        {
            // Draws a one-pixel top border the full width of the form in the form border colour.
            e.Graphics.DrawLine(new System.Drawing.Pen(this.K_FormBorderColor), new Point(0, 0), new Point(this.Width, 0));

            // Two vertical separators at x = 37 and x = 74, 29 pixels tall, split the strip into
            // 37-pixel-wide slots.
            using (Pen p = new System.Drawing.Pen(System.Drawing.Color.FromArgb(0, 77, 122)))
            {
                e.Graphics.DrawLine(p, new Point(37, 0), new Point(37, 29));

                e.Graphics.DrawLine(p, new Point(74, 0), new Point(74, 29));
            }
        }
        #endregion

        /// <summary>
        /// Loads settings from XML into DataCache and the UI; each section catches its own errors
        /// so one bad file does not block the others.
        /// </summary>
        public void LoadConfig()
        {
            try
            {
                // Re-entrancy guard: a nested call made while loading is still running returns at
                // once.
                if (_isUpdating)
                    return;

                // The flag is cleared in finally, so an exception cannot leave later loads
                // blocked.
                _isUpdating = true;

                #region 加载设置值

                #region 电池电压

                try
                {
                    // Called before XElement.Load so the battery file path and content are checked
                    // first.
                    GARTEMEX.Common.Helper.XMLHelper.CheckPathAndFile(GARTEMEX.Common.ConfigHelper.ConfigPathBattery, GARTEMEX.Common.ConfigHelper.StrBattery);
                    // Creates the battery holder on first use, so the assignments below never hit
                    // a null object.
                    if (GARTEMEX.Command.DataCache.DataCache.KDCASBattary == null)
                    {
                        GARTEMEX.Command.DataCache.DataCache.KDCASBattary = new GARTEMEX.Command.DataCache.DCASBattary();
                    }
                    // If XElement.Load or a Double.Parse below throws, the inner catch logs it and
                    // the values not yet read (alarm voltage, capacity) keep their previous
                    // values.
                    XElement xmlRbattery = XElement.Load(GARTEMEX.Common.ConfigHelper.ConfigPathBattery);
                    if (xmlRbattery != null)
                    {
                        // A missing element leaves the matching battery value untouched; only
                        // present elements are parsed.
                        XElement xmlRFullVoltage = xmlRbattery.Element(GARTEMEX.Common.ConfigHelper.StrFullVoltage);
                        if (xmlRFullVoltage != null)
                        {
                            GARTEMEX.Command.DataCache.DataCache.KDCASBattary.KFullVoltage = Double.Parse(xmlRFullVoltage.Value);
                        }
                        xmlRFullVoltage = xmlRbattery.Element(GARTEMEX.Common.ConfigHelper.StrAlarmVoltage);
                        if (xmlRFullVoltage != null)
                        {
                            GARTEMEX.Command.DataCache.DataCache.KDCASBattary.KAlarmVoltage = Double.Parse(xmlRFullVoltage.Value);
                        }
                        xmlRFullVoltage = xmlRbattery.Element(GARTEMEX.Common.ConfigHelper.StrBatteryCapacity);
                        if (xmlRFullVoltage != null)
                        {
                            GARTEMEX.Command.DataCache.DataCache.KDCASBattary.KBatteryCapacity = Double.Parse(xmlRFullVoltage.Value);
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogError(ex);
                }

                #endregion

                #region 工程文件

                try
                {
                    // Re-applies the project path read by LoadConfigIni; when projectFile is null
                    // the current directory state is kept.
                    if (projectFile != null)
                    {
                        changed工程目录(projectFile);
                    }
                }
                catch (Exception ex)
                {
                    LogError(ex);
                }

                #endregion

                #region 缓冲区距离

                string stringBufferDistance = GARTEMEX.Common.Helper.XMLHelper.QueryElementValue(GARTEMEX.Common.ConfigHelper.ConfigPathOther, "GCS", GARTEMEX.Common.ConfigHelper.StrBufferDistance);

                #endregion

                #region 地图工具按钮
                string stringMapButton = GARTEMEX.Common.Helper.XMLHelper.QueryElementValue(GARTEMEX.Common.ConfigHelper.ConfigPathOther, "GCS", GARTEMEX.Common.ConfigHelper.StrMapButton);
                // An empty value means 0; otherwise TryParse writes straight into the cache field,
                // and a failed parse also sets it to 0.
                if (stringMapButton == "")
                {
                    GARTEMEX.Command.DataCache.DataCache.KDCASMapButton = 0;
                }
                else
                {
                    Int32.TryParse(stringMapButton, out GARTEMEX.Command.DataCache.DataCache.KDCASMapButton);
                }
                //航线飞行
                btn航线飞行.K_Text = GARTEMEX.Common.Helper.XMLHelper.QueryElementValue(GARTEMEX.Common.ConfigHelper.ConfigPathOther, "GCS", GARTEMEX.Common.ConfigHelper.StrMapButtonText);

                #endregion

                // Only the exact text "T" turns the takeoff guide on; any other value, including
                // lowercase "t", turns it off.
                Global.IsOpenTakeoffGuide = GARTEMEX.Common.Helper.XMLHelper.QueryElementValue(GARTEMEX.Common.ConfigHelper.ConfigPathOther, "GCS", GARTEMEX.Common.ConfigHelper.StrIsOpenTOGuide) == "T";  //是否开启起飞引导引导

                #endregion
            }
            catch (Exception ex)
            {
                // Covers the sections without their own try, such as the map-button and
                // takeoff-guide reads.
                LogError(ex);
            }
            finally
            {
                _isUpdating = false;
            }
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread; it waits one second and then switches the map to
        /// the provider named by _curMapProvider.
        /// </summary>
        private void bgw加载地图_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // With no provider name set, the map keeps its current provider.
                if (!string.IsNullOrEmpty(_curMapProvider))
                {
                    System.Threading.Thread.Sleep(1000);
                    // A name not found in MyMapProviders lands in the catch and is only logged.
                    gMapControl.MapProvider = MyMapProviders[_curMapProvider];
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 修改鼠标状态
        /// </summary>
        /// <param name="cur"></param>
        private void SetCursor(Cursor cur)
        {
            // Setting the cursor only when it changes avoids reassigning it on every mouse-move
            // event.
            if (gMapControl.Cursor != cur)
            {
                gMapControl.Cursor = cur;
            }
        }

		/// <summary>
        /// 鼠标移动监听
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gMapControl_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // The raw map coordinate p is used for dragging; a corrected copy is used only for
                // the terrain lookup.
                PointLatLng p = gMapControl.FromLocalToLatLng(e.X, e.Y);

                PointLatLng p_CorrectOffset = PointLatLngDevOffset(p);
                // The elevation is looked up at the offset-removed point and shown rounded to
                // whole metres, so 123.6 is shown as "ASML 124  m".
                Double z = GARTEMEX.Utilities.srtm.getAltitude(p_CorrectOffset.Lat, p_CorrectOffset.Lng, 16.0).alt;
                lbl_srtm_alt.Text = "ASML " + z.ToString("f0") + "  m";

                #region 鼠标移动时相关事件

                //鼠标按下
                if (_isMouseDown)
                {
                    // In hand mode no dragging happens, but the altitude label above has already
                    // been updated.
                    if (PublicMothod.IsHand)
                        return;
                    //判断是否点击在Maker
                    double d_lat = _mouseStart.Lat - p.Lat;
                    // The deltas are measured from the previous move event, because _mouseStart is
                    // reset to p further down; moving from 30.0010 to 30.0000 gives d_lat =
                    // 0.0010.
                    double d_lng = _mouseStart.Lng - p.Lng;
                    if (_markerBase != null)//航点绘制
                    {
                        if (_markerBase is GARTEMEX.Controller.CustomMarkers.GMapMarkerImage)
                        {
                            if (_curDrawType == FrmMain.DrawType.DrawWaypoint)
                            {
                                if (this._mouseWaypoint != PointLatLng.Empty)
                                {
                                    // The drag is applied only when both the latitude and the
                                    // longitude of _mouseWaypoint differ from _mouseStart.
                                    if (this._mouseWaypoint.Lat != _mouseStart.Lat && this._mouseWaypoint.Lng != _mouseStart.Lng)//作用和MouseMove中一样，添加航点是不会触发这个地方
                                    {
                                        // The track is locked so its latitude, longitude and
                                        // altitude are changed together for any other user of the
                                        // list.
                                        lock (_list轨迹)
                                        {
                                            if (_list轨迹 != null && _list轨迹.Count > 0 && CurrentPointIndex > -1 && _list轨迹.Count - CurrentPointIndex - 1 < _list轨迹.Count)
                                            {
                                                _list轨迹[CurrentPointIndex].Lat = p.Lat;
                                                _list轨迹[CurrentPointIndex].Lng = p.Lng;
                                                // In elevation mode 2, waypoints not flagged IsATO
                                                // get terrain height plus their ATO offset, so
                                                // terrain 120 m with ATO 50 gives Alt 170.
                                                if (GARTEMEX.Common.Extensions.ToInt(wcbo高程应用.K_SelectedItem.Value) == 2 && !_list轨迹[CurrentPointIndex].IsATO)//仅在相对高程模式下阻止索引为0的元素被点击之后修改高度值
                                                {
                                                    _list轨迹[CurrentPointIndex].Alt = z + _list轨迹[CurrentPointIndex].ATO;
                                                }
                                            }
                                        }
                                        // Mode 1 needs a reference point; without one a hint is
                                        // shown and the handler returns before the marker moves
                                        // and before _mouseStart is updated.
                                        if (GARTEMEX.Common.Extensions.ToInt(wcbo高程应用.K_SelectedItem.Value) == 1)
                                        {
                                            if (_refPointLatLngAlt == null)
                                            {
                                                ShowOperateHint(LanguageHelper.GetText("T088", Global.CurrentLanguage.Logogram, "当前未设置参考点，无法进行地形检测！"), false);
                                                return;
                                            }
                                            TerrainDetectionProcess(overlayWayPointBadLine, ref _list轨迹, _refPointLatLngAlt, 50, false);
                                        }
                                        // The marker is moved by the deltas after the track has
                                        // been updated; its parent polygon is then re-projected so
                                        // the route line follows it.
                                        _markerBase.MouseMove(_isMouseDown, p, d_lat, d_lng);
                                        if (_markerBase.ParentPolygon != null) gMapControl.UpdatePolygonLocalPosition(_markerBase.ParentPolygon);
                                    }
                                }
                                // Runs for every waypoint-mode drag event, even when the guard
                                // above skipped the move, keeping the count and remaining distance
                                // current.
                                listWaypointNum = pointLineControl航线.DataSource.Count;
                                // Remaining distance is measured from _lastFlyPoint to the
                                // aircraft's current point with the display offset added.
                                CalcRemainingDistance(_lastFlyPoint, PointLatLngAddOffset(fyLinkData.CurPoint));//在拖动航点时，显示剩余距离
                            }
                        }
                        else if (_markerBase is GMap.Controller.CustomMarkers.GMapMarkerCircleSmall)
                        {
                            if (this._mouseWaypoint != PointLatLng.Empty)
                            {
                                if (this._mouseWaypoint.Lat != _mouseStart.Lat && this._mouseWaypoint.Lng != _mouseStart.Lng)
                                {
                                    _markerBase.MouseMove(_isMouseDown, p, d_lat, d_lng);
                                    if (_markerBase.ParentPolygon != null) gMapControl.UpdatePolygonLocalPosition(_markerBase.ParentPolygon);
                                }
                            }
                        }
                        else if (_markerBase is GARTEMEX.Controller.CustomMarkers.GMapMarkerTriangleSmall)//拖动起降点
                        {
                            if (this._mouseWaypoint != PointLatLng.Empty)
                            {
                                if (this._mouseWaypoint.Lat != _mouseStart.Lat && this._mouseWaypoint.Lng != _mouseStart.Lng)
                                {
                                    // Takeoff/landing markers also receive their Tag as a
                                    // List<int>; if Tag holds another type, the as cast passes
                                    // null.
                                    _markerBase.MouseMove(_isMouseDown, p, d_lat, d_lng, _markerBase.Tag as List<int>);
                                    if (_markerBase.ParentPolygon != null) gMapControl.UpdatePolygonLocalPosition(_markerBase.ParentPolygon);
                                }
                            }
                        }
                        else if (_markerBase is GMap.Controller.CustomMarkers.GmapMakerCircleByCenter)//任务中心点绘制绘制
                        {
                            // The task-centre marker moves only in fall-point drawing mode and
                            // only while canMoveFallPoint is true; its parent polygon is not
                            // refreshed here.
                            if (_curDrawType == FrmMain.DrawType.DrawFallPoint)
                            {
                                if (this._mouseWaypoint != PointLatLng.Empty)
                                {
                                    if (this._mouseWaypoint.Lat != _mouseStart.Lat && this._mouseWaypoint.Lng != _mouseStart.Lng)
                                    {
                                        if (FrmMain.canMoveFallPoint == true)
                                        {
                                            _markerBase.MouseMove(_isMouseDown, p, d_lat, d_lng);
                                        }
                                    }
                                }
                            }
                        }
                        else if (_markerBase is GARTEMEX.Controller.CustomMarkers.GMapMarkerCircleSmallEx)//飞行器飞机状态托动飞机marker
                        {
                            // This marker moves on every drag event without the waypoint guard or
                            // a polygon refresh.
                            _markerBase.MouseMove(_isMouseDown, p, d_lat, d_lng);
                        }
                        else
                        {

                            // For all other marker types, canMoveFallPoint decides whether the
                            // marker moves, but the parent polygon is re-projected either way.
                            if (FrmMain.canMoveFallPoint == true)
                            {
                                _markerBase.MouseMove(_isMouseDown, p, d_lat, d_lng);
                            }

                            if (_markerBase.ParentPolygon != null) gMapControl.UpdatePolygonLocalPosition(_markerBase.ParentPolygon);
                            // While the centre marker is dragged, the landing-point boxes show the
                            // fall point with the display offset removed, matching the coordinates
                            // the user enters.
                            if (_markerBase is GMap.Controller.CustomMarkers.GMapMarkerCircleCenter && this.fallPointModel != null)//在中心点缩放的时候实时的修改任务模备降点经纬度坐标值
                            {

                                txtLng降落点.K_Value = PointLatLngDevOffset(fallPointModel.FallPoint).Lng;
                                txtLat降落点.K_Value = PointLatLngDevOffset(fallPointModel.FallPoint).Lat;
                            }
                        }
                    }
                    else if (_polygonBase != null)
                    {
                        // Dragging a polygon sets ifdraw and moves the whole shape by the same
                        // deltas, then re-projects it.
                        ifdraw = true;
                        _polygonBase.MouseMove(_isMouseDown, p, d_lat, d_lng);
                        gMapControl.UpdatePolygonLocalPosition(_polygonBase);
                        if (_polygonBase is GMapRect)//区域面积绘制
                        {
                            // Rectangles report their area through GetArea(true), and dotted
                            // rectangles through their own GetArea, so the area readout updates
                            // live.
                            SetArea(((GMapRect)_polygonBase).GetArea(true));
                        }
                        if (_polygonBase is GARTEMEX.Controller.CustomPolygons.GmapDottedRect)
                        {
                            SetArea(((GARTEMEX.Controller.CustomPolygons.GmapDottedRect)_polygonBase).GetArea());
                        }
                    }

                    // Makes the next event's deltas incremental; without this the offset from the
                    // press point would be applied again on every move and shapes would run ahead
                    // of the cursor.
                    _mouseStart = p;

                    //拖动航点完成时，自动加载航点
                    if (_isOnMarker)
                    {
                        // Because _mouseStart now equals p, this check compares the dragged
                        // waypoint with the current cursor position.
                        if (_curDrawType == FrmMain.DrawType.DrawWaypoint)
                        {
                            if (this._mouseWaypoint != PointLatLng.Empty)
                            {
                                if (this._mouseWaypoint.Lat != _mouseStart.Lat && this._mouseWaypoint.Lng != _mouseStart.Lng)
                                {
                                    if (pointLineControl航线.DataSource != null && CurrentPointIndex > -1 && CurrentPointIndex < pointLineControl航线.DataSource.Count)
                                    {
                                        // Grid rows hold 1-based IDs, so the row is written only
                                        // when it lines up with the track index, for example index
                                        // 2 with ID 3.
                                        if (pointLineControl航线.DataSource[CurrentPointIndex].ID == CurrentPointIndex + 1)
                                        {
                                            pointLineControl航线.DataSource[CurrentPointIndex].Latitude = p.Lat.ToStr();
                                            pointLineControl航线.DataSource[CurrentPointIndex].Longitude = p.Lng.ToStr();
                                            // Height is copied from the track after the altitude
                                            // recalculation above, as a whole number.
                                            pointLineControl航线.DataSource[CurrentPointIndex].Height = _list轨迹[CurrentPointIndex].Alt.ToInt();
                                            // This branch reads the elevation mode from
                                            // DataCache.ElevationApplication, while the drag code
                                            // above reads it from the wcbo高程应用 combo box.
                                            switch (GARTEMEX.Command.DataCache.DataCache.ElevationApplication)
                                            {
                                                case 1:
                                                    if (_refPointLatLngAlt == null)
                                                    {
                                                        ShowOperateHint(LanguageHelper.GetText("T088", Global.CurrentLanguage.Logogram, "当前未设置参考点，无法进行地形检测！"), false);
                                                        return;
                                                    }
                                                    TerrainDetectionProcess(overlayWayPointBadLine, ref _list轨迹, _refPointLatLngAlt, 50, false);
                                                    break;
                                                case 2:
                                                    // Mode 2 applies terrain following to the grid and
                                                    // the track with the _limitHeight limit.
                                                    TerrainFollowingPointControlCorrect(ref pointLineControl航线, ref _list轨迹, _limitHeight);
                                                    break;
                                            }
                                            // Repaints the grid so the edited row shows at once.
                                            pointLineControl航线.Invalidate();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else//鼠标未按下
                {
                    // With the button up and the cursor off any marker, the selected marker is
                    // dropped so a later press cannot drag it.
                    if (!_isOnMarker) _markerBase = null;
                    // While a polygon is being drawn, cursor and selection handling is skipped
                    // entirely.
                    if (_curDrawType != DrawType.DrawPolygon)
                    {
                        if (_polygonBase == null)
                        {
                            CheckCursor();
                        }
                        else
                        {
                            // When the cursor leaves the selected polygon it is deselected; the
                            // cursor is reset unless the polygon is the selected task model's
                            // rectangle.
                            if (this._polygonBase != null && !this._polygonBase.IsInside(p))
                            {
                                if (_polygonBase is GMapRect && this._CurrentSelected != null && this._CurrentSelected.model != null && this._CurrentSelected.model.DrawPolygon != null &&
                                    ((GMapRect)_polygonBase) == this._CurrentSelected.model.DrawPolygon)//查看是否点击的是任务模型的矩形
                                {

                                }
                                else
                                {
                                    CheckCursor();
                                }
                                _polygonBase = null;
                            }
                            if (this._polygonBase != null)
                            {
                                // Inside the task model's rectangle, CheckSideline tests the point
                                // against the rectangle's edges.
                                if (_polygonBase is GMapRect && this._CurrentSelected != null && this._CurrentSelected.model != null && ((GMapRect)_polygonBase) == this._CurrentSelected.model.DrawPolygon)//查看是否点击的是任务模型的矩形
                                {
                                    this._polygonBase.CheckSideline(p);
                                }
                            }
                        }
                        if (_markerBase != null)
                        {
                            // Cursor choice: centre markers show Arrow when they cannot move, a
                            // movable circle centre or a fixed image marker shows Hand, and
                            // anything else shows SizeAll, so a movable image marker gets SizeAll.
                            if (FrmMain.canMoveFallPoint == false && (_markerBase is GMap.Controller.CustomMarkers.GMapMarkerCircleCenter || _markerBase is GMap.Controller.CustomMarkers.GmapMakerCircleByCenter)) SetCursor(Cursors.Arrow);
                            else if (FrmMain.canMoveFallPoint == true && _markerBase is GMap.Controller.CustomMarkers.GMapMarkerCircleCenter) SetCursor(Cursors.Hand);
                            else if (FrmMain.canMoveFallPoint == false && _markerBase is GARTEMEX.Controller.CustomMarkers.GMapMarkerImage) SetCursor(Cursors.Hand);
                            else SetCursor(Cursors.SizeAll);
                        }
                    }

                }
                #endregion
            }
            catch (Exception ex)
            {
                // Errors are written to the debug output as well as the log, and the event ends
                // without rethrowing.
                Debug.WriteLine(ex);
                LogError(ex);
            }
        }
    }
}
