/*
 * Manages flight-plan and waypoint files for the main form and shows their points on the map and
 * in the waypoint panels and grid. The folder checks resolve each working directory from
 * DataCache.KDCASFilePath, falling back to a default under the startup or project folder, and each
 * file method calls them before it builds a path. Plans are saved and loaded as line-based .pla
 * files for one plan or as a one-line JSON list for several, and waypoints are loaded from .wpt
 * files through a file dialog. Loaded points go into _list轨迹, which DrawAirLineAndMarker turns
 * into _route轨迹 and _lstMarker轨迹 on the waypoint overlay, all sharing one zero-based index. Edits
 * made in a waypoint panel flow back through the ExitEdit handlers into the route, its markers and
 * _list轨迹 at that index.
 */
using GARTEMEX.ChildForms;
using GARTEMEX.Command.DataCache;
using GARTEMEX.Command.SerializationAbout;
using GARTEMEX.Common;
using GARTEMEX.Controller.CustomMarkers;
using GARTEMEX.Controller.MapControl;
using GARTEMEX.UI;
using GARTEMEX.UI.KControls;
using GARTEMEX.UI.KControls.KPanels;
using GARTEMEX.UI.KForms;
using GMap.NET;
using GMap.NET.Projections;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using GMap.Utilities;
using log4net;
using log4net.Core;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Timers;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace GARTEMEX
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public partial class FrmMain : KFrmBase
    {
        #region 规划路线相关

        #region 新增添文件保存路径源码
        /// <summary>
        /// 检测Plan文件夹是否存在，没有则创建
        /// </summary>
        private void CheckPlanFolderPath()
        {
            try
            { 
                // The configured path wins; the startup-folder default is used only when the
                // configured value is null or empty.
                path4PlanFile = DataCache.KDCASFilePath.KPathAirLine; 
                if (string.IsNullOrEmpty(path4PlanFile)) { path4PlanFile = System.Windows.Forms.Application.StartupPath + "\\Plan"; }
                // CreateDirectory also creates any missing parent folders; on an exception
                // path4PlanFile keeps whatever was assigned before the failure.
                if (!Directory.Exists(path4PlanFile)) Directory.CreateDirectory(path4PlanFile);
            }
            catch (Exception ex){ LogError(ex); }
        }
        /// <summary>
        /// 检测waypoint文件夹是否存在，没有则创建
        /// </summary>
        private void CheckWtpFolderPath()
        {
            try
            { 
                pathWptFile = DataCache.KDCASFilePath.kPathWpt;
                // Same pattern as the plan folder, with a waypoint subfolder of the startup folder
                // as the default.
                if (string.IsNullOrEmpty(pathWptFile)) { pathWptFile = System.Windows.Forms.Application.StartupPath + "\\waypoint"; }
                if (!Directory.Exists(pathWptFile)) Directory.CreateDirectory(pathWptFile);
            }
            catch (Exception ex){ LogError(ex); }
        }
        /// <summary>
        /// 检测Data配置文件夹是否存在，没有则创建
        /// </summary>
        private void CheckDataFolderPath()
        {
            try
            { 
                pathDataFile = DataCache.KDCASFilePath.kPathData;    
                if ( string.IsNullOrEmpty(pathDataFile)) 
                {
                    // Unlike the plan and waypoint folders, this default sits under projectFile
                    // rather than the application startup folder.
                    pathDataFile = projectFile + "\\config";
                }
                if (!Directory.Exists(pathDataFile)) Directory.CreateDirectory(pathDataFile);
            }
            catch (Exception ex){ LogError(ex); }
        }
        /// <summary>
        /// 检测fylg-POS文件夹是否存在，没有则创建
        /// </summary>
        private void CheckFylgPosFolderPath()
        {
            try
            {
                pathFylgPosFile = DataCache.KDCASFilePath.kPathFylgPos;
                if (string.IsNullOrEmpty(pathFylgPosFile))
                {
                    // Also defaults under projectFile; any failure is only logged, so callers get
                    // no signal that the folder is missing.
                    pathFylgPosFile = projectFile+ "\\fylg-POS";
                }
                if (!Directory.Exists(pathFylgPosFile)) Directory.CreateDirectory(pathFylgPosFile);
            }
            catch (Exception ex){ LogError(ex); }
        }


        /// <summary>
        /// 保存航线规划文件
        /// </summary>
        /// <param name="model">参数值</param>
        /// <param name="fileName">保存文件名称</param>
        /// <returns></returns>
        private bool SavePlanFile(PlanParaModel model, string fileName = "")
        {
            try
            {
                CheckPlanFolderPath();
                // A plan with no name or no points is not written and the method reports false,
                // after logging the name.
                if (string.IsNullOrEmpty(model.PlanName) || (model.Points == null || model.Points.Count == 0))
                {
                    LogInfo(string.Format("【保存规划】：name = {0}",model.PlanName));
                    return false;
                }
                if (string.IsNullOrEmpty(fileName))
                {
                    // The default name is a timestamp to the second plus the .pla extension;
                    // FileMode.Create below replaces any file that already has this name.
                    fileName = path4PlanFile + "\\" + DateTime.Now.ToString("yyyMMdd_HHmmss") + ".pla";
                }
                else
                {
                    // A caller-supplied name is treated as relative to the plan folder, so it
                    // should not include a directory.
                    fileName = path4PlanFile + "\\" + fileName;
                }
                if (fileName != "")
                {
                    FileStream fs = new FileStream(fileName, FileMode.Create);
                    StreamWriter sw = new StreamWriter(fs);

                    // The line order from here must match the order LoadPlanFile reads in: header,
                    // name, direction, angle, home, single trip, takeoff index, seven model
                    // values, then the points.
                    sw.WriteLine("[Plan Infomation]");
                    sw.WriteLine(model.PlanName);
                    sw.WriteLine(model.Startdirect);
                    sw.WriteLine(model.RotateAngle);

                    double lat = 0, lng = 0;
                    // Home is written as 0,0 when there is no home marker or its position is
                    // empty; otherwise the position first passes through PointLatLngDevOffset.
                    if (model.HomeMarker != null)
                    {
                        if (model.HomeMarker.Position != PointLatLng.Empty)
                        {
                            PointLatLng pnt = PointLatLngDevOffset(model.HomeMarker.Position);
                            lat = pnt.Lat;
                            lng = pnt.Lng;
                        }
                    }
                    // Home coordinates use the invariant culture so the decimal point is always a
                    // period, which the loader's invariant parse of this line expects.
                    sw.WriteLine(lat.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + lng.ToString(System.Globalization.CultureInfo.InvariantCulture));

                    // These two values come from the form's controls rather than from the model,
                    // so the file captures the UI state at save time.
                    sw.WriteLine(txt单次航程.K_Value);
                    sw.WriteLine(cbo起飞航线.K_SelectidIndex);
                    sw.WriteLine(model.str相机型号);
                    sw.WriteLine(model.i飞行模式);
                    sw.WriteLine(model.d地面分辨率);
                    sw.WriteLine(model.d旁向重叠率);
                    sw.WriteLine(model.d航向重叠率);
                    sw.WriteLine(model.d拍摄高程);
                    sw.WriteLine(model.d航线高度);
                    sw.WriteLine(model.d巡航速度);
                    sw.WriteLine(model.d转弯缓冲距离);
                    // Point numbering is one-based and independent of i, so a point that throws is
                    // skipped without leaving a gap in the numbers.
                    int index = 1;
                    for (int i = 0; i < model.Points.Count; i++)
                    {
                        try
                        {
                            // Produces lines such as "01=30.5,120.25"; the "00" format pads to two
                            // digits only, so the hundredth point is written as "100=...".
                            string location = index.ToString("00") + "=" + model.Points[i].Lat.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + model.Points[i].Lng.ToString(System.Globalization.CultureInfo.InvariantCulture);
                            sw.WriteLine(location);
                            index++;
                        }
                        catch (Exception exp) { continue; }
                    }
                    // Flushing then closing the writer also closes the underlying FileStream.
                    sw.Flush();
                    sw.Close();
                    return true;
                }
                return false;
            }
            catch (Exception ex) { LogError(ex); return false; }
        }

        /// <summary>
        /// 加载航线规划文件
        /// </summary>
        /// <param name="model">出参-规划参数</param>
        /// <returns></returns>
        public bool LoadPlanFile(out PlanParaModel model)
        {
            //初始化输出值
            model = new PlanParaModel() 
            {
                PlanName = "",
                Points = new List<PointLatLng>(),
                Startdirect = 1,
                RotateAngle = 0,
                HomePos = PointLatLng.Empty,
                i起飞航线=-1
            };

            try
            {
                CheckPlanFolderPath();
                // The form's top-most state is turned off so the file dialog is not hidden behind
                // it; the finally block turns it back on on every exit path.
                SetShowFrom4TopMost(false);
                OpenFileDialog _OpenFile = new OpenFileDialog();
                _OpenFile.InitialDirectory = path4PlanFile;//获得程序路径
                _OpenFile.Filter = "(*.pla)|*.pla";
                _OpenFile.ShowDialog();

                // A cancelled dialog leaves FileName empty, so the method still returns true with
                // the default model, including i起飞航线 of -1.
                if (_OpenFile.FileName != "")
                {
                    FileStream fs = new FileStream(_OpenFile.FileName, FileMode.Open);
                    StreamReader sr = new StreamReader(fs);
                    // Skips the "[Plan Infomation]" header line.
                    sr.ReadLine();
                    model.PlanName = sr.ReadLine();
                    //调整方向
                    string startdirectStr = sr.ReadLine();
                    // The direction, angle, home and single-trip values are required: a parse
                    // failure returns false and leaves the model partly filled.
                    if (!int.TryParse(startdirectStr, out model.Startdirect)) return false;
                    //旋转角度
                    string rotateAngleStr = sr.ReadLine();
                    if (!double.TryParse(rotateAngleStr, out model.RotateAngle)) return false;
                    //启航点
                    string home = sr.ReadLine();
                    double lat = 0, lng = 0;
                    if (string.IsNullOrEmpty(home)) return false;
                    string[] ss = home.Split(',');
                    // Home needs at least two comma-separated parts parsed with the invariant
                    // culture, matching how SavePlanFile writes it; for example "30.5,120.25"
                    // gives lat 30.5, lng 120.25.
                    if (!(ss.Length >= 2 && double.TryParse(ss[0], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out lat) && double.TryParse(ss[1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out lng))) return false;
                    model.HomePos = new PointLatLng(lat, lng);
                    //单程航时
                    string dancenghangchengStr = sr.ReadLine();
                    double dancenghangcheng;
                    if (!double.TryParse(dancenghangchengStr, out dancenghangcheng)) return false;
                    // The single-trip value goes straight into the form control rather than into
                    // the model.
                    txt单次航程.K_Value = dancenghangcheng;

                    //起飞航线
                    string startModeIndexStr = sr.ReadLine();
                    // From here on parse failures are tolerated, but TryParse writes 0 on failure,
                    // so a bad takeoff line replaces the -1 default with 0.
                    int.TryParse(startModeIndexStr, out model.i起飞航线);
                    //相机型号
                    model.str相机型号 = sr.ReadLine();
                    //飞行模式
                    string iModelStr = sr.ReadLine();
                    int.TryParse(iModelStr, out model.i飞行模式);
                    //理论地面分辨率（厘米）
                    string d地面分辨率Str = sr.ReadLine();
                    // Missing lines also parse as failures, so an older file with fewer lines
                    // loads with these values set to 0.
                    double.TryParse(d地面分辨率Str, out model.d地面分辨率);
                    //旁向重叠率
                    string txt旁向重叠Str = sr.ReadLine();
                    double.TryParse(txt旁向重叠Str, out model.d旁向重叠率);
                    //航线重叠率
                    string txt航向重叠Str = sr.ReadLine();
                    double.TryParse(txt航向重叠Str, out model.d航向重叠率);
                    //拍摄高程（米）
                    string txt拍摄高程Str = sr.ReadLine();
                    double.TryParse(txt拍摄高程Str, out model.d拍摄高程);
                    //航线高度（米）
                    string 航线高度Str = sr.ReadLine();
                    double.TryParse(航线高度Str, out model.d航线高度);
                    //巡航速度
                    string 巡航速度Str = sr.ReadLine();
                    double.TryParse(巡航速度Str, out model.d巡航速度);
                    //转弯缓冲距离
                    string 转弯缓冲距离Str = sr.ReadLine();
                    double.TryParse(转弯缓冲距离Str, out model.d转弯缓冲距离);

                    //航点集合
                    while (!sr.EndOfStream)
                    {
                        string dataStr = sr.ReadLine();
                        // Takes the text after the first '='; with no '=', IndexOf gives -1 and
                        // the whole line is used. "03=30.5,120.25" becomes ["30.5", "120.25"].
                        string[] data2 = dataStr.Substring(dataStr.IndexOf('=') + 1).Split(',');
                        PointLatLng tempPoint = new PointLatLng();
                        // A point line with fewer than two parts or bad numbers throws here, the
                        // catch returns false, and the points read so far stay in the model.
                        tempPoint.Lat = double.Parse(data2[0], System.Globalization.CultureInfo.InvariantCulture);
                        tempPoint.Lng = double.Parse(data2[1], System.Globalization.CultureInfo.InvariantCulture);
                        model.Points.Add(tempPoint);
                    }

                    sr.Close();
                }
                _OpenFile = null;
                // True covers both a completed load and a cancelled dialog; callers can tell them
                // apart only by the model's contents.
                return true;
            }
            catch (Exception ex) { LogError(ex); return false; }
            finally{ SetShowFrom4TopMost(true); }
        }

        /// <summary>
        /// 保存航线规划文件（多航线）
        /// </summary>
        /// <param name="modelList">参数值</param>
        /// <param name="fileName">保存文件名称</param>
        /// <returns></returns>
        private bool SavePlanFileEx(List<PlanParaModel> modelList, string fileName = "")
        {
            try
            {
                CheckPlanFolderPath();
                if (string.IsNullOrEmpty(fileName))
                {
                    fileName = path4PlanFile + "\\" + DateTime.Now.ToString("yyyMMdd_HHmmss") + ".pla";
                }
                else
                {
                    fileName = path4PlanFile + "\\" + fileName;
                }
                if (fileName != "")
                {
                    // JsonConvert writes unindented JSON by default, so the whole list fits on the
                    // single line after the header that LoadPlanFileEx reads back.
                    string jsonstr = JsonConvert.SerializeObject(modelList);

                    FileStream fs = new FileStream(fileName, FileMode.Create);
                    StreamWriter sw = new StreamWriter(fs);

                    sw.WriteLine("[Plan Infomation]");
                    sw.WriteLine(jsonstr);

                    sw.Flush();
                    sw.Close();
                    return true;
                }
                return false;
            }
            catch (Exception ex) { LogError(ex); return false; }
        }
        /// <summary>
        /// 加载航线规划文件（多航线）
        /// </summary>
        /// <param name="modelList">出参-规划参数集合</param>
        /// <returns></returns>
        public bool LoadPlanFileEx(out List<PlanParaModel> modelList)
        {
            //初始化输出值
            modelList = new List<PlanParaModel>();

            try
            {
                CheckPlanFolderPath();
                SetShowFrom4TopMost(false);
                OpenFileDialog _OpenFile = new OpenFileDialog();
                _OpenFile.InitialDirectory = path4PlanFile;//获得程序路径
                _OpenFile.Filter = "(*.pla)|*.pla";
                // This second assignment replaces the plan-folder path, so the dialog opens in the
                // Plan subfolder of projectFile.
                _OpenFile.InitialDirectory = projectFile + "\\Plan\\";
                _OpenFile.ShowDialog();
                if (_OpenFile.FileName != "")
                {
                    FileStream fs = new FileStream(_OpenFile.FileName, FileMode.Open);
                    StreamReader sr = new StreamReader(fs);
                    // Skips the header, then reads the one JSON line written by SavePlanFileEx.
                    sr.ReadLine();
                    string json = sr.ReadLine();

                    JavaScriptSerializer JSS = new JavaScriptSerializer();
                    // JavaScriptSerializer reads the JSON that Newtonsoft wrote, so PlanParaModel
                    // members must map to the same JSON names under both serializers.
                    modelList = JSS.Deserialize<List<PlanParaModel>>(json);

                    sr.Close();
                }
                _OpenFile = null;
                return true;
            }
            catch (Exception ex) { LogError(ex); return false; }
            finally { SetShowFrom4TopMost(true); }
        }

        /// <summary>
        /// GMapOverlay集合操作
        /// </summary>
        /// <param name="operateType">操作类型</param>
        /// <param name="overlay">当前overlay</param>
        private void GMapOverlaysOperate(GMapOverlaysOperateTypes operateType, GMapOverlay overlay)
        {
            try
            {
                switch (operateType)
                {
                    case GMapOverlaysOperateTypes.Add:
                        if (overlay == null) return;
                        // Add is idempotent: an overlay already in the map's collection is not
                        // added twice, but it is made visible again.
                        if (!gMapControl.Overlays.Contains(overlay)) gMapControl.Overlays.Add(overlay);
                        overlay.IsVisibile = true;
                        break;
                    case GMapOverlaysOperateTypes.Remove:
                        if (overlay == null) return;
                        // Remove empties the overlay's contents and leaves the overlay itself in
                        // the map's collection.
                        overlay.Clear();
                        break;
                    case GMapOverlaysOperateTypes.Clear:
                        // Clear empties every overlay on the map but removes none of them.
                        if (gMapControl.Overlays != null)
                        {
                            foreach (GMapOverlay o in gMapControl.Overlays)
                            {
                                o.Clear();
                            }
                        }
                        break;
                }
            }
            catch (Exception ex){ LogError(ex); }
        }

        /// <summary>
        /// Returns true unconditionally, so any caller's waypoint-count check passes.
        /// </summary>
        private bool CheckWaypointCount()
        {
            return true;
        }

        /// <summary>
        /// 在地图显示出路线规划和标记
        /// </summary>
        private void DrawAirLineAndMarker()
        {
            try
            {
                // The overlay is emptied before the empty check, so an empty trajectory still
                // clears the map.
                waypoint.Routes.Clear();
                waypoint.Markers.Clear();
                if (_list轨迹 == null || _list轨迹.Count ==0) return;
                // Altitude is dropped because the route is drawn from latitude and longitude only.
                List<PointLatLng> list2 = new List<PointLatLng>();
                foreach(var item in _list轨迹)
                {
                    list2.Add(new PointLatLng() { Lat = item.Lat , Lng = item.Lng });
                }

                // _route轨迹 is replaced on each draw, and the Lat/Lng edit handlers update this
                // instance afterwards.
                _route轨迹 = new GMapRoute(list2,"line");
                _route轨迹.Stroke = new Pen(ColorTranslator.FromHtml("#ffff00"), 3);
                waypoint.Routes.Add(_route轨迹);

                int i = 0;
                _lstMarker轨迹.Clear();
                foreach (var item in _list轨迹)
                {
                    // Each marker gets its index, the total count, the route and the map control;
                    // _lstMarker轨迹 is rebuilt in the same order, so marker i matches route point
                    // i.
                    GMapMarkerImage marker = new GMapMarkerImage(new PointLatLng(item.Lat, item.Lng), bitmapwp2, null, i, _list轨迹.Count, true, _route轨迹, gMapControl, true);
                    waypoint.Markers.Add(marker);
                    _lstMarker轨迹.Add(marker);
                    i++;
                }
            }
            catch (Exception ex) { LogError(ex); }
        }
        /// <summary>
        ///  在地图显示出路线规划和标记
        /// </summary>
        /// <param name="list"></param>
        private void DrawAirLineAndMarker(List<PointLatLngAlt> list)
        {
            try
            {
                waypoint.Routes.Clear();
                waypoint.Markers.Clear();
                // This overload draws the given list but leaves _list轨迹 untouched, so the edit
                // handlers' writes to _list轨迹 do not reach this list.
                if (list == null || list.Count == 0) return;
                List<PointLatLng> list2 = new List<PointLatLng>();
                foreach (var item in list)
                {
                    list2.Add(new PointLatLng() { Lat = item.Lat, Lng = item.Lng });
                }

                // Same drawing as the overload above, with the stroke set to yellow, three pixels
                // wide.
                _route轨迹 = new GMapRoute(list2, "line");
                _route轨迹.Stroke = new Pen(ColorTranslator.FromHtml("#ffff00"), 3);
                waypoint.Routes.Add(_route轨迹);

                int i = 0;
                _lstMarker轨迹.Clear();
                foreach (var item in list)
                {
                    GMapMarkerImage marker = new GMapMarkerImage(new PointLatLng(item.Lat, item.Lng), bitmapwp2, null, i, list.Count, true, _route轨迹, gMapControl, true);
                    waypoint.Markers.Add(marker);
                    _lstMarker轨迹.Add(marker);
                    i++;
                }
            }
            catch (Exception ex) { LogError(ex); }
        }
        #endregion

        #region 航线控件
        /// <summary>
        /// 载入航点
        /// </summary>
        /// <param name="routegrid"></param>
        public void LoadWaypoint(PointLatLngAlt[] routegrid)
        {
            // When called from another thread, the call is queued to the UI thread with
            // BeginInvoke and this call returns at once.
            if (pnl航线任务.InvokeRequired)
            {
                BeginInvoke(new OutDelegate(LoadWaypoint), new object[] { routegrid });
                return;
            }
            //清空航点
            pnl航线任务.Controls.Clear();
            // The panel is cleared only on the UI thread; calls from other threads are re-posted
            // first.
            _curExpandKPanelAirLineUC = null;
            if (null == routegrid || 0 == routegrid.Length) return;
            // Panels are built from the last waypoint to the first; with DockStyle.Top the order
            // of adding sets how the panels stack.
            for (int i = routegrid.Length - 1; i >= 0; i--)
            {
                KPanelAirLineUC uc = new KPanelAirLineUC();
                // K_Index is one-based; the ExitEdit handlers subtract 1 to reach the matching
                // entry in _list轨迹, _route轨迹 and _lstMarker轨迹.
                uc.K_Index = i + 1;
                uc.K_HieghtStr = routegrid[i].Alt.ToString();
                uc.K_IsExpand = false;
                uc.Height = uc.K_NoExPandHeight;
                uc.Dock = DockStyle.Top;
                //航点
                double lat = routegrid[i].Lat;
                double lng = routegrid[i].Lng;
                double height = routegrid[i].Alt;

                uc.k_Height =height;
                uc.k_Lng = lng;
                uc.k_Lat = lat;
                // Each panel forwards its remove, insert, reorder, height-apply, fly-to, photo,
                // expand, edit and location actions to the form's handlers.
                uc.K_ItemRemove += new UI.KCommon.UserEvent.AirLineEventHandler(RemoveEventMethod);
                uc.K_ItemInsert += new UI.KCommon.UserEvent.AirLineEventHandler(InsertEventMethod);
                uc.K_ItemBack += new UI.KCommon.UserEvent.AirLineEventHandler(BackEventMethod);
                uc.K_ItemFront += new UI.KCommon.UserEvent.AirLineEventHandler(FrontEventMethod);
                uc.KApplyAllPoint += HegihtApplyAllPoint;
                uc.KFlyTargetAirPoint += FlyToTargetPoint;
                uc.KSetPhotoPoint += SetPhotoPoint;
                uc.K_ExpandStateChange += ExpandStateChange;
                uc.Height_ExitEdit += KPanelAirLineUC_Height_ExitEdit;
                uc.Lat_ExitEdit += KPanelAirLineUC_Lat_ExitEdit;
                uc.Lng_ExitEdit += KPanelAirLineUC_Lng_ExitEdit;
                uc.KSetLocation += EventSetLocation;
                pnl航线任务.Controls.Add(uc);
            }
        }

        /// <summary>
        /// 航线控件重写
        /// </summary>
        private void CreatControlAirlineColumns()
        {
            List<UI.KControls.DataColumn> tmpColumns = new List<UI.KControls.DataColumn>();
            tmpColumns.Add(new UI.KControls.DataColumn() { Caption = "ID", ColumnName = "ID", ColumnWidth = 60, ColumnColor = Color.White, Align = ContentAlignment.MiddleCenter });
            tmpColumns.Add(new UI.KControls.DataColumn() { Caption = LanguageHelper.GetText("T068", Global.CurrentLanguage.Logogram, "高度"), ColumnName = "Height", ColumnWidth = 150 , ColumnColor = Color.White, Align = ContentAlignment.MiddleCenter });
            // The photo-point icon column is added only when FYMode contains "PANDA3".
            if (FYMode.Contains("PANDA3"))
            {
                tmpColumns.Add(new UI.KControls.DataColumn() { Caption = "拍照点", ColumnName = "", ColumnWidth = 100, ColumnColor = Color.White,IsIco=true, Ico = Properties.Resources.photo, Align = ContentAlignment.MiddleRight });
            }
            pointLineControl航线.Columns = tmpColumns;
        }

        /// <summary>
        /// 添加航线点到表格及Uav
        /// </summary>
        /// <param name="pos">经纬度高度</param>
        /// <param name="isPhoto">是否拍照</param>
        public void AddPointToControlAirline(PointLatLngAlt pos, bool isPhoto)
        {
            // A missing data source is created on first use.
            if (pointLineControl航线.DataSource == null) pointLineControl航线.DataSource = new List<PointLine>();
            // The photo flag goes on the row added before this one, not on the new row; with no
            // rows yet the flag is ignored.
            if (isPhoto && pointLineControl航线.DataSource.Count > 0)
            {
                pointLineControl航线.DataSource[pointLineControl航线.DataSource.Count - 1].Photo = true;
            }
            // The ID is computed before Add, so with three rows the new row gets ID 4.
            pointLineControl航线.DataSource.Add(new PointLine() { ID = (pointLineControl航线.DataSource.Count + 1), Height = pos.Alt, Longitude = (pos.Lng).ToStr(), Latitude = (pos.Lat).ToStr(), Photo = false, IsATO = pos.IsATO });
            pointLineControl航线.Invalidate();
        }
        /// <summary>
        /// 载入主界面航点 
        /// </summary>
        public void LoadWaypoint()
        {
            try
            {
                // With no trajectory loaded the grid is left as it is, columns and rows alike.
                if (_list轨迹 == null || _list轨迹.Count == 0) return;
                _isOverCreatePath = false;
                List<UI.KControls.DataColumn> tmpColumns = new List<UI.KControls.DataColumn>();
                tmpColumns.Add(new UI.KControls.DataColumn() { Caption = "ID", ColumnName = "ID", ColumnWidth = 60, ColumnColor = Color.White, Align = ContentAlignment.MiddleCenter });
                tmpColumns.Add(new UI.KControls.DataColumn() { Caption = LanguageHelper.GetText("T068", Global.CurrentLanguage.Logogram, "高度"), ColumnName = "Height", ColumnWidth = 150, ColumnColor = Color.White, Align = ContentAlignment.MiddleCenter });
                if (FYMode.Contains("PANDA3"))
                {
                    tmpColumns.Add(new UI.KControls.DataColumn() { Caption = "拍照点", ColumnName = "", ColumnWidth = 100, ColumnColor = Color.White, IsIco = true, Ico = Properties.Resources.photo, Align = ContentAlignment.MiddleRight });
                }
                pointLineControl航线.Columns = tmpColumns;

                List<PointLine> uavTask = new List<PointLine>();
                for (int i = 0; i <= _list轨迹.Count - 1; i++)
                {
                    // Rows are numbered from 1, heights are rounded through ToInt, and Photo is
                    // true when photoPointList contains the trajectory point.
                    uavTask.Add(new PointLine()
                    {
                        ID = (i + 1),
                        Height = (_list轨迹[i].Alt).ToInt(),
                        Longitude = (_list轨迹[i].Lng).ToStr(),
                        Latitude = (_list轨迹[i].Lat).ToStr(),
                        Photo = (photoPointList.IndexOf(_list轨迹[i])) >= 0,
                        IsATO = _list轨迹[i].IsATO
                    });
                }
                // The grid's data source is replaced with a new list, not appended to.
                pointLineControl航线.DataSource = uavTask;
            }
            catch (Exception ex) { LogError(ex); }
        }

        private void KPanelAirLineUC_Height_ExitEdit(object sender, EventArgs e)
        {
            if (null != _list轨迹 && sender is KPanelAirLineUC)
            {
                KPanelAirLineUC uc = sender as KPanelAirLineUC;
                // Only the upper bound is checked; the new height changes _list轨迹 alone, since the
                // drawn route has no altitude.
                if (uc.K_Index - 1 < _list轨迹.Count)
                    _list轨迹[uc.K_Index - 1].Alt = uc.k_Height;
            }
        }
        private void KPanelAirLineUC_Lat_ExitEdit(object sender, EventArgs e)
        {
            if (null != _route轨迹 && null != _lstMarker轨迹 && sender is KPanelAirLineUC)
            {
                KPanelAirLineUC uc = sender as KPanelAirLineUC;
                int index = uc.K_Index - 1;
                // The panel index must be valid for both the route and the marker list; for
                // K_Index 3 the update goes to element 2.
                if (index < _route轨迹.Points.Count && index < _lstMarker轨迹.Count)
                {
                    // The edited coordinates pass through PointLatLngAddOffset, and only the
                    // latitude of the result is applied; the longitude stays as stored.
                    PointLatLng point = PointLatLngAddOffset(new PointLatLng(uc.k_Lat, uc.k_Lng));
                    _route轨迹.Points[index] = new PointLatLng(point.Lat, _route轨迹.Points[index].Lng);

                    // The route's screen positions are recomputed after its points change so the
                    // line is redrawn in the new place.
                    gMapControl.UpdateRouteLocalPosition(_route轨迹);
                    _lstMarker轨迹[index].Position = new PointLatLng(point.Lat, _lstMarker轨迹[index].Position.Lng);
                    if (null != _list轨迹 && _list轨迹.Count > 0 && index > -1 && index < _list轨迹.Count)
                    {
                        _list轨迹[index].Lat = point.Lat;
                    }
                }
            }
        }
        private void KPanelAirLineUC_Lng_ExitEdit(object sender, EventArgs e)
        {
            if (null != _route轨迹 && null != _lstMarker轨迹 && sender is KPanelAirLineUC)
            {
                KPanelAirLineUC uc = sender as KPanelAirLineUC;
                int index = uc.K_Index - 1;
                if (index < _route轨迹.Points.Count && index < _lstMarker轨迹.Count)
                {
                    PointLatLng point = PointLatLngAddOffset(new PointLatLng(uc.k_Lat, uc.k_Lng));
                    // Mirror of the latitude handler: the offset longitude replaces the stored one
                    // and the stored latitude is kept.
                    _route轨迹.Points[index] = new PointLatLng(_route轨迹.Points[index].Lat, point.Lng);

                    gMapControl.UpdateRouteLocalPosition(_route轨迹);
                    _lstMarker轨迹[index].Position = new PointLatLng(_lstMarker轨迹[index].Position.Lat, point.Lng);
                    if (null != _list轨迹 && _list轨迹.Count > 0 && index > -1 && index < _list轨迹.Count)
                    {
                        _list轨迹[index].Lng = point.Lng;
                    }
                }
            }
        }
    #endregion

        /// <summary>
        /// 引用FYLG-ALRB中的航线规划文件（*.wpt文件）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn载入航点2_Click(object sender, EventArgs e)
        {
            try
            {
                // Loading is refused while waypoints are being downloaded or uploaded.
                if (_isDownloading)
                {
                    string strmsg = LanguageHelper.GetText("T030", Global.CurrentLanguage.Logogram, "正在下载航点中，请稍候...");
                    PublicMothod.KShowMsg("", strmsg, KDialogIcons.Info, false);
                    return;
                }
                if (_isUpLoading)
                {
                    string strmsg = LanguageHelper.GetText("T031", Global.CurrentLanguage.Logogram, "正在上传航点中，请稍候...");
                    PublicMothod.KShowMsg("", strmsg, KDialogIcons.Info, false);
                    return;
                }
                // Replacing an existing route needs the user's confirmation; declining leaves the
                // current route as it is.
                if (null != _list轨迹 && _list轨迹.Count > 0)
                {
                    string strmsg = LanguageHelper.GetText("T048", Global.CurrentLanguage.Logogram, "当前存在航线，是否重新载入航点？");
                    if (PublicMothod.KShowMsg("", strmsg, KDialogIcons.Info, true) != DialogResult.OK)
                    {
                        return;
                    }
                    // The existing route is cleared through the clear-waypoints button's handler
                    // before the file is read.
                    btn清除航点_Click(null, null);
                }

                #region 载入航点文件
                int start = 0, end = 0;
                List<GMap.Utilities.PointLatLngAlt> routes = new List<PointLatLngAlt>();
                double lastPlanPhotoInterval = 0;
                // A cancelled dialog still returns true with no routes, so _list轨迹 becomes empty,
                // the map is cleared and the zoom step is skipped.
                if (LoadRouteFile(out start, out end, out routes, out lastPlanPhotoInterval))
                {
                    _list轨迹 = new List<PointLatLngAlt>();
                    _list轨迹.AddRange(routes); 
                    _isOverCreatePath = false;
                    for (int i = 0; i < _list轨迹.Count; i++)
                    {
                        AddAirPoint(i, _list轨迹[i]);
                    }

                    DrawAirLineAndMarker();

                    // Photo start and end are stored only when both are positive and end is after
                    // start; the byte casts keep the low eight bits, so 300 would become 44.
                    if (start > 0 && end > 0 && end > start)
                    {
                        if (DataCache.KDCPhotoParams == null) { DataCache.KDCPhotoParams = new AerialPhotoParams(); }
                        DataCache.KDCPhotoParams.mAerialPhotoBegin = (byte)start;
                        DataCache.KDCPhotoParams.mAerialPhotoEnd = (byte)end;
                        SetPhotoPoint();
                    }
                    // _curDrawLineType and _isOverCreatePath are set only after the points are
                    // drawn.
                    _lastPlanPhotoInterval = lastPlanPhotoInterval;
                    _curDrawLineType = DrawType.LoadRouts;
                    _isOverCreatePath = true;


                    //设置地图缩放等级刚好现实当前规划
                    double left = 0, top = 0, right = 0, bottom = 0;
                    // Computes the bounding box; for points (30.1, 120.2) and (30.3, 120.5) it
                    // gives left 120.2, right 120.5, top 30.3, bottom 30.1.
                    if (_list轨迹 != null && _list轨迹.Count > 0)
                    {
                        left = _list轨迹[0].Lng; top = _list轨迹[0].Lat;
                        right = _list轨迹[0].Lng; bottom = _list轨迹[0].Lat;
                        for (int i = 1; i < _list轨迹.Count; i++)
                        {
                            left = Math.Min(left, _list轨迹[i].Lng);
                            top = Math.Max(top, _list轨迹[i].Lat);
                            right = Math.Max(right, _list轨迹[i].Lng);
                            bottom = Math.Min(bottom, _list轨迹[i].Lat);
                        }
                    }
                    // Zooming is skipped when any bound is exactly 0, including when no points
                    // were loaded.
                    if (left != 0 && top != 0 && right != 0 && bottom != 0)
                    {
                        // RectLatLng takes the top-left corner and then width and height; the
                        // example gives width 0.3 and height 0.2.
                        RectLatLng rectLL = new RectLatLng(top, left, right - left, top - bottom);
                        gMapControl.SetZoomToFitRect(rectLL);
                    }
                }
                #endregion
            }
            catch (Exception ex) { LogError(ex); }
        }



        /// <summary>
        /// 加载航线规划文件（*.wpt文件）
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="routes"></param>
        /// <param name="lastPlanPhotoInterval"></param>
        /// <returns></returns>
        public bool LoadRouteFile(out int start, out int end, out List<GMap.Utilities.PointLatLngAlt> routes, out double lastPlanPhotoInterval)
        {
            // Outputs are set first, so every return path, including a cancelled dialog and an
            // exception, leaves them defined.
            start = 0;
            end = 0;
            lastPlanPhotoInterval = 0;
            routes = new List<GMap.Utilities.PointLatLngAlt>();
            try
            {
                CheckPlanFolderPath();
                CheckWtpFolderPath();
                // The form's top-most state is turned off for the dialog and turned back on in the
                // finally block.
                SetShowFrom4TopMost(false);
                OpenFileDialog _OpenFile = new OpenFileDialog();
                // The dialog opens in the plan folder, although the waypoint folder is also
                // ensured above.
                _OpenFile.InitialDirectory = path4PlanFile;
                _OpenFile.Filter = "(*.wpt)|*.wpt";
                _OpenFile.ShowDialog();

                if (_OpenFile.FileName != "")
                {
                    FileStream fs = new FileStream(_OpenFile.FileName, FileMode.Open);
                    StreamReader sr = new StreamReader(fs);
                    // The .wpt layout is: a skipped header, start, end and photo interval, each on
                    // its own line, then one "n=lat,lng,alt" line per point.
                    sr.ReadLine();
                    string startStr= sr.ReadLine();
                    // A bad start, end or interval line returns false with no points read.
                    if (!int.TryParse(startStr, out start)) return false;
                    string endStr= sr.ReadLine();
                    if (!int.TryParse(endStr, out end)) return false;
                    string lastPlanPhotoIntervalStr = sr.ReadLine();
                    if (!double.TryParse(lastPlanPhotoIntervalStr, out lastPlanPhotoInterval)) return false;
                    while (!sr.EndOfStream)
                    {
                        string dataStr = sr.ReadLine();
                        // The text after the first '=' must hold three comma-separated numbers;
                        // "01=30.5,120.25,100" gives lat 30.5, lng 120.25, alt 100.
                        string[] data = dataStr.Substring(dataStr.IndexOf('=') + 1).Split(',');
                        var tempPoint = new GMap.Utilities.PointLatLngAlt();
                        tempPoint.Lat = double.Parse(data[0]);
                        tempPoint.Lng = double.Parse(data[1]);
                        // A line with fewer than three parts throws, the catch returns false, and
                        // the points already added stay in routes.
                        tempPoint.Alt = double.Parse(data[2]);

                        routes.Add(tempPoint);
                    }
                    sr.Close();
                }
                _OpenFile = null;
                // True is also returned when the dialog is cancelled, with routes empty and start,
                // end and interval at 0.
                return true;
            }
            catch (Exception ex) { LogError(ex); return false; }
            finally {  SetShowFrom4TopMost(true); }
        }
        #endregion
    }
}
