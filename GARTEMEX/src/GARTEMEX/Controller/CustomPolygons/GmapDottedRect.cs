/*
 * Keeps a rotatable rectangle on a GMap control and plans a back-and-forth survey route across it.
 * Corner positions are held three ways: as lat/lng in Points, as UTM pairs in mUTMList, and in
 * _polygonModel. Refresh is the central step. Through GetPoint it rebuilds the UTM lists, writes
 * the corners back to Points, moves the four corner circle markers and the label marker, and asks
 * the map to reposition the shape. Mouse handlers move the whole shape, reshape it through
 * ChangeSize, or turn it through RotateRect, which updates the stored angle and then calls
 * Refresh. darwline works in the turned frame GetPoint leaves behind: it lays parallel lines,
 * clips them to the shape, adds turn points outside it, and stores the waypoints in the route
 * model.
 */
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using GMap.Controller.CustomMarkers;
using GMap.Controller.CustomPolygons;
using GMap.Controller.Common;
using GMap.Math;
using GMap.Utilities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GARTEMEX.Controller.Model;
using GARTEMEX.Controller.CustomMarkers;

namespace GARTEMEX.Controller.CustomPolygons
{
    /// <summary>
    /// The code assumes four corners in order around the shape. Several methods index Points,
    /// mUTMList and the model list at 0 to 3 without checks, and corner 2 is treated as the
    /// diagonal partner of corner 0.
    /// </summary>
    public class GmapDottedRect : GMapPolygonBase
    {
        #region 字段

        /// <summary>
        /// Rotation in radians, derived from RotateAngle as degrees / 180 * π whenever the angle
        /// changes. GetPoint and darwline use it for every frame rotation, so it must be current
        /// before Refresh runs.
        /// </summary>
        public double radian = 0;
        public PointLatLng firstpoint = new PointLatLng();

        private GMapControl mapControl;

        //航带对应的数据模型
        private DottedRouteModel _routeModel;

        /// <summary>
        /// Angle in degrees. RotateRect adds to it and applies % 360, and C# % keeps the sign, so
        /// the value stays within (-360, 360). For example, 350 + 20 gives 10, and -350 - 20 gives
        /// -10.
        /// </summary>
        public double RotateAngle { get { return rotateAngle; } set { rotateAngle = value; } }

        private double rotateAngle = 0;
        /// <summary>
        /// When true, the next RotateRect computes the rotation center from the corners and caches
        /// it in center_old. RotateRect then clears the flag, so later calls turn around the same
        /// cached center. A caller starting a new rotation drag must set it again.
        /// </summary>
        public bool isfirst = false;

        //用于改变选定点/边大小的标示符点集
        private List<int> _selIndexPointList = new List<int>();
        /// <summary>
        /// Entry i belongs to corner i because Init4SmallCircle adds the markers in corner order.
        /// Refresh relies on that pairing to move each marker to its corner.
        /// </summary>
        public List<GMapMarkerCircleSmallEx> ListMarkerCircle { get { return _listMarkerCircle; } set { _listMarkerCircle = value; } }
        private List<GMapMarkerCircleSmallEx> _listMarkerCircle = new List<GMapMarkerCircleSmallEx>();
        /// <summary>
        /// Label anchor. The constructors set it, Refresh recomputes it as the midpoint of diagonal
        /// corners 0 and 2, and the label and the start/end point methods read it.
        /// </summary>
        private PointLatLng _pointMiddle = PointLatLng.Empty;

        //文字marker
        public GMapMarkerRectLable _lableMarker = null;

        //矩形四边的UTM经纬度
        private List<double[]> mUTMList = new List<double[]>();

        //中心化的转换矩阵1
        private List<double[]> pUTMList1 = new List<double[]>();
        //中心化的转换矩阵2
        private List<double[]> pUTMList2 = new List<double[]>();
        //未旋转矩形的四个角的UTM坐标
        private List<double[]> rUTMList1 = new List<double[]>();

        //当前矩形的当前四个点
        private List<Vector2d> mCurRectList = new List<Vector2d>();

        //上一时刻矩形的当前四个点
        private List<Vector2d> mCurRectList_old = new List<Vector2d>();

        //上一时刻矩形的中心点
        private Vector2d center_old = new Vector2d();

        //航带的航点
        private List<PointLatLngAlt> routePll;

        //航带间距、高度、转弯半径
        private double _spacing;
        private double _altitude;
        private double _radius;

        //航带的UTM坐标
        public List<double[]> RouteUTM = null;

        //矩形的用于存储和传输的类
        private PolygonModel _polygonModel = null;
        #endregion

        #region 构造函数

