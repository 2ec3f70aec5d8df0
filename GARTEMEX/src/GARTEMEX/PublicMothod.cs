/*
 * Holds the map and utility helpers for a WinForms GMap application. LoadKML reads a KML file,
 * rebuilds the trail line, the route line and numbered point markers on an overlay, keeps the
 * parsed lines in traillist and routelist, and then centres the map. DrawAirWay turns a boundary
 * into grid waypoints through createWaypoint, draws them and stores them in the static ImgList.
 * The dialog helpers run a hint dialog on the main form's thread and switch its topmost setting
 * off and back on around it. The remaining static helpers stand on their own: byte-array merging,
 * hex text, enum descriptions, rotation, slope, a box test and polygon area.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.Utilities;
using GARTEMEX.Controller.Common;
using GARTEMEX.Controller.CustomMarkers;

namespace GARTEMEX
{
    public class PublicMothod
    {
        public static bool IsHand = false; // 判断是否是手势缩放
        #region 加载传入的kml文件，标记将要加载的路线
        protected List<PointLatLngAlt> mWaypoinList;
        public PointLatLngAlt newPoint;
        public List<PointLatLng> traillist = null; // 轨迹线集合
        public List<PointLatLng> routelist = null; // 规划线集合
        /// <summary>
        /// Static, so it is shared by every instance; DrawAirWay replaces it with a new list on
        /// each call.
        /// </summary>
        public static List<PointLatLngAlt> ImgList = null; //航点列表
        /// <summary>
        /// Set by both marker loops in LoadKML, so after a load it holds the position of the last
        /// marker parsed.
        /// </summary>
        private PointLatLng mouseStart;
        #endregion 加载传入的kml文件，标记将要加载的路线


        #region 将kml文件导入到意图文件中
        /// <summary>
        /// Reads the default value of the registry command under HKLM, drops its first character
        /// and its last six characters to get an executable path, and starts that executable with
        /// kml as the argument; the result is false only when the key is absent.
        /// </summary>
        public static bool CheckGoogleEarth(string softName, string kml)
        {
            // HKEY_CLASSES_ROOT\GoogleEarth.kmlfile\shell\open\command
            Microsoft.Win32.RegistryKey rootkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(
                @"SOFTWARE\Classes\GoogleEarth.kmlfile\shell\open\command");

            if (rootkey != null)
            {
                string data = rootkey.GetValue("").ToString();
                // A value shorter than seven characters makes Remove throw
                // ArgumentOutOfRangeException, and nothing here catches it.
                data = data.Remove(data.Length - 6, 6).Remove(0, 1);

                // start the program
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.StartInfo.FileName = data;
                proc.StartInfo.Arguments = kml;
                proc.Start();
                return true;
            }

            return false;
        }

        #endregion 将kml文件导入到意图文件中

        #region 自定义message框

        /// <summary>
        /// 自定义message框
        /// </summary>
        /// <param name="title">弹窗标题</param>
        /// <param name="hint">弹窗内容</param>
        /// <param name="icon">需要用到的图片资源</param>
        /// <param name="isCancel">是否有取消按钮</param>
        /// <returns></returns>
        public static DialogResult KShowMsg(string title, string hint, ChildForms.KDialogIcons icon = ChildForms.KDialogIcons.Info, bool isCancel = true)
        {
            // The main form stops being topmost while the dialog is up so the dialog can appear
            // above it; it is restored afterwards.
            FrmMain.getInstance().SetShowFrom4TopMost(false);
            DialogResult dialogResult = DialogResult.OK;
            // Invoke runs the delegate on the main form's UI thread and blocks until the modal
            // dialog closes, so dialogResult is already set when the next line runs.
            FrmMain.getInstance().Invoke(new EventHandler(delegate
            {
                ChildForms.FrmHint dlg = new ChildForms.FrmHint();
                dialogResult = dlg.ShowDialog(title, hint, icon, isCancel);
            }));

            FrmMain.getInstance().SetShowFrom4TopMost(true);

            return dialogResult;
        }

        /// <summary>
        /// 自定义Dialog框
        /// </summary>
        /// <param name="title">弹窗标题</param>
        /// <param name="hint">弹窗内容</param>
        /// <param name="icon">需要用到的图片资源</param>
        /// <param name="isCancel">是否有取消按钮</param>
        /// <returns></returns>
        public static DialogResult KShowDlg(string title, string hint, ChildForms.KDialogIcons icon, bool isCancel = true)
        {
            // Same sequence as KShowMsg; the only difference is that icon has no default value
            // here.
            FrmMain.getInstance().SetShowFrom4TopMost(false);

            DialogResult dialogResult = DialogResult.OK;

            FrmMain.getInstance().Invoke(new EventHandler(delegate
            {
                ChildForms.FrmHint dlg = new ChildForms.FrmHint();
                dialogResult = dlg.ShowDialog(title, hint, icon, isCancel);
            }));

            FrmMain.getInstance().SetShowFrom4TopMost(true);

            return dialogResult;
        }

        #endregion 自定义message框

        #region 结束进程

        /// <summary>
        /// ProcessName is compared exactly, with no extension and with case counting, and every
        /// process that matches is killed, not only the first one.
        /// </summary>
        public static void KillProcess(string processName)
        {
            //获取正在运行的进程列表
            System.Diagnostics.Process[] process = System.Diagnostics.Process.GetProcesses();
            foreach (System.Diagnostics.Process p in process)
            {
                //将获取到的进程进行对比然后结束掉进程名为processName的进程
                if (p.ProcessName == processName)
                {
                    //结束进程
                    p.Kill();
                }
            }
        }

        #endregion 结束进程

        #region//加载轨迹线，航线信息

        /// <summary>
        /// Clears the overlay before parsing, so a file that fails to load leaves the map empty;
        /// any parse error returns false, so the caller learns that the load failed.
        /// </summary>
        public bool LoadKML(GMapOverlay objects, string filepath, GMapControl mapcontrol)
        {
            objects.Markers.Clear();
            objects.Routes.Clear();
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(filepath);
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
                // KML elements are in a default namespace, so XPath only matches them through a
                // prefix bound to that namespace; here the prefix is x.
                nsmgr.AddNamespace("x", "http://www.opengis.net/kml/2.2");
                #region Draw trail line
                
                string xpath1 = "//x:kml/x:Document/x:Placemark[x:name='轨迹']/x:LineString/x:coordinates";
                // Tuples are split on any run of whitespace, so line breaks, tabs and indentation
                // all separate them without yielding empty items.
                string coordinates = doc.SelectSingleNode(xpath1, nsmgr)?.InnerText.Trim().Replace("\r\n", " ");
                // When the file has no trail placemark, traillist keeps whatever the previous load
                // left in it.
                if (coordinates != null)
                {
                    string[] lonlatalists = coordinates.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                    traillist = new List<PointLatLng>();
                    foreach (string item in lonlatalists)
                    {
                        string[] s = item.Split(',');  //逗号分隔坐标对中的经纬度 
                        newPoint = new PointLatLngAlt();
                        newPoint.Lat = double.Parse(s[1]);//纬度
                        newPoint.Lng = double.Parse(s[0]);//经度  
                        // Each tuple must have three comma-separated parts (lon,lat,alt). A
                        // two-part tuple throws IndexOutOfRangeException, which lands in the catch
                        // and returns false after the routes already added have stayed on the
                        // overlay.
                        newPoint.Alt = double.Parse(s[2]);
                        // newPoint is the shared field, so after the loop it holds the last trail
                        // vertex, and the route loop below may overwrite it.
                        traillist.Add((PointLatLng)newPoint); 
                    }
                    GMapRoute route = DrawLine(traillist, ColorTranslator.FromHtml("#B5A642"));
                    objects.Routes.Add(route);
                }

                #endregion
                #region   Draw route line

                string xpath2 = "//x:kml/x:Document/x:Placemark[x:name='航线']/x:LineString/x:coordinates";
                string coordinate = doc.SelectSingleNode(xpath2, nsmgr)?.InnerText.Trim().Replace("\r\n", " ");
                if (coordinate != null)
                {
                    string[] lonlatalists = coordinate.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                    routelist = new List<PointLatLng>();
                    foreach (string item in lonlatalists)
                    {
                        string[] s = item.Split(',');  //逗号分隔坐标对中的经纬度 
                        newPoint = new PointLatLngAlt();
                        newPoint.Lat = double.Parse(s[1]);//纬度
                        newPoint.Lng = double.Parse(s[0]);//经度  
                        newPoint.Alt = double.Parse(s[2]);
                        routelist.Add((PointLatLng)newPoint);
                    }
                    // The route is drawn in red, set apart from the olive trail colour above.
                    GMapRoute route = DrawLine(routelist, Color.Red);
                    objects.Routes.Add(route);
                }

                #endregion
                #region 绘制轨迹点的marker

                string strpath1 = "//x:kml/x:Document/x:Folder[x:name='轨迹点']/x:Placemark/x:Point/x:coordinates";
                XmlNodeList nodeList1 = doc.SelectNodes(strpath1, nsmgr);
                if (nodeList1 != null)
                {
                    // Markers are numbered from 1 in document order, and the number is used as the
                    // marker label.
                    int i = 0;
                    foreach (XmlNode node in nodeList1)
                    {
                        i++;
                        string temp = node.InnerText;
                        string[] arr = temp.Split(',');
                        // Only longitude and latitude are read for markers, so a point given as
                        // lon,lat with no altitude still parses.
                        mouseStart = new PointLatLng(double.Parse(arr[1]), double.Parse(arr[0]));
                        Size size = new Size(15, 15);
                        SolidBrush brush1 = new SolidBrush(ColorTranslator.FromHtml("#B5A642"));
                        var markerPoint = new GMapMarkerSolidCircle(mouseStart, new Pen(ColorTranslator.FromHtml("#B5A642")), brush1, i.ToString(), size);
                        objects.Markers.Add(markerPoint);
                    }
                }

                #endregion
                #region 绘制航点的marker

                string strpath2 = "//x:kml/x:Document/x:Folder[x:name='航点']/x:Placemark/x:Point/x:coordinates";
                XmlNodeList nodeList2 = doc.SelectNodes(strpath2, nsmgr); //获取节点列表
                if (nodeList2 != null)
                {
                    // Waypoint markers restart numbering at 1, separate from the trail-point
                    // markers above.
                    int i = 0;
                    foreach (XmlNode node in nodeList2)
                    {
                        i++;
                        string temp = node.InnerText;
                        string[] arr = temp.Split(',');
                        Size size = new Size(15, 15);
                        mouseStart = new PointLatLng(double.Parse(arr[1]), double.Parse(arr[0]));
                        SolidBrush brush1 = new SolidBrush(ColorTranslator.FromHtml("#FF0000"));
                        var markerPoint = new GMapMarkerSolidCircle(mouseStart, new Pen(ColorTranslator.FromHtml("#FF0000")), brush1, i.ToString(), size);
                        objects.Markers.Add(markerPoint);
                    }
                }

                #endregion
                // Centres on the last route or trail vertex; newPoint is not set by the marker
                // loops, so with no lines in the file it stays at its earlier value, and if it is
                // null the load returns false after the markers are added.
                mapcontrol.Position = new PointLatLng(newPoint.Lat, newPoint.Lng);
                // The zoom is fixed at 15 whatever the extent of the loaded data.
                mapcontrol.Zoom = 15;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region//绘制路线
        /// <summary>
        /// The route is drawn with a 1-pixel pen and always named "line".
        /// </summary>
        public GMapRoute DrawLine(List<PointLatLng> list, Color color)
        {
            GMapRoute line = new GMapRoute(list, "line");
            line.Stroke = new Pen(color, 1);
            return line;
        }

        #endregion

        #region//绘制两点的连线
        /// <summary>
        /// Gives a single two-point segment with a 2-pixel pen, twice the width of the list
        /// overload.
        /// </summary>
        public GMapRoute DrawLine(PointLatLng p1, PointLatLng p2, Color color)
        {
            List<PointLatLng> polygonPoints = new List<PointLatLng>();
            polygonPoints.Add(p1);
            polygonPoints.Add(p2);
            GMapRoute line = new GMapRoute(polygonPoints, "line");
            line.Stroke = new Pen(color, 2);
            return line;
        }
        #endregion

        #region //根据轨迹线生成航线
        /// <summary>
        /// Converts the boundary points to altitude-carrying points, has createWaypoint build a
        /// grid inside them, drops every point tagged "M", and returns the points that remain. Each
        /// kept point is also stored in ImgList with the given altitude and an Index counted from
        /// 1.
        /// </summary>
        public List<PointLatLngAlt> DrawAirWay(GMapControl gmap, Grid.StartPosition startpos, GMapOverlay overlay, List<PointLatLng> points, double angle, double waydistance, double altitude = 200)
        {
            List<PointLatLngAlt> polygon = new List<PointLatLngAlt>();
            foreach (var point in points)
            {
                polygon.Add(new PointLatLngAlt() { Lat = point.Lat, Lng = point.Lng }); //把关联的点添加到List中
            }
            // 47.79 goes through as the spacing argument of createWaypoint; its meaning is not set
            // out here.
            var list = createWaypoint(ref polygon, startpos, altitude, waydistance, 47.79, angle).Where(t => t.Tag != "M").ToList();
            List<PointLatLng> polygonPoints = new List<PointLatLng>();
            ImgList = new List<PointLatLngAlt>();
            #region Draw the trajectory of the aircraft and save picture's location

            int i = 1;
            int j = 1;
            double flag_lat, flag_lng, flag_angle;
            flag_lat = 0;
            flag_lng = 0;
            flag_angle = 0;
            foreach (var item in list)
            {

                var lat = item.Lat;//获取当前点的位置经纬度
                var lng = item.Lng;

                PointLatLngAlt newPoint = new PointLatLngAlt();
                //将当前点的经纬度赋值给航点的属性
                newPoint.Lat = lat;
                newPoint.Lng = lng;
                newPoint.Alt = altitude;
                newPoint.Index = i;
                ImgList.Add(newPoint);
                //绘制航线
                polygonPoints.Add(new PointLatLng(item.Lat, item.Lng));

                //在两个航点之间连接一个线段
                GMapRoute line = DrawLine(polygonPoints, ColorTranslator.FromHtml("#ffff00"));
                overlay.Routes.Add(line);
                flag_lat = lat;
                flag_lng = lng;
                i++;
            }
            #endregion

            return list;
        }

        #endregion

        #region//生成航线

        /// <summary>
        /// Passes polygon and the spacing settings on to Grid.createGrid with fixed zeros and false
        /// for the remaining parameters, and returns that list unchanged.
        /// </summary>
        public List<PointLatLngAlt> createWaypoint(ref List<PointLatLngAlt> polygon, Grid.StartPosition startpos, double altitude, double distance, double spacing, double angle = 0)
        {
            List<PointLatLngAlt> list = Grid.createGrid(polygon, altitude, distance, spacing, angle, 0, 0, startpos, false, 0, 0);

            return list;

        }

        #endregion

        /// <summary>
        /// 计算斜率
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <returns></returns>
        public static double calculateK(PointLatLng p1, PointLatLng p2)
        {
            // Longitude change divided by latitude change, e.g. p1(lat 1, lng 2) and p2(0,0) give
            // 2; equal latitudes give a double division by zero, which yields infinity or NaN
            // rather than an exception.
            return (p1.Lng - p2.Lng) / (p1.Lat - p2.Lat);
        }

        //计算角度
        double calculateAngle(PointLatLng p1, PointLatLng p2)
        {
            // Result is in degrees in (-180, 180]. For p1 at (0,0): p2 at lat 0, lng 1 gives
            // atan2(1,0)=90, and p2 at lat 1, lng 1 gives atan2(1,-1)=135.
            return Math.Atan2(p2.Lng - p1.Lng, p1.Lat - p2.Lat) * 180 / Math.PI;
        }
        /// <summary>
        /// 确定三个点是否共线，P为双击添加的点, PI和PJ为边界线端点，PJ为边界线P加入点之后的点, 对于边界点，直接添加即可
        /// </summary>
        /// <param name="pi">边界线起点</param>
        /// <param name="pj">边界线终点</param>
        /// <param name="pk">指定的新点</param>
        /// <returns></returns>
        public static bool onsegment2(GPoint pi, GPoint pj, GPoint pk)
        {
            // Tests only that pk lies inside the box spanned by pi and pj, widened by 5 units on
            // every side. For example, pi(0,0), pj(10,0) and pk(12,4) give true, since 12 ≤ 15 and
            // 4 ≤ 5.
            if (Math.Min(pi.X, pj.X) - 5 <= pk.X
                && pk.X <= Math.Max(pi.X, pj.X) + 5)
            {
                if (Math.Min(pi.Y, pj.Y) - 5 <= pk.Y
                    && pk.Y <= Math.Max(pi.Y, pj.Y) + 5)
                {
                    return true;
                }
            }
            return false;
        }

        #region 跟据方向将两个数组组合起来

        /// <summary>
        /// 跟据方向将两个数组组合起来
        /// </summary>
        /// <param name="first">等于0返回数组另一个值，其余操作正常</param>
        /// <param name="second">等于0返回数组另一个值，其余操作正常</param>
        /// <returns></returns>
        public static byte[] MergerArray(byte[] first, byte[] second)
        {
            byte[] arr = new byte[] { };
            try
            {
                // When one input is empty the other is returned as the same array object, not a
                // copy, so later writes to the result also change that input.
                if (first.Length == 0 && second.Length == 0)
                    return arr;
                else if (first.Length != 0 && second.Length == 0)
                    return first;
                else if (first.Length == 0 && second.Length != 0)
                    return second;
                else
                {
                    // Gives first's bytes followed by second's bytes, e.g. lengths 3 and 2 give a
                    // 5-byte array with second starting at index 3.
                    arr = new byte[first.Length + second.Length];
                    System.Buffer.BlockCopy(first, 0, arr, 0, first.Length);
                    System.Buffer.BlockCopy(second, 0, arr, first.Length, second.Length);
                    return arr;
                }
            }
            catch (Exception)
            {
                // A null argument throws NullReferenceException on .Length, so it ends here and
                // returns an empty array.
                return arr;
            }
        }

        /// <summary>
        /// 从上往下
        /// </summary>
        /// <param name="first">第一个单一数据</param>
        /// <param name="second">数组</param>
        /// <returns></returns>
        public static byte[] MergerArray(byte first, byte[] second)
        {
            byte[] arr = new byte[] { };
            try
            {
                if (second.Length == 0)
                {
                    arr = new byte[] { first };
                    return arr;
                }
                else
                {
                    // Places the single byte at index 0, ahead of all of second; a null second
                    // returns an empty array through the catch.
                    arr = new byte[1 + second.Length];
                    arr[0] = first;
                    Array.Copy(second, 0, arr, 1, second.Length);
                    return arr;
                }
            }
            catch (Exception)
            {
                return arr;
            }
        }

        /// <summary>
        /// 从下往上
        /// </summary>
        /// <param name="first">数组</param>
        /// <param name="second">第二个单一数据</param>
        /// <returns></returns>
        public static byte[] MergerArray(byte[] first, byte second)
        {
            byte[] arr = new byte[] { };
            try
            {
                if (first.Length == 0)
                {
                    arr = new byte[] { second };
                    return arr;
                }
                else
                {
                    // Appends the single byte after all of first; a null first returns an empty
                    // array through the catch.
                    arr = new byte[first.Length + 1];
                    Array.Copy(first, 0, arr, 0, first.Length);
                    arr[arr.Length - 1] = second;
                    return arr;
                }
            }
            catch (Exception)
            {
                return arr;
            }
        }

        #endregion 跟据方向将两个数组组合起来

        #region byte[] 转HEX字符串 --这个多用在串口通信中.

        /// <summary>
        /// byte[] 转HEX字符串 --这个多用在串口通信中.
        /// </summary>
        /// <param name="bytes">要转换的字节集</param>
        /// <returns></returns>
        public static string ByteArrayToHexStr(byte[] bytes)
        {
            string returnStr = "";
            if (bytes != null)
            {
                for (int i = 0; i < bytes.Length; i++)
                {
                    // Every byte gets a leading space, so {0x0A, 0xFF} becomes " 0A FF" with a
                    // leading space, and a null or empty input gives "".
                    returnStr = returnStr + " " + bytes[i].ToString("X2");
                }
            }
            return returnStr;
        }

        #endregion byte[] 转HEX字符串 --这个多用在串口通信中.

        #region 获取枚举ComponentModel.cs中的描述信息DescriptionAttribute的值

        /// <summary>
        /// 获取枚举ComponentModel.cs中的描述信息DescriptionAttribute的值
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string GetEnumDescription<T>(T obj)
        {
            Type type = obj.GetType();
            // T must be an enum and obj must equal a named member; otherwise GetName throws
            // ArgumentException or returns null, and the null then makes GetField throw.
            var fields = type.GetField(Enum.GetName(type, obj));
            object attr = Attribute.GetCustomAttribute(fields, typeof(System.ComponentModel.DescriptionAttribute)) as System.ComponentModel.DescriptionAttribute;
            // A member with no Description attribute gives an empty string, not the member name.
            if (attr == null)
            {
                return string.Empty;
            }
            return ((System.ComponentModel.DescriptionAttribute)attr).Description;
        }

        #endregion 获取枚举ComponentModel.cs中的描述信息DescriptionAttribute的值

        #region GPS旋转
        /// <summary>
        /// Rotates p1 about center by angle degrees, treating longitude as x and latitude as y with
        /// no latitude scaling. A positive angle turns clockwise: center (0,0) and p1 at lng 1, lat
        /// 0 with angle 90 give lng 0, lat -1.
        /// </summary>
        public static PointLatLng PointRotate(PointLatLng center, PointLatLng p1, double angle)
        {
            PointLatLng P = new PointLatLng();
            double dblAngle = angle * (Math.PI) / 180;
            double resultLng = (p1.Lng - center.Lng) * Math.Cos(dblAngle) + (p1.Lat - center.Lat) * Math.Sin(dblAngle) + center.Lng;
            double resultLat = -(p1.Lng - center.Lng) * Math.Sin(dblAngle) + (p1.Lat - center.Lat) * Math.Cos(dblAngle) + center.Lat;
            P.Lng = resultLng;
            P.Lat = resultLat;
            return P;
        }
        #endregion

        /// <summary>
        /// Holds latitude, longitude and altitude as the strings given, with no parsing.
        /// </summary>
        public class Coordinates
        {
            public string lat;
            public string lng;
            public string alt;
            public Coordinates(string lati, string lngt, string altt)
            {
                lat = lati;
                lng = lngt;
                alt = altt;
            }
        }
        #region 多边形面积公式
        /// <summary>
        /// Shoelace formula; the modulo closes the polygon back to its first point. Unit square
        /// (0,0),(1,0),(1,1),(0,1) sums to 2 and gives 1. An empty list gives 0 because the loop
        /// never runs.
        /// </summary>
        public static double GetArea(List<GMap.Math.Vector2d> points, bool isAbs = true)
        {
            // 计算面积
            double area = 0;
            for (int i = 0; i < points.Count; ++i)
            {
                var pt1 = points[i];
                var pt2 = points[(i + 1) % points.Count];
                area += pt1.X * pt2.Y - pt1.Y * pt2.X;
            }
            double total = (area / 2f); // 大于0则为顺时针，小于0则为逆时针
            if (isAbs)
            {
                total = Math.Abs(total); // 使用多边形顺逆针，来判断需要绘制的方向
            }
            return total;
        }
        #endregion
        #region 测区迁移       
        /// <summary>
        /// 将坐标串转换为List集合
        /// </summary>
        List<List<Coordinates>> ltCoorGroup = new List<List<Coordinates>>();
        #endregion
        ///<summary>
        ///矩形框类
        ///</summary>
        GMap.Controller.Model.RectModel rect = null;
        Font font = new Font("宋体", 12);
        #region 区域绘制
        /// <summary>
        /// 测区实例
        /// </summary>
        public GMap.Controller.Model.RectModel _rectModel = null;
        #endregion
    }
}
