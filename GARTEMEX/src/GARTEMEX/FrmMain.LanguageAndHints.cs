/*
 * Part of the main form that handles several map and interface tasks: fitting the map view to the
 * current drawn shape or centring on the aircraft, flat-plane helpers that rotate points and
 * measure distance in degree units, switching the interface language, loading the camera list, and
 * showing or animating the operation-hint panel. A language switch first saves the chosen ID. It
 * then retranslates the form's controls from the old language to the new one, and only after that
 * replaces Global.CurrentLanguage and reruns the text initialisers that read it. Camera loading
 * rebuilds the shared DataCache camera list and fills both camera combo boxes from it. Hints go
 * through pnl操作提示; calls from other threads are moved onto the UI thread, and hints are suppressed
 * while parameters are being downloaded or uploaded.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Xml.Linq;
using System.Resources;
using System.Net.Sockets;
using GARTEMEX.UI.KForms;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using GARTEMEX.Download;
using GARTEMEX.Common;
using GARTEMEX.Common.Helper;
using System.Media;
using System.Security.Cryptography;
using GARTEMEX.ChildForms;
using GARTEMEX.UI.KControls;
using System.Speech.Synthesis;
using System.Drawing.Imaging;
using System.Web.Script.Serialization;
using GARTEMEX.UI.KControls.KPanels;
using GARTEMEX.Command.DataCache;
using WTabControl = GARTEMEX.UI.KControls.WTabControl;

namespace GARTEMEX
{
    public partial class FrmMain : KFrmBase
    {
        #region 方法


        /// <summary>
        /// Zooms the map to the bounding box of the shape that matches _curDrawType, found by
        /// scanning its points for the minimum and maximum longitude and latitude. With no matching
        /// draw type it only pans to the aircraft marker. Example: points (lat 30, lng 120) and
        /// (lat 31, lng 121) give l=120, t=31, r=121, b=30, which is a box with top-left (31, 120)
        /// that is 1 degree wide and 1 degree high.
        /// </summary>
        private void SetGmapRect()
        {
            try
            {
                double l = 0;
                double t = 0;
                double r = 0;
                double b = 0;

                RectLatLng rectBounds;
                switch (_curDrawType)
                {
                    case DrawType.DrawRect:
                        // At least one point is needed. Without one, the bounds stay at 0 and the
                        // zero check below ends the method.
                        if (_rectModel != null && _rectModel.DrawPolygon != null && _rectModel.DrawPolygon.Points.Count > 0)
                        {
                            // All four bounds start from the first point, so the min/max loop
                            // begins from a real coordinate rather than from 0.
                            l = _rectModel.DrawPolygon.Points[0].Lng;
                            t = _rectModel.DrawPolygon.Points[0].Lat;
                            r = _rectModel.DrawPolygon.Points[0].Lng;
                            b = _rectModel.DrawPolygon.Points[0].Lat;

                            // t keeps the largest latitude (north edge) and b the smallest (south
                            // edge); l and r are the west and east longitudes.
                            for (int i = 1; i < _rectModel.DrawPolygon.Points.Count; i++)
                            {
                                l = Math.Min(l, _rectModel.DrawPolygon.Points[i].Lng);
                                t = Math.Max(t, _rectModel.DrawPolygon.Points[i].Lat);

                                r = Math.Max(r, _rectModel.DrawPolygon.Points[i].Lng);
                                b = Math.Min(b, _rectModel.DrawPolygon.Points[i].Lat);
                            }
                        }
                        break;
                    // Same bounds scan, over the polygon of the selected item's model.
                    case DrawType.DrawRectNew:
                        if (_CurrentSelected != null && _CurrentSelected.model.DrawPolygon != null && _CurrentSelected.model.DrawPolygon.Points.Count > 0)
                        {
                            l = _CurrentSelected.model.DrawPolygon.Points[0].Lng;
                            t = _CurrentSelected.model.DrawPolygon.Points[0].Lat;
                            r = _CurrentSelected.model.DrawPolygon.Points[0].Lng;
                            b = _CurrentSelected.model.DrawPolygon.Points[0].Lat;

                            for (int i = 1; i < _CurrentSelected.model.DrawPolygon.Points.Count; i++)
                            {
                                l = Math.Min(l, _CurrentSelected.model.DrawPolygon.Points[i].Lng);
                                t = Math.Max(t, _CurrentSelected.model.DrawPolygon.Points[i].Lat);

                                r = Math.Max(r, _CurrentSelected.model.DrawPolygon.Points[i].Lng);
                                b = Math.Min(b, _CurrentSelected.model.DrawPolygon.Points[i].Lat);
                            }
                        }
                        break;
                    // Same bounds scan, over the zonal model's list of centre points.
                    case DrawType.DrawZonal:
                        if (_CurrentSelected != null && _CurrentSelected.Zonalmodel != null && _CurrentSelected.Zonalmodel.PointListCenter!=null && _CurrentSelected.Zonalmodel.PointListCenter.Count > 0)
                        {
                            l = _CurrentSelected.Zonalmodel.PointListCenter[0].Lng;
                            t = _CurrentSelected.Zonalmodel.PointListCenter[0].Lat;
                            r = _CurrentSelected.Zonalmodel.PointListCenter[0].Lng;
                            b = _CurrentSelected.Zonalmodel.PointListCenter[0].Lat;

                            for (int i = 1; i < _CurrentSelected.Zonalmodel.PointListCenter.Count; i++)
                            {
                                l = Math.Min(l, _CurrentSelected.Zonalmodel.PointListCenter[i].Lng);
                                t = Math.Max(t, _CurrentSelected.Zonalmodel.PointListCenter[i].Lat);

                                r = Math.Max(r, _CurrentSelected.Zonalmodel.PointListCenter[i].Lng);
                                b = Math.Min(b, _CurrentSelected.Zonalmodel.PointListCenter[i].Lat);
                            }
                        }
                        break;
                    // Same bounds scan, over the selected item's dotted-rectangle polygon.
                    case DrawType.DrawPolygon:
                        if (_CurrentSelected._dottedrectmodel != null && _CurrentSelected._dottedrectmodel.DrawPolygon != null && _CurrentSelected._dottedrectmodel.DrawPolygon.Points.Count > 0)
                        {
                            l = _CurrentSelected._dottedrectmodel.DrawPolygon.Points[0].Lng;
                            t = _CurrentSelected._dottedrectmodel.DrawPolygon.Points[0].Lat;
                            r = _CurrentSelected._dottedrectmodel.DrawPolygon.Points[0].Lng;
                            b = _CurrentSelected._dottedrectmodel.DrawPolygon.Points[0].Lat;

                            for (int i = 1; i < _CurrentSelected._dottedrectmodel.DrawPolygon.Points.Count; i++)
                            {
                                l = Math.Min(l, _CurrentSelected._dottedrectmodel.DrawPolygon.Points[i].Lng);
                                t = Math.Max(t, _CurrentSelected._dottedrectmodel.DrawPolygon.Points[i].Lat);

                                r = Math.Max(r, _CurrentSelected._dottedrectmodel.DrawPolygon.Points[i].Lng);
                                b = Math.Min(b, _CurrentSelected._dottedrectmodel.DrawPolygon.Points[i].Lat);
                            }
                        }
                        break;
                    default:
                        #region DrawNull 中心无人机
                        // This branch only recentres on the aircraft and keeps the current zoom.
                        // The bounds stay 0, so the check below returns before any zoom.
                        if (mPlaneMarker != null && mPlaneMarker.Position != PointLatLng.Empty)
                        {
                            gMapControl.Position = mPlaneMarker.Position;
                        }
                        break;
                        #endregion
                }

                // Any bound that is exactly 0 stops the method, which covers every case where no
                // points were scanned.
                if (l == 0 || t == 0 || r == 0 || b == 0)
                {
                    return;
                }
                // RectLatLng takes the top-left latitude and longitude, then a width in longitude
                // and a height in latitude, hence r - l and t - b.
                rectBounds = new RectLatLng(t, l, r - l, t - b);
                gMapControl.SetZoomToFitRect(rectBounds);
            }
            catch (Exception ex)
            {
                // Errors are only logged, and the map keeps its previous view.
                LogError(ex);
            }
        }
        /// <summary>
        /// Rotates P about A by rad radians in a flat plane where longitude is x and latitude is y.
        /// It converts P to polar form around A, shifts the angle, and converts back. Clockwise
        /// subtracts rad. Example: with P one degree east of A and rad = π/2 clockwise, angle 0
        /// becomes -π/2, giving a lat offset of -1 and a lng offset of 0, so P ends up one degree
        /// south of A.
        /// </summary>
        private GMap.NET.PointLatLng RotatePoint(GMap.NET.PointLatLng P, GMap.NET.PointLatLng A, double rad, bool isClockwise = true)
        {
            // O is P relative to A; its Lat holds the y offset and its Lng the x offset, matching
            // the argument order passed to radPOX.
            PointLatLng O = new PointLatLng((P.Lat - A.Lat), (P.Lng - A.Lng));
            //求OP的长度
            double OPL = Math.Sqrt(O.Lat * O.Lat + O.Lng * O.Lng);
            //求OP与X正方向的夹角
            double POR = radPOX(O.Lng, O.Lat);
            //旋转之后的夹角
            double ROR = POR - (isClockwise ? 1 : -1) * rad;
            //旋转之后的点R
            PointLatLng R = new PointLatLng(OPL * Math.Sin(ROR), OPL * Math.Cos(ROR));
            // R stores r·sin in Lat and r·cos in Lng, consistent with longitude as x; adding A
            // back moves it from A-relative to absolute coordinates.
            return new PointLatLng((R.Lat + A.Lat), (R.Lng + A.Lng));
        }

        /// <summary>
        /// 返回POX的弧度
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private static double radPOX(double x, double y)
        {
            // Returns the angle from the positive x axis in the range [0, 2π). The axes are
            // handled separately so Atan never divides by zero, and the origin gives 0. Example: x
            // = -1, y = -1 falls in the third quadrant and gives π + atan(1) = 5π/4.
            if (x == 0 && y == 0)
            {
                return 0;
            }
            if (y == 0 && x > 0)
            {
                return 0;
            }
            if (y == 0 && x < 0)
            {
                return Math.PI;
            }
            if (x == 0 && y > 0)
            {
                return Math.PI / 2;
            }
            if (x == 0 && y < 0)
            {
                return Math.PI * 3 / 2;
            }
            if (x > 0 && y > 0)
            {
                //第一象限
                return Math.Atan(y / x);
            }
            if (x < 0 && y > 0)
            {
                //第二象限
                return Math.PI - Math.Atan(y / -x);
            }
            if (x < 0 && y < 0)
            {
                //第三象限
                return Math.PI + Math.Atan(-y / -x);
            }
            if (x > 0 && y < 0)
            {
                //第四象限
                return Math.PI * 2 - Math.Atan(-y / x);
            }
            // Reached only when x or y is NaN, since every other sign combination returns above.
            return 0;
        }

        /// <summary>
        /// 计算两点之间的距离
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <returns></returns>
        public double DistanceTo(PointLatLng p1, PointLatLng p2)
        {
            // Straight-line distance in degree units, treating latitude and longitude as plane
            // coordinates; it is not a ground distance in metres. Example: (0,0) to (3,4) gives 5.
            double x = Math.Pow(p2.Lat - p1.Lat, 2) + Math.Pow(p2.Lng - p1.Lng, 2);
            double h = Math.Sqrt(x);
            return h;
        }

        /// <summary>
        /// The four mouse handlers swap the fit-view button image: hover shows the highlighted
        /// image, press shows the pressed one, and leave restores the normal one.
        /// </summary>
        private void pic合适视图_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                pic合适视图.BackgroundImage = GARTEMEX.Properties.Resources.MAPCamera_Max;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void pic合适视图_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                pic合适视图.BackgroundImage = GARTEMEX.Properties.Resources.MAPCamera;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void pic合适视图_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                pic合适视图.BackgroundImage = GARTEMEX.Properties.Resources.MAPCamera_Down;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Release goes back to the highlighted image rather than the normal one, because the
        /// pointer is still over the button.
        /// </summary>
        private void pic合适视图_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                pic合适视图.BackgroundImage = GARTEMEX.Properties.Resources.MAPCamera_Max;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Handles both language menu items and language combo items. It reads the target ID from
        /// the sender, looks up the language, saves its ID to the config file, and retranslates
        /// this form from the old language to the new one. Then it makes the new language current
        /// and refreshes the texts that are built in code.
        /// </summary>
        private void LanguageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current language, a placeholder with ID 0xFF is set so that the old ID
                // and logogram used below can be read.
                if (Global.CurrentLanguage == null)
                {
                    Global.CurrentLanguage = new Language() { ID = (byte)0xFF };
                }
                var tag = (sender as WTabControl.ItemCollection);
                // A menu item carries its language ID in its Tag, a combo item in its Value.
                object value = tag != null ? tag.Value : (sender as ToolStripMenuItem)?.Tag;
                if (value == null) return;
                // A sender whose text contains PANDA3 keeps the current language ID. Otherwise the
                // value is converted; a value that Convert.ToByte cannot convert throws into the
                // outer catch and is logged.
                byte targetlanguageid = sender.ToString().Contains("PANDA3") ? Global.CurrentLanguage.ID : Convert.ToByte(value);
                if (targetlanguageid < 0 || targetlanguageid > 0xFF)//v7.2
                {
                    return;
                }                
                var targetLanguage = GetLanguageFromList(targetlanguageid);
                // An unknown ID, or a language with an empty Logogram, shows a message in the
                // current language (falling back to the given English text) and changes nothing.
                if (targetLanguage == null || targetLanguage.Logogram == "")
                {
                    string text = GARTEMEX.UI.LanguageHelper.GetText("T023", Global.CurrentLanguage.Logogram, "Language packet load error！");
                    PublicMothod.KShowMsg("", text, KDialogIcons.Info, false);
                    return;
                }

                XMLHelper.CheckPathAndFile(ConfigHelper.ConfigPathOther, "");

                XElement root = XElement.Load(ConfigHelper.ConfigPathOther);
                XElement element = root.Element(ConfigHelper.StrLanguage);
                if (element == null)
                {
                    root.Add(ConfigHelper.StrLanguage, targetLanguage.ID);
                }

                // SetElementValue creates the language element when it is missing and replaces its
                // value otherwise; saving the file makes the choice persist.
                root.SetElementValue(ConfigHelper.StrLanguage, targetLanguage.ID);
                root.Save(ConfigHelper.ConfigPathOther);

                XMLHelper.CheckPathAndFile(GARTEMEX.UI.LanguageHelper.ConfigEnglish1, "LanguagePacket");
                XElement root1 = XElement.Load(GARTEMEX.UI.LanguageHelper.ConfigEnglish1);
                // Controls are retranslated while Global.CurrentLanguage still holds the old
                // language, because both the old and new IDs and logograms are passed in. Swapping
                // the global first would pass the new language twice.
                GARTEMEX.UI.LanguageHelper.RecuriseUpdateControls(this, root1, Global.CurrentLanguage.ID, targetLanguage.ID, Global.CurrentLanguage.Logogram, targetLanguage.Logogram);
                Language oldlanguage = Global.CurrentLanguage;
                Global.CurrentLanguage = targetLanguage;

                // These initialisers read Global.CurrentLanguage, so they must run after the swap.
                ButtonTipTextInit();
                TabItemCaptionInit();
                wcomboxItemInit();
                InitLogData();
                // Recentres the section labels, whose widths have just changed with the new text.
                advancedSetupTextLocationChange();
                InitwProgress();

                if (_FrmGuideTakeoff != null && !_FrmGuideTakeoff.IsDisposed)
                {
                    // The guide form receives the previous language, and is only touched while it
                    // exists and is not disposed.
                    _FrmGuideTakeoff.Language(oldlanguage);
                }
                // All language menu item check marks are cleared.
                foreach (ToolStripMenuItem tsitem in tsmiLanguage.DropDownItems)
                {
                    tsitem.Checked = false;
                }
                kPanel航点标题.Invalidate();
                kipDivdingRule刻度尺.SetLanguage(Global.CurrentLanguage.ID);
                kip背景.SetLanguage(Global.CurrentLanguage.ID);

                UpdateFlightMode();

                UpdateMapText();
                if (fyLinkData != null)
                {
                    // When a flight mode is known but SPManage reports no successful open, the
                    // mode is shown as N/A before it reaches the attitude display and the label.
                    if (!string.IsNullOrEmpty(fyLinkData.FlightMode) && !SPManage.IsOpenSPSuccess) fyLinkData.FlightMode = "N/A";
                    kip背景.SetValue(fyLinkData.isArm, fyLinkData.RollValue, fyLinkData.PitchValue, fyLinkData.FlightMode, Global.CurrentLanguage.ID);
                    lbl飞行模式.Text = fyLinkData.FlightMode;
                }

                if (mPlanInfo != null)
                {
                    mPlanInfo.SetLanguage(Global.CurrentLanguage.ID);
                }
                // Switching language cancels a pending set-position flight: the flag is cleared
                // and the route-flight button is unchecked. The hold flag is cleared in every
                // case.
                if (_isSetPositionFly)
                {
                    _isSetPositionFly = false;
                    btn航线飞行.K_IsCheckButton = false;
                }
                _isSetHoldnFly = false;
                // Saves the map button state and the route-flight button's current text, now in
                // the new language, under the GCS node.
                XMLHelper.UpdateElementValue(ConfigHelper.ConfigPathOther, "GCS", ConfigHelper.StrMapButton, DataCache.KDCASMapButton.ToString());
                XMLHelper.UpdateElementValue(ConfigHelper.ConfigPathOther, "GCS", ConfigHelper.StrMapButtonText, btn航线飞行.K_Text);

                // Each route panel gets the new language ID. A separate try for each control stops
                // one failing panel from blocking the rest.
                foreach (Control ct in pnl航线任务.Controls)
                {
                    try
                    {
                        if (ct is KPanelAirLineUC)
                        {
                            KPanelAirLineUC kplc = ct as KPanelAirLineUC;
                            kplc.K_CurrentLanguageID = Global.CurrentLanguage.ID;// 当前语言
                        }
                    }
                    catch (Exception exception)
                    {
                        LogError(exception);
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Centres each section label horizontally over its divider line and keeps its Y, since
        /// translated text changes label widths. Example: a line at X 100 with width 200 and a
        /// label 80 wide puts the label at X 100 + (200 - 80) / 2 = 160.
        /// </summary>
        private void advancedSetupTextLocationChange()
        {
            label16.Location = new System.Drawing.Point(line5.Location.X + (line5.Size.Width - label16.Size.Width) / 2, label16.Location.Y);
            label20.Location = new System.Drawing.Point(line6.Location.X + (line6.Size.Width - label20.Size.Width) / 2, label20.Location.Y);
            label21.Location = new System.Drawing.Point(line8.Location.X + (line8.Size.Width - label21.Size.Width) / 2, label21.Location.Y);
            labelOutputDirection.Location = new System.Drawing.Point(line3.Location.X + (line3.Size.Width - labelOutputDirection.Size.Width) / 2, labelOutputDirection.Location.Y);
            label22.Location = new System.Drawing.Point(line4.Location.X + (line4.Size.Width - label22.Size.Width) / 2, label22.Location.Y);
            labeLVTOL标题.Location = new System.Drawing.Point(line9.Location.X + (line9.Size.Width - labeLVTOL标题.Size.Width) / 2, labeLVTOL标题.Location.Y);
        }

        /// <summary>
        /// 根据ID从语言列表取得实际语言数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Language GetLanguageFromList(byte id)
        {
            try
            {
                // Linear search that returns the first language with a matching ID, or null when
                // none matches or the enumeration throws.
                foreach (var language in ListLanguage)
                {
                    if (language.ID == id)
                    {
                        return language;
                    }
                }
                return null;
            }
            catch (Exception e)
            {
                LogError(e);
                return null;
            }
        }

        /// <summary>
        /// 根据key和需要的语言标识获取多语言
        /// </summary>
        /// <param name="nodeName"></param>
        /// <param name="targetLanguageLogo"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public string GetTextByLanguage(string nodeName, string targetLanguageLogo, string defaultValue = "")
        {
            try
            {
                // _dicAllItems maps a node name to a dictionary keyed by language logogram; a
                // missing node or logogram gives an empty string.
                if (!_dicAllItems.ContainsKey(nodeName))
                {
                    return "";
                }
                var targetDic = _dicAllItems[nodeName];
                if (!targetDic.ContainsKey(targetLanguageLogo))
                {
                    return "";
                }
                return _dicAllItems[nodeName][targetLanguageLogo];
            }
            catch (Exception e)
            {
                LogError(e);
                return "";
            }
        }

        public void LoadCameraConfig()
        {
            try
            {
                // 这个方法多次调用会出现运营图片，文件复制冲突的情况，故用此方式
                if (_isLoadCameraConfiging) return;
                _isLoadCameraConfiging = true;
                // The shared camera list is reused and emptied if it already exists, so every call
                // rebuilds it from scratch: four built-in cameras with KID 1 to 4 first, then the
                // entries from the camera file.
                if (DataCache.KDCASListCameras == null)
                {
                    DataCache.KDCASListCameras = new List<DCASCamera>();
                }
                else
                {
                    DataCache.KDCASListCameras.Clear();
                }
                // 添加特殊镜头
                DataCache.KDCASListCameras.Add(new DCASCamera() { KID = 1, KCameraModel = "ILCE-5100", KCameralens = "20", KPixelV = "4000", KPixelH = "6000", KCOMSW = "23.5", KCOMSH = "15.6" });
                DataCache.KDCASListCameras.Add(new DCASCamera() { KID = 2, KCameraModel = "ILCE-A6000", KCameralens = "20", KPixelV = "4000", KPixelH = "6000", KCOMSW = "23.5", KCOMSH = "15.6" });
                DataCache.KDCASListCameras.Add(new DCASCamera() { KID = 3, KCameraModel = "ILCE-A7R", KCameralens = "20", KPixelV = " 4912", KPixelH = "7360", KCOMSW = " 35.9", KCOMSH = "24.0" });
                DataCache.KDCASListCameras.Add(new DCASCamera() { KID = 4, KCameraModel = "SONY-RX1R2", KCameralens = "20", KPixelV = " 5304", KPixelH = " 7952", KCOMSW = " 35.9", KCOMSH = "24.0" });
                XMLHelper.CheckPathAndFile(ConfigHelper.ConfigPathCamera, "Cameras");

                XElement root = XElement.Load(ConfigHelper.ConfigPathCamera);

                var modelNodes = root.Elements("Camera");

                // Each Camera element needs the KID, KCameraModel, KCameralens, KCOMSH, KCOMSW,
                // KPixelH, KPixelV and KPOSDelayed children. A missing child throws; this is
                // logged, the list is left partly built, and both combos stay unchanged.
                foreach (var modelNode in modelNodes)
                {
                    DCASCamera ss = new DCASCamera();
                    // KID must parse as a byte (0 to 255); an empty or larger value throws into
                    // the catch.
                    ss.KID = Convert.ToByte(modelNode.Element("KID").Value);
                    ss.KCameraModel = modelNode.Element("KCameraModel").Value;
                    ss.KCameralens = modelNode.Element("KCameralens").Value;
                    // Empty sensor, pixel and delay fields fall back to the string 0, while an
                    // empty model or lens is kept as it is.
                    ss.KCOMSH = (modelNode.Element("KCOMSH").Value != "" ? modelNode.Element("KCOMSH").Value : "0");
                    ss.KCOMSW = (modelNode.Element("KCOMSW").Value != "" ? modelNode.Element("KCOMSW").Value : "0");
                    ss.KPixelH = (modelNode.Element("KPixelH").Value != "" ? modelNode.Element("KPixelH").Value : "0");
                    ss.KPixelV = (modelNode.Element("KPixelV").Value != "" ? modelNode.Element("KPixelV").Value : "0");
                    ss.KPOSDelayed = (modelNode.Element("KPOSDelayed").Value != "" ? modelNode.Element("KPOSDelayed").Value : "0");
                    // isAdd becomes true when an entry with the same trimmed model and lens is
                    // already listed, and then this file entry is dropped. So the first of any
                    // duplicates wins, with built-ins ahead of file entries.
                    bool isAdd = false;
                    foreach (var camear in DataCache.KDCASListCameras)
                    {
                        if (camear.KCameraModel.Trim().Equals(ss.KCameraModel.Trim()) && camear.KCameralens.Trim().Equals(ss.KCameralens.Trim()))
                        {
                            isAdd = true;
                            break;
                        }
                    }
                    if (!isAdd)
                    {
                        DataCache.KDCASListCameras.Add(ss);
                    }
                }
                LogInfo("【配置更新】相机列表更新，共 " + DataCache.KDCASListCameras.Count + "个!");

                // Both camera combos are refilled from the same list in list order and select its
                // first entry, which is the built-in KID 1 whenever the reload succeeds.
                cbo相机型号.K_Items.Clear();
                foreach (var camear in DataCache.KDCASListCameras)
                {
                    KComboBoxItem cbi = new KComboBoxItem();
                    cbi.KText = camear.ToString();
                    cbi.KModel = camear;
                    cbo相机型号.K_Items.Add(cbi);
                }
                if (cbo相机型号.K_Items.Count > 0)
                {
                    cbo相机型号.K_SelectidIndex = 0;
                }
                // The second combo is given a new item list as a whole, and each item keeps the
                // camera object in Value.
                var oilcameraCombox = new List<WTabControl.ItemCollection>();
                foreach (var camera in DataCache.KDCASListCameras)
                {
                    var item = new WTabControl.ItemCollection();
                    item.Text = camera.ToString();
                    item.Value = camera;
                    oilcameraCombox.Add(item);
                }
                wcbo相机型号.K_Items = oilcameraCombox;
                if (wcbo相机型号.K_Items.Count > 0)
                {
                    wcbo相机型号.K_SelectedItem = oilcameraCombox[0];
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            finally
            {
                // Clearing the flag in finally lets later calls run even after an exception.
                _isLoadCameraConfiging = false;
            }
        }

        public void SaveCameraConfig()
        {
            try
            {
                // Does anything only when the camera combo has items; the camera file is checked
                // and parsed, and a parse failure is logged.
                if (wcbo相机型号.K_Items != null && wcbo相机型号.K_Items.Count > 0)
                {
                    XMLHelper.CheckPathAndFile(ConfigHelper.ConfigPathCamera, "Cameras");

                    XElement root = XElement.Load(ConfigHelper.ConfigPathCamera);
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Opens the camera setup dialog modally, with SetShowFrom4TopMost(false) for the duration.
        /// Afterwards it disposes the dialog, clears the field and reloads the camera list so
        /// changes made in the dialog appear in both combos. finally calls
        /// SetShowFrom4TopMost(true) even if the dialog throws.
        /// </summary>
        public void ShowCameraSetup()
        {
            try
            {
                SetShowFrom4TopMost(false);
                _frmASCamera = new FrmASCamera(this);
                _frmASCamera.SetIcon(this);
                // Half the size difference on each axis; for example, a 1200 by 800 form and a 400
                // by 300 dialog give (400, 250).
                _frmASCamera.Location = new System.Drawing.Point((Width - _frmASCamera.Width) / 2, (Height - _frmASCamera.Height) / 2);
                _frmASCamera.ShowDialog();
                _frmASCamera.Dispose();
                _frmASCamera = null;
                LoadCameraConfig();
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            finally
            {
                SetShowFrom4TopMost(true);
            }
        }
        
        /// <summary>
        /// Recentres the hint panel horizontally over the map on every repaint, so it follows map
        /// resizes. Example: a map 1000 wide and a panel 400 wide give X 300.
        /// </summary>
        private void pnl操作提示_Paint(object sender, PaintEventArgs e)
        {
            pnl操作提示.Location = new System.Drawing.Point((gMapControl.Width - pnl操作提示.Width) / 2, pnl操作提示.Location.Y);
        }

        /// <summary>
        /// Turns each show or hide into a slide animation. The handler unsubscribes itself,
        /// restores the previous visibility so the animation starts from it, animates, sets the
        /// final state, then subscribes again. Without the unsubscribe, each of those Visible
        /// changes would re-enter this handler.
        /// </summary>
        private void pnl操作提示_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                // v7.2.1
                pnl操作提示.Location = new System.Drawing.Point((gMapControl.Width - pnl操作提示.Width) / 2, pnl操作提示.Location.Y);
                if (pnl操作提示.Visible)
                {
                    // DesignMode skips the animation inside the designer.
                    if (!DesignMode)
                    {
                        pnl操作提示.VisibleChanged -= pnl操作提示_VisibleChanged;
                        pnl操作提示.Visible = false;
                        // 滑动 | 激活 | 自上而下
                        Win32API.AnimateWindow(pnl操作提示.Handle, 380, 0x00040000 | 0x00020000 | 0x00000004);
                        pnl操作提示.Visible = true;
                        pnl操作提示.VisibleChanged += pnl操作提示_VisibleChanged;
                    }
                }
                else
                {
                    if (!DesignMode)
                    {
                        pnl操作提示.VisibleChanged -= pnl操作提示_VisibleChanged;
                        pnl操作提示.Visible = true;
                        // 滑动 | 隐藏 | 自下而上
                        Win32API.AnimateWindow(pnl操作提示.Handle, 380, 0x00040000 | 0x00010000 | 0x00000008);
                        pnl操作提示.Visible = false;
                        pnl操作提示.VisibleChanged += pnl操作提示_VisibleChanged;
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 显示操作提示
        /// </summary>
        /// <param name="hint"></param>
        /// <param name="isClose">是否关闭全部提示</param>
        public void ShowOperateHint(string hint, bool isClose = false)
        {
            string newHint = hint;
            // Repeating the hint last shown by this overload returns at once, even before the mode
            // check; only this overload updates MyHint.
            if (newHint.Equals(MyHint))
            {
                return;
            }
            try
            {
                // No hints are shown while parameters are being downloaded or uploaded.
                if (isDownloadParametersMode||upLoadParametersMode) return;
                // Calls from other threads are queued to the UI thread with BeginInvoke. In that
                // case MyHint is set right after queuing, before the hint is actually drawn.
                if (pnl操作提示.InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        // isClose passes 2 and true to KShowHint, otherwise 0 and false, always in
                        // white with the current language ID.
                        if (isClose)
                        {
                            pnl操作提示.KShowHint(newHint, Color.White, 2, true, Global.CurrentLanguage.ID);
                        }
                        else
                        {
                            pnl操作提示.KShowHint(newHint, Color.White, 0, false, Global.CurrentLanguage.ID);
                        }
                    }));
                }
                else
                {
                    if (isClose)
                    {
                        pnl操作提示.KShowHint(newHint, Color.White, 2, true, Global.CurrentLanguage.ID);
                    }
                    else
                    {
                        pnl操作提示.KShowHint(newHint, Color.White, 0, false, Global.CurrentLanguage.ID);
                    }
                }
                MyHint = newHint;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        /// <summary>
        /// 显示操作提示
        /// </summary>
        /// <param name="hint"></param>
        /// <param name="color"></param>
        /// <param name="isClose">是否关闭全部提示</param>
        public void ShowOperateHint(string hint, Color color, bool isClose = false)
        {
            try
            {
                // This overload has no repeat check and leaves MyHint unchanged, so outside
                // parameter transfer it always shows the hint, in the given colour.
                if (isDownloadParametersMode||upLoadParametersMode) return;
                if (pnl操作提示.InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        if (isClose)
                        {
                            pnl操作提示.KShowHint(hint, color, 2, true, Global.CurrentLanguage.ID);
                        }
                        else
                        {
                            pnl操作提示.KShowHint(hint, color, 0, false, Global.CurrentLanguage.ID);
                        }
                    }));
                }
                else
                {
                    if (isClose)
                    {
                        pnl操作提示.KShowHint(hint, color, 2, true, Global.CurrentLanguage.ID);
                    }
                    else
                    {
                        pnl操作提示.KShowHint(hint, color, 0, false, Global.CurrentLanguage.ID);
                    }
                }
                // Color.Name is Red only for the named colour Color.Red; a colour built with
                // FromArgb(255, 0, 0) is named ff0000 and plays no sound. The warning sound also
                // needs the aircraft armed.
                if (color.Name.Equals("Red") && fyLinkData.isArm)
                    SoundPlay(2); // 警告提示音
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

          


        #endregion

        #region 参数显示侧按钮状态
        /// <summary>
        /// 参数显示侧按钮状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic隐藏参数框架_Click(object sender, EventArgs e)
        {
            // Toggles the parameter panel. On hide it collapses the expanded boxes on the selected
            // tab and remembers them; on show it re-expands the remembered boxes on a thread-pool
            // thread through ExpandPanel.
            try
            {
                // The button is hidden during the change and shown again afterwards; finally
                // repeats the show in case an exception skipped it.
                pic隐藏参数框架.Visible = false;
                // 显示状态改变前
                if (pnl参数框架.Visible)
                {
                    // The image is chosen from the state before the toggle: 隐藏按钮_正常1 when the
                    // panel is about to hide, 隐藏按钮_正常2 when it is about to show.
                    pic隐藏参数框架.BackgroundImage = GARTEMEX.Properties.Resources.隐藏按钮_正常1;
                }
                else
                {
                    pic隐藏参数框架.BackgroundImage = GARTEMEX.Properties.Resources.隐藏按钮_正常2;
                }

                if (pnl参数框架.Visible) //主动隐藏时执行
                {
                    // The list is reused and cleared, so it only ever holds the boxes from the
                    // latest hide.
                    if (_listHideKPanelBox == null)
                    {
                        _listHideKPanelBox = new List<KPanelBox>();
                    }
                    else
                    {
                        _listHideKPanelBox.Clear();
                    }
                    switch (tabControl参数.SelectedIndex)
                    {
                        case 0:
                            if (kPanelBox额外.K_IsExpand)
                            {
                                kPanelBox额外.K_IsExpand = false;
                                _listHideKPanelBox.Add(kPanelBox额外);
                            }
                            if (kPanelBox位置距离.K_IsExpand)
                            {
                                kPanelBox位置距离.K_IsExpand = false;
                                _listHideKPanelBox.Add(kPanelBox位置距离);
                            }
                            if (kPanelBox系统信息.K_IsExpand)
                            {
                                kPanelBox系统信息.K_IsExpand = false;
                                _listHideKPanelBox.Add(kPanelBox系统信息);
                            }
                            break;
                        case 1:
                            if (kPanelBox增益控制.K_IsExpand)
                            {
                                kPanelBox增益控制.K_IsExpand = false;
                                _listHideKPanelBox.Add(kPanelBox增益控制);
                            }
                            break;
                        case 2:
                            if (kPanelBox航线参数.K_IsExpand)
                            {
                                kPanelBox航线参数.K_IsExpand = false;
                                _listHideKPanelBox.Add(kPanelBox航线参数);
                            }
                            if (kPanelBox航线规划.K_IsExpand)
                            {
                                kPanelBox航线规划.K_IsExpand = false;
                                _listHideKPanelBox.Add(kPanelBox航线规划);
                            }
                            break;
                        case 3:
                            // Tab 3 collapses the currently expanded route panel but does not add
                            // it to the list, so it is not re-expanded on show.
                            if (_curExpandKPanelAirLineUC != null)
                            {
                                _curExpandKPanelAirLineUC.K_IsExpand = false;
                            }
                            break;
                        case 4:
                            // 设置信息不需要隐藏
                            break;
                        default:
                            break;
                    }
                }
                pnl参数框架.Visible = !pnl参数框架.Visible;
                // kip背景's visibility follows the panel's new state.
                kip背景.K_IsVisible = pnl参数框架.Visible;
                pic隐藏参数框架.Visible = true;
                if (pnl参数框架.Visible && _listHideKPanelBox.Count > 0) // 重新显示时展开之前隐藏的面板
                {
                    // ExpandPanel receives the same list object that a later hide clears and
                    // refills.
                    ThreadPool.QueueUserWorkItem(ExpandPanel, _listHideKPanelBox);
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            finally
            {
                if (!pic隐藏参数框架.Visible)
                {
                    pic隐藏参数框架.Visible = true;
                }
                // Recentres the hint panel over the map's current width after the toggle.
                pnl操作提示.Location = new System.Drawing.Point((gMapControl.Width - pnl操作提示.Width) / 2, pnl操作提示.Location.Y);
            }
        }

        #endregion


    }
}