        /// <summary>
        ///  构造函数
        /// </summary>
        /// <param name="points"></param>
        /// <param name="name"></param>
        /// <param name="gmap"></param>
        /// <param name="p"></param>
        public GmapDottedRect(List<PointLatLng> points, string name, GMapControl gmap, PointLatLng p, DottedRouteModel routeModel, PolygonModel polygonModel)
            : base(points, name, gmap)
        {
            // The caller supplies the label point here, instead of the diagonal midpoint the other
            // constructor computes.
            _pointMiddle = p;
            mapControl = gmap;
            _routeModel = routeModel;
            this._polygonModel = polygonModel;
            // Each corner is cast to PointLatLngAlt so ToUTM can give an x,y pair ([0], [1]).
            // Initradian reads entries 0 and 1, so at least two corners are required.
            for (int i = 0; i < points.Count; i++)
            {
                mUTMList.Add(((PointLatLngAlt)points[i]).ToUTM());
            }
            // Must follow the UTM conversion, since the angle is measured from mUTMList.
            Initradian();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="points"></param>
        /// <param name="name"></param>
        /// <param name="gmap"></param>
        public GmapDottedRect(List<PointLatLng> points, string name, GMapControl gmap, DottedRouteModel routeModel, PolygonModel polygonModel)
            : base(points, name, gmap)
        {
            mapControl = gmap;
            _routeModel = routeModel;
            this._polygonModel = polygonModel;
            for (int i = 0; i < points.Count; i++)
            {
                mUTMList.Add(((PointLatLngAlt)points[i]).ToUTM());
            }
            // Midpoint of corners 0 and 2. For example, (30.0, 120.0) and (29.9, 120.2) give (30.0
            // - 0.05, 120.0 + 0.1) = (29.95, 120.1).
            _pointMiddle = new PointLatLng(points[0].Lat - (points[0].Lat - points[2].Lat) / 2, points[0].Lng - (points[0].Lng - points[2].Lng) / 2);
            Initradian();
        }

        /// <summary>
        /// 初始化矩形偏离正北的旋转角，以UTM的坐标系来计算
        /// </summary>
        public void Initradian()
        {
            // Measures the angle between edge 0→1 and a vector from corner 0 straight along the x
            // axis to the x of corner 1. That is the shape's tilt against the UTM grid, taken from
            // the first edge only.
            Vector2d centerpoint = new Vector2d(mUTMList[0][0], mUTMList[0][1]);
            Vector2d south = new Vector2d(mUTMList[1][0], mUTMList[0][1]) - centerpoint;
            Vector2d mouse = new Vector2d(mUTMList[1][0], mUTMList[1][1]) - centerpoint;
            RotateAngle = MyMathHelper.getRotateAngle(mouse, south);
            // Degrees to radians, so a RotateAngle of 30 gives about 0.5236.
            radian = RotateAngle / 180 * Math.PI;
        }
        /// <summary>
        /// 应该由gmapcontrol主动调用来实现图形绘制，而不是主动绘制
        /// </summary>
        /// <param name="g"></param>
        public override void OnRender(Graphics g)
        {
            base.OnRender(g);
        }
        #endregion

        #region 加载和添加各种Maker以及对应的处理

        /// <summary>
        ///  添加4个角角的可视化圆点
        /// </summary>
        /// <param name="overlay"></param>
        public void Init4SmallCircle(GMapOverlay overlay)
        {
            // Each corner passes a signed pair of ±12 to its marker: (+,+), (-,+), (-,-) and (+,-)
            // for corners 0 to 3. What the signs mean is decided inside GMapMarkerCircleSmallEx.
            int pl_length = 12;

            #region 一号点
            int index = 0;
            int utmzone = ((PointLatLngAlt)Points[0]).GetUTMZone();
            // One pen matching the polygon stroke and one white brush at alpha 120 of 255 are
            // shared by all four markers.
            Pen p = new Pen(Stroke.Color, Stroke.Width);
            Brush b = new SolidBrush(Color.FromArgb(120, Color.White));
            // Clearing first keeps ListMarkerCircle index-aligned with the corners, which Refresh
            // depends on.
            ListMarkerCircle.Clear();
            // Each block checks Points.Count, so a shape with fewer than four points gets fewer
            // markers instead of an index error.
            if (Points.Count > index)
            {
                GMapMarkerCircleSmallEx m = new GMapMarkerCircleSmallEx(mapControl, Points[index], this, p, b, index, pl_length, pl_length);
                m.RefreshPosition();
                m.CursorEnter = Cursors.SizeAll;
                ListMarkerCircle.Add(m);
                overlay.Markers.Add(m);
            }
            #endregion

            #region 二号点
            index = index + 1;
            if (Points.Count > index)
            {
                GMapMarkerCircleSmallEx m1 = new GMapMarkerCircleSmallEx(mapControl, Points[index], this, p, b, index, -pl_length, pl_length);
                m1.RefreshPosition();
                m1.CursorEnter = Cursors.SizeAll;
                ListMarkerCircle.Add(m1);
                overlay.Markers.Add(m1);
            }
            #endregion

            #region 三号点
            index = index + 1;
            if (Points.Count > index)
            {
                GMapMarkerCircleSmallEx m2 = new GMapMarkerCircleSmallEx(mapControl, Points[index], this, p, b, index, -pl_length, -pl_length);
                m2.RefreshPosition();
                m2.CursorEnter = Cursors.SizeAll;
                ListMarkerCircle.Add(m2);
                overlay.Markers.Add(m2);
            }
            #endregion

            #region 四号点
            index = index + 1;
            if (Points.Count > index)
            {
                GMapMarkerCircleSmallEx m3 = new GMapMarkerCircleSmallEx(mapControl, Points[index], this, p, b, index, pl_length, -pl_length);
                m3.RefreshPosition();
                m3.CursorEnter = Cursors.SizeAll;
                ListMarkerCircle.Add(m3);
                overlay.Markers.Add(m3);
            }
            #endregion
        }

        /// <summary>
        /// 初始化文字marker
        /// </summary>
        /// <param name="overlay"></param>
        /// <param name="font"></param>
        public void InitLableMaker(GMapOverlay overlay, Font font)
        {
            // Needs at least three corners. The label gets corners 0, 1 and 2, and Refresh later
            // updates it with the same three.
            _lableMarker = new GMapMarkerRectLable(_pointMiddle, this, font, Points[0], Points[1], Points[2]);

            overlay.Markers.Add(_lableMarker);
        }
        #endregion

        #region 响应事件 
        /// <summary>
        /// 鼠标进入矩形
        /// </summary>
        /// <param name="item"></param>
        public override void OnPolygonEnter(GMapPolygon item)
        {
        }

        /// <summary>
        /// 鼠标离开矩形
        /// </summary>
        /// <param name="item"></param>
        public override void OnPolygonLeave(GMapPolygon item)
        {
        }
        /// <summary>
        /// 移动矩形
        /// </summary>
        /// <param name="isMouseDown"></param>
        /// <param name="mousecurrent"></param>
        /// <param name="latdif"></param>
        /// <param name="lngdif"></param>
        public override void MouseMove(bool isMouseDown, PointLatLng mousecurrent, double latdif, double lngdif)
        {
            // Only acts while the button is down. With no selected corner indices, the whole shape
            // is translated; otherwise the mouse position goes to ChangeSize.
            if (isMouseDown)
            {
                if (_selIndexPointList.Count == 0)
                {
                    for (int i = 0; i < Points.Count; i++)
                    {
                        // The two differences are subtracted from every corner, so the caller must
                        // pass previous position minus current position. For example, latdif 0.001
                        // moves every corner 0.001° north.
                        Points[i] = new PointLatLng(Points[i].Lat - latdif, Points[i].Lng - lngdif);
                    }
                }
                else
                {
                    //用户想要改变矩形的大小
                    ChangeSize(_selIndexPointList, mousecurrent.Lat, mousecurrent.Lng);
                }
                // Recomputes corners, markers and label, then redraws.
                Refresh();
            }
        }

        /// <summary>
        /// 改变矩形的大小
        /// </summary>
        /// <param name="indexList"></param>
        /// <param name="latdif"></param>
        /// <param name="lngdif"></param>
        public override void ChangeSize(List<int> indexList, double latdif, double lngdif)
        {
            ///本方法实现当你拖动矩形某个角或选中的两个边时该矩形的大小改变并伴随矩形
            ///基线角的调整。
            ///本方法只允许选中一个角，拖动该角，或者选中矩形的两条边，拖动，不允许
            ///选中选中一个角和一条边的情况，也不允许选中两条不相邻的边
            if (indexList != null && indexList.Count > 0)//如果改变矩形大小的参考点大于0则说明用户的意图是拖动矩形的某个角，改变矩形的边长
            {
                // One index means one corner is dragged. Despite the parameter names, latdif and
                // lngdif are the corner's new absolute latitude and longitude; MouseMove passes
                // the mouse position.
                if (indexList.Count == 1)
                {
                    //如果用户选中的是矩形的一个角
                    int index = indexList[0];//点折角标识符，这个标识符记录矩形的哪个角的索引
                    PointLatLng P = new PointLatLng(latdif, lngdif);//记录矩形新的点
                    //找到该角的两个相邻的点
                    int index1 = index - 1 < 0 ? Points.Count - 1 : index - 1;//　点折角标识符相邻的点１标识符
                    PointLatLng P1 = Points[index1];//点折脚标识符相邻的点１
                    int index2 = (index + 1) == Points.Count ? 0 : index + 1;//点折角标识符相邻的点２标识符
                    PointLatLng P2 = Points[index2];
                    int index3 = (index2 + 1) == Points.Count ? 0 : index2 + 1;//点折角标识符相关的点２的标识符
                    PointLatLng P3 = Points[index3];
                    //为了避免矩形左斜或右斜时求相邻点位置出错。
                    if (P3.Lat == P1.Lat)
                    {
                        P1 = new PointLatLng(P1.Lat, lngdif);
                        P2 = new PointLatLng(latdif, P2.Lng);
                    }
                    else if (P3.Lng == P1.Lng)
                    {
                        P1 = new PointLatLng(latdif, P1.Lng);
                        P2 = new PointLatLng(P2.Lat, lngdif);
                    }
                    else//矩形是斜的，求两条直线的交点
                    {
                        // Slanted shape. Slopes here are longitude per latitude. Neighbour 1 moves
                        // along its edge toward the fixed corner, to where a line through the new
                        // corner, parallel to edge 2–3, meets that edge; neighbour 2 is found the
                        // same way. The sides keep their directions.
                        double k31 = calculateK(P1, P3);
                        double b31 = calculateB(P1, k31);
                        double k32 = calculateK(P2, P3);
                        double b32 = calculateB(P2, k32);
                        P1 = calculateCrossoverPointByLinePoint(k31, b31, k32, P);
                        P2 = calculateCrossoverPointByLinePoint(k32, b32, k31, P);
                    }
                    // All three moved corners are written together after every intersection has
                    // been computed from the old positions.
                    Points[index] = P;
                    Points[index1] = P1;
                    Points[index2] = P2;
                }
                else if (indexList.Count == 2)
                {
                    //如果用户选中的是矩形的相邻的两条边
                    int index = indexList[0];
                    // Two indices are taken as the two ends of one edge. That edge is moved
                    // parallel to itself until it passes through the mouse point, and the edges on
                    // either side are followed to the new ends.
                    int index1 = indexList[1];
                    // Only the upper bound of each index is checked.
                    if (Points.Count > 0 && index < Points.Count && index1 < Points.Count)
                    {
                        //如果矩形是正的
                        if (Points[index].Lng == Points[index1].Lng)
                        {
                            Points[index] = new PointLatLng(Points[index].Lat, lngdif);
                            Points[index1] = new PointLatLng(Points[index1].Lat, lngdif);
                        }
                        else
                        {
                            // An edge of constant latitude takes the mouse latitude. This branch
                            // refreshes and returns itself, skipping the shared Refresh below.
                            if (Points[index].Lat == Points[index1].Lat)
                            {
                                Points[index] = new PointLatLng(latdif, Points[index].Lng);
                                Points[index1] = new PointLatLng(latdif, Points[index1].Lng);
                                Refresh();
                                return;
                            }
                            //如果矩形是斜的，那么求选中两条边与鼠标当前位置相交相交的点的算法是一个求两条直线相交的算法
                            //求一条直线的算法是：取矩形中两条边的两个顶点，利用这两个顶点就能知道有这两个顶点确定的一条直线。

                            double k1 = calculateK(Points[index], Points[index1]);//求选中的两个矩形边中得其中一条由两个顶点确定的直线的斜率
                            // k1 is the slope of the selected edge and b1 the intercept of a
                            // parallel line through the mouse point, so the edge's new line passes
                            // under the cursor.
                            double b1 = calculateB(new PointLatLng(latdif, lngdif), k1);//求该条直线在经纬度确定的坐标系中的纵截距
                            //求要与该直线相交的直线的斜率
                            int index2 = index - 1 < 0 ? Points.Count - 1 : index - 1;//往前退１
                            // index2 is the corner before the edge and index3 the corner after it.
                            // The new edge ends are where the shifted line meets line index2–index
                            // and line index1–index3.
                            int index3 = index1 + 1 >= Points.Count ? 0 : index1 + 1;//往后移１
                            double k2 = calculateK(Points[index2], Points[index]);//求要与该直线相交的直线的斜率
                            double b2 = calculateB(Points[index2], k2);//求要与该直线相交的直线的纵截距
                            //求要与该直线相交的直线和原先始终相交的直线的交点
                            Points[index] = calculateCrossoverPointByLinePoint(k1, b1, Points[index2], Points[index]);
                            //求另外一条直线的斜率
                            double k3 = calculateK(Points[index1], Points[index3]);
                            double b3 = calculateB(Points[index3], k3);
                            //求与该直线相交的直线和原先始终相交的直线的交点
                            Points[index1] = calculateCrossoverPointByLinePoint(k1, b1, Points[index1], Points[index3]);
                        }
                    }
                }
                // Runs for every one- or two-index path except the equal-latitude edge, which has
                // already refreshed.
                Refresh();

            }
        }
        /// <summary>
        /// 实现旋转矩形   简而言之，需要四步。
        /// 1.将四个角换算成UTM.
        /// 2.分别求出四个角在UTM中偏离中心的坐标.
        /// 3.给四个角施加一个旋转矩阵.
        /// 4.将旋转后的点重新放到矩形中。
        /// </summary>
        /// <param name="makerPosition">执行点击动作初始点</param>
        /// <param name="mousecurrent">当前鼠标点</param>
        public override void RotateRect(PointLatLng makerPosition, PointLatLng mousecurrent)
        {
            // Both points are converted to UTM so the angle is measured in a metric plane rather
            // than in degrees.
            double[] curMousePointUTM = ((PointLatLngAlt)mousecurrent).ToUTM();
            double[] oldMarkerPointUTM = ((PointLatLngAlt)makerPosition).ToUTM();
            // The body ends in return, so it runs at most once per call. When FrmMain.IsClose is
            // true, nothing is done.
            while (false == FrmMain.IsClose)
            {
                #region 计算矩形中心到四个顶点的向量
                Vector2d p0UTM = new Vector2d(mUTMList[0][0], mUTMList[0][1]);//转换为UTM的矩形第一个点
                Vector2d p1UTM = new Vector2d(mUTMList[1][0], mUTMList[1][1]);//转换为UTM的矩形第二个点
                Vector2d p2UTM = new Vector2d(mUTMList[2][0], mUTMList[2][1]);//转换为UTM的矩形第三个点
                Vector2d p3UTM = new Vector2d(mUTMList[3][0], mUTMList[3][1]);//转换为UTM的矩形第四个点

                mCurRectList.Clear();
                mCurRectList.Add(p0UTM);
                mCurRectList.Add(p1UTM);
                mCurRectList.Add(p2UTM);
                mCurRectList.Add(p3UTM);
                Vector2d rectCenter;//获取四个矩形顶点的中心位置，
                // The center is computed only at the start of a rotation and reused afterwards.
                // This keeps the pivot steady while the corners move under it.
                if (isfirst)
                {
                    rectCenter = MyMathHelper.getRectCenter(ref mCurRectList);
                    center_old = rectCenter;
                    Console.WriteLine("center1:" + rectCenter + " " + center_old);
                }
                else
                {
                    rectCenter = center_old;
                }
                isfirst = false;


                // Vectors from the pivot to where the drag started and to where the mouse is now.
                // The angle between them is the turn for this step.
                Vector2d oldUTMAngleVector = new Vector2d(oldMarkerPointUTM[0], oldMarkerPointUTM[1]) - rectCenter;//变换前marker位置到矩形中心的向量
                Vector2d curUTMAngleVector = new Vector2d(curMousePointUTM[0], curMousePointUTM[1]) - rectCenter;
                #endregion



                #region  求变换前后两个向量的夹角
                // The current vector is passed first and the previous one second.
                double angle = MyMathHelper.getRotateAngle(curUTMAngleVector, oldUTMAngleVector);
                #endregion
                RotateAngle += angle;
                // Keeps the total within (-360, 360) with its sign. The radian value below is what
                // GetPoint, reached through Refresh, applies to the corners.
                RotateAngle %= 360;
                radian = RotateAngle / 180 * Math.PI;//顺时针为正旋转方向


                #region 求变换后四个矩形四个顶点UTM坐标
                // Turns the UTM corner vectors gathered above around their center by this step's
                // angle.
                MyMathHelper.rotateRect(ref mCurRectList, angle);
                #endregion

                #region 更新文字Marker
                // The label gets the new angle and area before Refresh moves it.
                UpdateLableMarker();
                #endregion
                Refresh();
                return;

            }
        }

        /// <summary>
        /// 更新文字marker 
        /// </summary>
        public void UpdateLableMarker()
        {
            if (_lableMarker != null)
            {
                // Negative angles are shifted into 0–360 and the fraction is cut by the int cast.
                // For example, -30.7 becomes 329.3, which is then cut to 329.
                _lableMarker.UpdateMarkerAngle((int)(RotateAngle >= 0 ? RotateAngle : 360 + RotateAngle));
                // The area comes from the model corners, not from Points.
                _lableMarker.UpdateArea(GetArea());
            }
        }

        /// <summary>
        /// 获取矩形面积
        /// </summary>
        /// <returns></returns>
        public double GetArea()
        {
            // Converts each model corner to UTM so the area is computed on planar x,y coordinates
            // rather than degrees.
            List<double[]> tempPointList = new List<double[]>();
            List<Vector2d> centerList = new List<Vector2d>();
            for (int i = 0; i < _polygonModel.ltPolygonPoints.Count; i++)
            {
                tempPointList.Add(_polygonModel.ltPolygonPoints[i].ToUTM());
                Vector2d tpoint1 = new Vector2d(tempPointList[i][0], tempPointList[i][1]);
                centerList.Add(tpoint1);
            }
            return PublicMothod.GetArea(centerList, true);
        }


        public void RefreshRotate()
        {
            // Passes the same point as drag start and current mouse, so both vectors from the
            // pivot are identical. The call re-runs the label update and Refresh under the current
            // angle.
            RotateRect(Points[0], Points[0]);
        }

        /// <summary>
        /// 修改完矩形边边角角后更新还有旋转后更新UI界面。包括矩形
        /// ，矩形四个角的小圆点，矩形对应的文字Marker
        /// 
        /// </summary>
        public override void Refresh()
        {
            // Order matters. GetPoint rebuilds mUTMList from the model and the current radian,
            // Points is then refilled from it, and the markers, label and mUTMList follow the new
            // Points. At least four model points are needed.
            GetPoint();                                                        //获取UTM坐标转换后矩形四个点的经纬度
            Points.Clear();                                                    //清除当前位置的矩形
            // Points briefly holds the model corners, so Points[0] can supply the UTM zone below.
            for (int i = 0; i < 4; i++) { Points.Add((PointLatLng)(PointLatLngAlt)_polygonModel.ltPolygonPoints[i]); }   //转换坐标系到经纬度
            // One zone, taken from corner 0, is used to convert all four corners back.
            int utmzone = ((PointLatLngAlt)Points[0]).GetUTMZone();
            for (int i = 0; i < Points.Count; i++)                                 //UTM坐标转换为四个角的经纬度
            {
                utmpos m = new utmpos(mUTMList[i][0], mUTMList[i][1], utmzone);
                // Replaces each corner with the rectangle GetPoint built. Points, ListMarkerCircle
                // and mUTMList all stay indexed the same way.
                Points[i] = m.ToLLA();
            }

            for (int i = 0; i < Points.Count; i++)                                 //矩形添加小圆点
            {
                // Skips markers that were never created, for example before Init4SmallCircle has
                // run.
                if (i < ListMarkerCircle.Count)
                {
                    ListMarkerCircle[i].Refresh(Points[i]);
                    ListMarkerCircle[i].RefreshPosition();
                }
            }
            // Same diagonal midpoint as the second constructor, recomputed because the corners may
            // have moved.
            _pointMiddle = new PointLatLng(Points[0].Lat - (Points[0].Lat - Points[2].Lat) / 2, Points[0].Lng - (Points[0].Lng - Points[2].Lng) / 2);
            if (_lableMarker != null)                                               //更新文字Marker
            {
                _lableMarker.Refresh(_pointMiddle);
                _lableMarker.UpdateMarkerArea(Points[0], Points[1], Points[2]);
            }

            // Re-derives mUTMList from the rounded-trip Points, so Initradian, RotateRect and
            // darwline read exactly what is drawn.
            UpdateUTMList();
            // Asks GMap to recompute the shape's screen positions from the new Points.
            mapControl.UpdatePolygonLocalPosition(this);                                //重新绘制矩形
        }

        /// <summary>
        /// Rebuilds mUTMList in corner order from Points. Any count of points is handled, including
        /// zero.
        /// </summary>
        private void UpdateUTMList()
        {
            mUTMList.Clear();
            for (int i = 0; i < Points.Count; i++)
            {
                mUTMList.Add(((PointLatLngAlt)Points[i]).ToUTM());
            }
        }

        /// <summary>
        /// 获取旋转后的矩形的四个点
        /// </summary>
        public void GetPoint()
        {
            // The model corners are turned by +radian into a frame where the shape is
            // axis-aligned. Its bounding box is taken there and turned back by -radian into
            // mUTMList. pUTMList2 and rUTMList1 stay in the turned frame, and darwline reads them.
            pUTMList1.Clear();
            pUTMList2.Clear();
            rUTMList1.Clear();
            mUTMList.Clear();

            for (int i = 0; i < _polygonModel.ltPolygonPoints.Count; i++)
            {
                // pUTMList1 keeps the unturned source, and pUTMList2 is overwritten with the
                // turned values below.
                pUTMList1.Add(_polygonModel.ltPolygonPoints[i].ToUTM());
                pUTMList2.Add(_polygonModel.ltPolygonPoints[i].ToUTM());
                rUTMList1.Add(_polygonModel.ltPolygonPoints[i].ToUTM());
                mUTMList.Add(_polygonModel.ltPolygonPoints[i].ToUTM());
            }
            for (int i = 0; i < pUTMList1.Count; i++)//矩形四个角绕旋转中心点逆时针旋转
            {
                // Counterclockwise rotation about the UTM origin, not the shape's center. For
                // radian = π/2, a point (x, y) becomes (-y, x).
                pUTMList2[i][0] = pUTMList1[i][0] * Math.Cos(radian) - pUTMList1[i][1] * Math.Sin(radian);
                pUTMList2[i][1] = pUTMList1[i][0] * Math.Sin(radian) + pUTMList1[i][1] * Math.Cos(radian);
            }
            // The box starts from extreme values, so the first corner always sets all four bounds.
            double maxy = Double.MinValue;
            double miny = Double.MaxValue;
            double minx = Double.MaxValue;
            double maxx = Double.MinValue;
            int xmax = 0;
            int ymax = 0;
            int ymin = 0;
            int xmin = 0;
            for (int i = 0; i < pUTMList2.Count; i++)
            {
                if (pUTMList2[i][1] > maxy)
                {
                    maxy = pUTMList2[i][1];
                    xmax = i;
                }
                if (pUTMList2[i][1] < miny)
                {
                    miny = pUTMList2[i][1];
                    ymin = i;
                }
                if (pUTMList2[i][0] < minx)
                {
                    minx = pUTMList2[i][0];
                    xmin = i;
                }
                if (pUTMList2[i][0] > maxx)
                {
                    maxx = pUTMList2[i][0];
                    ymax = i;
                }
            }
            // rUTMList1 is the box in the turned frame: 0 top-left, 1 top-right, 2 bottom-right, 3
            // bottom-left. darwline measures its lines from these corners.
            rUTMList1[0][0] = minx; rUTMList1[0][1] = maxy;//重建新的未旋转的矩形左上角UTM坐标
            rUTMList1[1][0] = maxx; rUTMList1[1][1] = maxy;//重建新的未旋转的矩形右上角UTM坐标
            rUTMList1[2][0] = maxx; rUTMList1[2][1] = miny;//重建新的未旋转的矩形右下角UTM坐标
            rUTMList1[3][0] = minx; rUTMList1[3][1] = miny;//重建新的未旋转的矩形左下角UTM坐标
            #region //UTMlist恢复矩形四个角UTM坐标
            // Inverse rotation (by -radian) of the box corners. Index 0 is (minx, miny), so
            // mUTMList[i] matches rUTMList1 in the order 3, 2, 1, 0. With radian 0 the result is
            // the plain bounding box: 0 bottom-left, 1 bottom-right, 2 top-right, 3 top-left.
            mUTMList[0][0] = minx * Math.Cos(radian) + miny * Math.Sin(radian);
            mUTMList[0][1] = miny * Math.Cos(radian) - minx * Math.Sin(radian);
            mUTMList[1][0] = maxx * Math.Cos(radian) + miny * Math.Sin(radian);
            mUTMList[1][1] = miny * Math.Cos(radian) - maxx * Math.Sin(radian);
            mUTMList[2][0] = maxx * Math.Cos(radian) + maxy * Math.Sin(radian);
            mUTMList[2][1] = maxy * Math.Cos(radian) - maxx * Math.Sin(radian);
            mUTMList[3][0] = minx * Math.Cos(radian) + maxy * Math.Sin(radian);
            mUTMList[3][1] = maxy * Math.Cos(radian) - minx * Math.Sin(radian);
            #endregion
        }
        #endregion

        #region 画几何图


        #region 同一界面可以两种扫描方式
        /// <summary>
        /// 记录航带起始点的方向：1为西往东，2为东往西，3为南往北，4为北往南
        /// </summary>
        private int _startdirect = 1;


        /// <summary>
        /// 航带起始点的方向(1为西往东，2为东往西，3为北往南，4为南往北)
        /// </summary>
        public int Startdirect
        {
            get { return _startdirect; }
            set { _startdirect = value; }
        }
        #endregion







        /// <summary>
        /// 画航带
        /// </summary>
        /// <param name="spacing"></param>
        /// <param name="altitude"></param>
        /// <param name="radius"></param>
        public void darwline(double spacing, double altitude = 200, double radius = 50)
        {
            // Reads rUTMList1, pUTMList2 and mUTMList as the last Refresh left them, so call it
            // after a Refresh. Spacing and radius are added directly to UTM coordinates.
            _spacing = spacing;
            _altitude = altitude;
            _radius = radius;
            List<double[]> routedouble = new List<double[]>();
            List<utmpos> crossutm = new List<utmpos>();
            List<utmpos> currentutm = new List<utmpos>();
            routePll = new List<PointLatLngAlt>();
            // Every utmpos built below uses this one zone, taken from corner 0.
            int utmzoneindex = ((PointLatLngAlt)Points[0]).GetUTMZone();
            utmpos s1 = new utmpos((mUTMList[0][0]), (mUTMList[0][1]), utmzoneindex);
            utmpos s2 = new utmpos((mUTMList[3][0]), (mUTMList[3][1]), utmzoneindex);
            // After Refresh, corners 0 and 3 span the box across the line direction. dis is
            // therefore the height the lines must cover.
            double dis = s1.ToLLA().GetDistance(s2.ToLLA());
            // Example: dis 105 and spacing 20 give row 5; the remainder 5 is not zero, so row
            // becomes 7. An exact fit, dis 100, gives 5 + 1 = 6 lines.
            int row = (int)(dis / spacing);
            if (!(dis % spacing / 2 == 0))
            {
                row = row + 2;
            }
            else
            {
                row = row + 1;
            }

            // Half the overshoot, placed above the top and below the bottom. For 105 and 20: cha =
            // 6 * 20 - 105 = 15, so childspacing is 7.5, and the lines run from 7.5 above the top
            // to 7.5 below the bottom.
            double cha = (row - 1) * spacing - dis;
            double childspacing = (cha / 2);

            #region 把线与旋转后的矩形的各边存为utmpos
            // Each line i is a segment across the box at y = top + childspacing - spacing * i. It
            // reaches 10 units past both sides, so edge crossings at the sides are not missed.
            for (int i = 0; i < row; i++)
            {
                utmpos utmpos1 = new utmpos(rUTMList1[0][0] - 10, rUTMList1[0][1] + childspacing - spacing * i, utmzoneindex);
                utmpos utmpos2 = new utmpos(rUTMList1[1][0] + 10, rUTMList1[1][1] + childspacing - spacing * i, utmzoneindex);
                for (int j = 0; j < pUTMList2.Count; j++)
                {
                    int k = 0;
                    if (j == pUTMList2.Count - 1)
                    {
                        k = 0;
                    }
                    else
                    {
                        k = j + 1;
                    }
                    // k wraps to 0 after the last corner, closing the polygon.
                    if (judge(utmpos1, utmpos2, new utmpos(pUTMList2[j][0], pUTMList2[j][1], utmzoneindex), new utmpos(pUTMList2[k][0], pUTMList2[k][1], utmzoneindex)))
                    {
                        // Every crossing point is kept, whatever the line; the second loop then
                        // picks the ones near each line.
                        crossutm.Add(GetCrossUtmpos(utmpos1, utmpos2, new utmpos(pUTMList2[j][0], pUTMList2[j][1], utmzoneindex), new utmpos(pUTMList2[k][0], pUTMList2[k][1], utmzoneindex)));
                    }
                }
            }
            #endregion
            Console.WriteLine("交点的数目：" + crossutm.Count);
            #region 取相邻的两条线中线的一段作为航段，并存储
            // For each line, polygon corners and crossing points are collected inside a band
            // around it. The leftmost and rightmost of those give the line's start and end x.
            for (int i = 0; i < row; i++)
            {
                currentutm.Clear();
                int a;
                // The last line reuses the band of the line before it, so it does not reach past
                // the final row.
                if (i == row - 1)
                {
                    a = i - 1;
                }
                else
                {
                    a = i;
                }
                utmpos pLT, pRT, pLB, pRB;
                // Directions 1 and 2 count lines down from the top edge; the others count up from
                // the bottom edge (rUTMList1 entries 3 and 2).
                if (Startdirect == 1 || Startdirect == 2)
                {
                    if (a == 0)
                    {
                        pLT = new utmpos(rUTMList1[0][0] - 100, rUTMList1[0][1] + childspacing - spacing * (a), utmzoneindex);
                        pRT = new utmpos(rUTMList1[1][0] + 100, rUTMList1[1][1] + childspacing - spacing * (a), utmzoneindex);
                        pLB = new utmpos(rUTMList1[0][0] - 100, rUTMList1[0][1] + childspacing - spacing * (a + 1), utmzoneindex);
                        pRB = new utmpos(rUTMList1[1][0] + 100, rUTMList1[1][1] + childspacing - spacing * (a + 1), utmzoneindex);
                    }
                    else
                    {
                        pLT = new utmpos(rUTMList1[0][0] - 100, rUTMList1[0][1] + childspacing - spacing * (a - 1), utmzoneindex);
                        pRT = new utmpos(rUTMList1[1][0] + 100, rUTMList1[1][1] + childspacing - spacing * (a - 1), utmzoneindex);
                        pLB = new utmpos(rUTMList1[0][0] - 100, rUTMList1[0][1] + childspacing - spacing * (a + 1), utmzoneindex);
                        pRB = new utmpos(rUTMList1[1][0] + 100, rUTMList1[1][1] + childspacing - spacing * (a + 1), utmzoneindex);
                    }
                }
                else
                {
                    if (a == 0)
                    {
                        pLT = new utmpos(rUTMList1[3][0] - 100, rUTMList1[3][1] - childspacing + spacing * (a + 1), utmzoneindex);
                        pRT = new utmpos(rUTMList1[2][0] + 100, rUTMList1[2][1] - childspacing + spacing * (a + 1), utmzoneindex);
                        pLB = new utmpos(rUTMList1[3][0] - 100, rUTMList1[3][1] - childspacing + spacing * (a), utmzoneindex);
                        pRB = new utmpos(rUTMList1[2][0] + 100, rUTMList1[2][1] - childspacing + spacing * (a), utmzoneindex);
                    }
                    else
                    {
                        pLT = new utmpos(rUTMList1[3][0] - 100, rUTMList1[3][1] - childspacing + spacing * (a + 1), utmzoneindex);
                        pRT = new utmpos(rUTMList1[2][0] + 100, rUTMList1[2][1] - childspacing + spacing * (a + 1), utmzoneindex);
                        pLB = new utmpos(rUTMList1[3][0] - 100, rUTMList1[3][1] - childspacing + spacing * (a - 1), utmzoneindex);
                        pRB = new utmpos(rUTMList1[2][0] + 100, rUTMList1[2][1] - childspacing + spacing * (a - 1), utmzoneindex);
                    }
                }


                // Corners of the turned shape that fall in the band.
                for (int j = 0; j < pUTMList2.Count; j++)        //求出该线与旋转后的矩形各边得到的交点
                {
                    if (IsInRect(new utmpos(pUTMList2[j][0], pUTMList2[j][1], utmzoneindex), pLT, pRT, pLB, pRB))
                    {
                        currentutm.Add(new utmpos(pUTMList2[j][0], pUTMList2[j][1], utmzoneindex));
                    }

                }
                // Edge crossings that fall in the band.
                for (int j = 0; j < crossutm.Count; j++)         //求出改线与矩形内部的边的交点
                {
                    if (IsInRect(crossutm[j], pLT, pRT, pLB, pRB))
                    {
                        currentutm.Add(crossutm[j]);
                    }

                }
                // Uses <= and >=, so a single collected point gives minx equal to maxx, a
                // zero-length line.
                double maxx = Double.MinValue;
                double minx = Double.MaxValue;
                for (int j = 0; j < currentutm.Count; j++)//计算出与该条航线对应的航带起始点
                {
                    if (currentutm[j].x <= minx)
                    {
                        minx = currentutm[j].x;
                    }
                    if (currentutm[j].x >= maxx)
                    {
                        maxx = currentutm[j].x;
                    }
                }
                // Rows with nothing in their band add no line, so routedouble may hold fewer than
                // 2 * row entries.
                if (currentutm.Count != 0)
                {
                    double[] p1, p2;
                    if (Startdirect == 1 || Startdirect == 2)
                    {
                        p1 = new double[] { minx, (rUTMList1[0][1] + childspacing - spacing * i) };
                        p2 = new double[] { maxx, (rUTMList1[1][1] + childspacing - spacing * i) };
                    }
                    else
                    {
                        p1 = new double[] { minx, (rUTMList1[3][1] - childspacing + spacing * i) };
                        p2 = new double[] { maxx, (rUTMList1[2][1] - childspacing + spacing * i) };
                    }



                    // Alternating the order gives a zig-zag. Directions 1 and 4 run even lines
                    // from minx to maxx; directions 2 and 3 run even lines from maxx to minx.
                    if (Startdirect == 1 || Startdirect == 4)
                    {
                        if (
                        i % 2 == 0
                        ) //添加p1,p2[] //一往一回

                        {
                            routedouble.Add(p1);
                            routedouble.Add(p2);
                        }
                        else //添加p2,p1[] //一往一回
                        {
                            routedouble.Add(p2);
                            routedouble.Add(p1);
                        }

                    }
                    else if (Startdirect == 2 || Startdirect == 3)
                    {
                        if (
                        i % 2 == 0
                        ) //添加p2,p1[] //一往一回

                        {
                            routedouble.Add(p2);
                            routedouble.Add(p1);
                        }
                        else //添加p1,p2[] //一往一回
                        {
                            routedouble.Add(p1);
                            routedouble.Add(p2);
                        }
                    }



                }

            }
            #endregion
            #region //加航带起始点和终点的外扩点
            // dushu chooses the side of the next turn: even means the maxx side, odd the minx
            // side. Direction 1/4 starts at 0 because its first line ends at maxx.
            int dushu = 0;
            if ((Startdirect == 1 || Startdirect == 4))
            {
                // Entry point: the first line's start pushed outward by radius along x, then
                // rotated back by -radian (the same inverse formula as in GetPoint) and converted
                // to lat/lng. At least one line must exist, since routedouble[0] is read here.
                routePll.Add((new utmpos((routedouble[0][0] - radius) * Math.Cos(radian) + routedouble[0][1] * Math.Sin(radian), routedouble[0][1] * Math.Cos(radian) - (routedouble[0][0] - radius) * Math.Sin(radian), utmzoneindex)).ToLLA());
                dushu = 0;
            }
            else
            {
                routePll.Add((new utmpos((routedouble[0][0] + radius) * Math.Cos(radian) + routedouble[0][1] * Math.Sin(radian), routedouble[0][1] * Math.Cos(radian) - (routedouble[0][0] + radius) * Math.Sin(radian), utmzoneindex)).ToLLA());
                dushu = 1;
            }
            // Walks the pairs (end of line k, start of line k+1) at indices 1–2, 3–4 and so on.
            for (int i = 1; i + 1 < routedouble.Count; i = i + 2)
            {

                if ((dushu++) % 2 == 0)
                {
                    // Both turn points share the outer x of the pair plus radius. Example: ends at
                    // x 500 and 480 with radius 50 give points at x 550 on line k's y and on line
                    // k+1's y.
                    if (routedouble[i][0] < routedouble[i + 1][0])
                    {
                        routePll.Add((new utmpos((routedouble[i + 1][0] + radius) * Math.Cos(radian) + routedouble[i][1] * Math.Sin(radian), routedouble[i][1] * Math.Cos(radian) - (routedouble[i + 1][0] + radius) * Math.Sin(radian), utmzoneindex)).ToLLA());
                        routePll.Add((new utmpos((routedouble[i + 1][0] + radius) * Math.Cos(radian) + routedouble[i + 1][1] * Math.Sin(radian), routedouble[i + 1][1] * Math.Cos(radian) - (routedouble[i + 1][0] + radius) * Math.Sin(radian), utmzoneindex)).ToLLA());
                    }
                    else
                    {
                        routePll.Add((new utmpos((routedouble[i][0] + radius) * Math.Cos(radian) + routedouble[i][1] * Math.Sin(radian), routedouble[i][1] * Math.Cos(radian) - (routedouble[i][0] + radius) * Math.Sin(radian), utmzoneindex)).ToLLA());
                        routePll.Add((new utmpos((routedouble[i][0] + radius) * Math.Cos(radian) + routedouble[i + 1][1] * Math.Sin(radian), routedouble[i + 1][1] * Math.Cos(radian) - (routedouble[i][0] + radius) * Math.Sin(radian), utmzoneindex)).ToLLA());
                    }
                }
                else
                {
                    if (routedouble[i][0] > routedouble[i + 1][0])
                    {
                        routePll.Add((new utmpos((routedouble[i + 1][0] - radius) * Math.Cos(radian) + routedouble[i][1] * Math.Sin(radian), routedouble[i][1] * Math.Cos(radian) - (routedouble[i + 1][0] - radius) * Math.Sin(radian), utmzoneindex)).ToLLA());
                        routePll.Add((new utmpos((routedouble[i + 1][0] - radius) * Math.Cos(radian) + routedouble[i + 1][1] * Math.Sin(radian), routedouble[i + 1][1] * Math.Cos(radian) - (routedouble[i + 1][0] - radius) * Math.Sin(radian), utmzoneindex)).ToLLA());
                    }
                    else
                    {
                        routePll.Add((new utmpos((routedouble[i][0] - radius) * Math.Cos(radian) + routedouble[i][1] * Math.Sin(radian), routedouble[i][1] * Math.Cos(radian) - (routedouble[i][0] - radius) * Math.Sin(radian), utmzoneindex)).ToLLA(altitude));
                        routePll.Add((new utmpos((routedouble[i][0] - radius) * Math.Cos(radian) + routedouble[i + 1][1] * Math.Sin(radian), routedouble[i + 1][1] * Math.Cos(radian) - (routedouble[i][0] - radius) * Math.Sin(radian), utmzoneindex)).ToLLA(altitude));

                    }
                }
            }
            // The exit point is pushed outward on the side where the last line ends. For direction
            // 1/4 an even line count ends at minx, so radius is subtracted; an odd count ends at
            // maxx.
            if ((Startdirect == 1 || Startdirect == 4))
            {
                if ((routedouble.Count / 2) % 2 == 0)
                {
                    routePll.Add((new utmpos((routedouble[routedouble.Count - 1][0] - radius) * Math.Cos(radian) + routedouble[routedouble.Count - 1][1] * Math.Sin(radian), routedouble[routedouble.Count - 1][1] * Math.Cos(radian) - (routedouble[routedouble.Count - 1][0] - radius) * Math.Sin(radian), utmzoneindex)).ToLLA());
                }
                else
                {
                    routePll.Add((new utmpos((routedouble[routedouble.Count - 1][0] + radius) * Math.Cos(radian) + routedouble[routedouble.Count - 1][1] * Math.Sin(radian), routedouble[routedouble.Count - 1][1] * Math.Cos(radian) - (routedouble[routedouble.Count - 1][0] + radius) * Math.Sin(radian), utmzoneindex)).ToLLA());
                }
            }
            else
            {
                if ((routedouble.Count / 2) % 2 == 0)
                {
                    routePll.Add((new utmpos((routedouble[routedouble.Count - 1][0] + radius) * Math.Cos(radian) + routedouble[routedouble.Count - 1][1] * Math.Sin(radian), routedouble[routedouble.Count - 1][1] * Math.Cos(radian) - (routedouble[routedouble.Count - 1][0] + radius) * Math.Sin(radian), utmzoneindex)).ToLLA());
                }
                else
                {
                    routePll.Add((new utmpos((routedouble[routedouble.Count - 1][0] - radius) * Math.Cos(radian) + routedouble[routedouble.Count - 1][1] * Math.Sin(radian), routedouble[routedouble.Count - 1][1] * Math.Cos(radian) - (routedouble[routedouble.Count - 1][0] - radius) * Math.Sin(radian), utmzoneindex)).ToLLA());

                }
            }
            #endregion

            // Holds the line endpoints in the turned frame, without the entry, turn or exit
            // points.
            RouteUTM = routedouble;

            // The route model's list is replaced, never appended to, with one PointLatLngAltHdg
            // per waypoint in flight order.
            if (_routeModel != null)
            {
                _routeModel.ltPolygonPoints2.Clear();
                foreach (PointLatLngAlt m in routePll)
                {
                    PointLatLng m1 = (PointLatLng)m;
                    GARTEMEX.Controller.Model.adsb.PointLatLngAltHdg m2 = new GARTEMEX.Controller.Model.adsb.PointLatLngAltHdg((PointLatLngAlt)m1);
                    _routeModel.ltPolygonPoints2.Add(m2);
                }
            }
        }

        #region 求相交点的方法
        /// <summary>
        /// 计算一条直线上两点确定的直线的斜率
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <returns></returns>
        private double calculateK(PointLatLng p1, PointLatLng p2)
        {
            // Slope measured as longitude per latitude, so latitude acts as the x axis. Equal
            // latitudes make the denominator zero.
            return (p1.Lng - p2.Lng) / (p1.Lat - p2.Lat);
        }
        /// <summary>
        /// 计算一条直线上一点与相应的斜率确定的直线的纵向截距
        /// </summary>
        /// <param name="p"></param>
        /// <param name="k"></param>
        /// <returns></returns>
        private double calculateB(PointLatLng p, double k)
        {
            // Intercept on the longitude axis for that slope through p.
            return p.Lng - k * p.Lat;
        }
        /// <summary>
        /// 计算过一条直线上两点的直线和过另一条直线上另一条直线上一点的直线的交点
        /// </summary>
        /// <param name="kA"></param>
        /// <param name="bA"></param>
        /// <param name="pB1"></param>
        /// <param name="pB2"></param>
        /// <returns></returns>
        private PointLatLng calculateCrossoverPointByLinePoint(double kA, double bA, PointLatLng pB1, PointLatLng pB2)
        {
            // Line B is given by two points. Its slope and intercept are found, then intersected
            // with line A.
            double kB = calculateK(pB1, pB2);
            double bB = calculateB(pB1, kB);
            return calculateCrossoverPoint(kA, bA, kB, bB);
        }
        /// <summary>
        /// 同上
        /// </summary>
        /// <param name="kA"></param>
        /// <param name="bA"></param>
        /// <param name="kP"></param>
        /// <param name="p"></param>
        /// <returns></returns>
        private PointLatLng calculateCrossoverPointByLinePoint(double kA, double bA, double kP, PointLatLng p)
        {
            // Line B is given by a slope and one point.
            double bP = calculateB(p, kP);
            return calculateCrossoverPoint(kA, bA, kP, bP);
        }
        /// <summary>
        /// 同上
        /// </summary>
        /// <param name="k1"></param>
        /// <param name="b1"></param>
        /// <param name="k2"></param>
        /// <param name="b2"></param>
        /// <returns></returns>
        private PointLatLng calculateCrossoverPoint(double k1, double b1, double k2, double b2)
        {
            // Solves k1·x + b1 = k2·x + b2 for latitude x. Equal slopes divide by zero, which for
            // doubles gives infinity or NaN rather than an exception.
            double Ptemplat = (b1 - b2) / (k2 - k1);
            double Ptemplng = k1 * Ptemplat + b1;
            PointLatLng result = new PointLatLng(Ptemplat, Ptemplng);
            return result;
        }
        #endregion
        /// <summary>
        /// 判断两条直线是否相交
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <param name="p3"></param>
        /// <param name="p4"></param>
        /// <returns></returns>
        private bool judge(utmpos p1, utmpos p2, utmpos p3, utmpos p4)
        {
            // Segment intersection test by orientation. The segments cross when each one's
            // endpoints lie on opposite sides of the other. A zero orientation counts as a touch
            // if that endpoint lies within the other segment's extent.
            double d1 = direction(p3, p4, p1);
            double d2 = direction(p3, p4, p2);
            double d3 = direction(p1, p2, p3);
            double d4 = direction(p1, p2, p4);
            if (d1 * d2 < 0 && d3 * d4 < 0) return true;
            else if (d1 == 0 && onsegment(p3, p4, p1)) return true;
            else if (d2 == 0 && onsegment(p3, p4, p2)) return true;
            else if (d3 == 0 && onsegment(p1, p2, p3)) return true;
            else if (d4 == 0 && onsegment(p1, p2, p4)) return true;
            else return false;

        }
        /// <summary>
        /// Signed cross product of the vectors pi−pk and pi−pj. Its sign tells on which side of
        /// line pi–pj the point pk lies, and zero means collinear.
        /// </summary>
        public double direction(utmpos pi, utmpos pj, utmpos pk)
        {
            return (pi.x - pk.x) * (pi.y - pj.y) - (pi.y - pk.y) * (pi.x - pj.x);
        }
        /// <summary>
        /// 判断点k是不是在p1,p2为矩形的对角线交点的矩形内
        /// </summary>
        /// <param name="pi"></param>
        /// <param name="pj"></param>
        /// <param name="pk"></param>
        /// <returns></returns>
        public bool onsegment(utmpos pi, utmpos pj, utmpos pk)
        {
            // A bounding box check. judge calls it only for collinear points, where it is
            // equivalent to lying on the segment.
            if (Math.Min(pi.x, pj.x) <= pk.x && pk.x <= Math.Max(pi.x, pj.x))
            {
                if (Math.Min(pi.y, pj.y) <= pk.y && pk.y <= Math.Max(pi.y, pj.y))
                { return true; }
            }
            return false;

        }
        /// <summary>
        /// Only pLT.x and pRT.x bound x, and pLB.y and pLT.y bound y. The test is axis-aligned in
        /// the turned frame and allows 1 unit of slack below the bottom.
        /// </summary>
        public bool IsInRect(utmpos pCur, utmpos pLT, utmpos pRT, utmpos pLB, utmpos pRB)
        {
            ///某一点pCur是否位于由    pLT(left top 左上角) 
            ///                        pRT(right top 右上角) 
            ///                        pLB(left bottom 左下角) 
            ///                        pRB(right bottom 右下角) 
            ///    构成的矩形内。
            ///如果在，则返回真，否则返回假。
            if (pCur.x <= pRT.x && pCur.x >= pLT.x && pCur.y >= pLB.y - 1 && pCur.y <= pLT.y)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 本方法是用来求两条线段的交点的方法
        /// </summary>
        /// <param name="pLine1_start"></param>
        /// <param name="pLine1_end"></param>
        /// <param name="pLine2_start"></param>
        /// <param name="pLine2_end"></param>
        /// <returns></returns>
        private utmpos GetCrossUtmpos(utmpos pLine1_start, utmpos pLine1_end, utmpos pLine2_start, utmpos pLine2_end)
        {
            // Intersects the infinite lines through the two segments using slope-intercept form in
            // x,y. Callers check with judge first that the segments actually meet.
            utmpos CrossPoint = new utmpos();

            double k1, b1, k2, b2;
            k1 = (double)(pLine1_start.y - pLine1_end.y) / (pLine1_start.x - pLine1_end.x);
            b1 = (double)(pLine1_start.y - k1 * pLine1_start.x);

            k2 = (double)(pLine2_start.y - pLine2_end.y) / (pLine2_start.x - pLine2_end.x);
            b2 = (double)(pLine2_start.y - k2 * pLine2_start.x);

            // The casts to long drop the fractional part of both coordinates, toward zero.
            CrossPoint.x = (long)((b1 - b2) / (k2 - k1));
            CrossPoint.y = (long)(k1 * CrossPoint.x + b1);
            return CrossPoint;
        }

        #region 生成起始点和终止点
        /// <summary>
        /// 生成起降点  使用旋转后的矩形的紫色中点的经度，比中点少0.0010471975511965976。
        /// 整个的Points有四个点
        /// 西北角1，西南角2，东南角3，东北角4
        /// </summary>
        /// <param name="alt">相对地面的高度</param>
        /// <returns></returns>
        public PointLatLngAlt DrawStartingPoint(double alt)
        {

            // The point sits at the label anchor's latitude, shifted west by a fixed longitude
            // offset. It follows wherever the last Refresh put _pointMiddle.
            PointLatLngAlt startPointLatLngAlt = new PointLatLngAlt();
            startPointLatLngAlt.Lat = _pointMiddle.Lat;//矩形的紫色中点
            startPointLatLngAlt.Lng = _pointMiddle.Lng - 0.0010471975511965976;//当前的矩形中心点的经度偏西
            startPointLatLngAlt.Alt = alt;
            startPointLatLngAlt.ATO = alt;

            // IsATO is false only when DataCache.ElevationApplication is 0; any other value sets
            // it true.
            if (GARTEMEX.Command.DataCache.DataCache.ElevationApplication == 0)
                startPointLatLngAlt.IsATO = false;//是否以地面为起降点                    
            else
                startPointLatLngAlt.IsATO = true;
            return startPointLatLngAlt;
        }


        /// <summary>
        /// 生成结束点  使用旋转后的矩形的紫色中点的经度，比中点多0.0010471975511965976。
        /// 整个的Points有四个点
        /// 西北角1，西南角2，东南角3，东北角4
        /// </summary>
        /// <param name="alt">相对地面的高度</param>
        /// <returns></returns>
        public PointLatLngAlt DrawEndingPoint(double alt)
        {
            // Mirror of DrawStartingPoint: same latitude and altitude, with the same longitude
            // offset applied to the east.
            PointLatLngAlt endPointLatLngAlt = new PointLatLngAlt();
            endPointLatLngAlt.Lat = _pointMiddle.Lat;
            endPointLatLngAlt.Lng = _pointMiddle.Lng + 0.0010471975511965976;
            endPointLatLngAlt.Alt = alt;
            endPointLatLngAlt.ATO = alt;

            if (GARTEMEX.Command.DataCache.DataCache.ElevationApplication == 0)
                endPointLatLngAlt.IsATO = false;//是否以地面为起降点
            else
                endPointLatLngAlt.IsATO = true;
            return endPointLatLngAlt;
        }
        #endregion

        #endregion

    }

}
