/*
 * Models one four-cornered work area on a GMap control and turns it into a flight route. Points
 * holds the corners in lat/lng, and mUTMList keeps UTM copies that UpdateUTMList rebuilds after
 * every Refresh. Mouse handling flows CheckSideline → MouseMove → ChangeSize or a whole-shape
 * translation → Refresh, which repositions the corner, edge and label handles made by the Init
 * methods. RotateRect spins the corners about their centre and stores the angle that darwline
 * later uses. darwline builds a back-and-forth sweep inside the area. CalculateRoutes then either
 * splits that sweep into home-based sorties or draws it as one route.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using GMap.Controller.CustomMarkers;
using GARTEMEX.Controller.CustomMarkers;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET;
using GMap.Math;
using GMap.Utilities;
using GMap.NET.WindowsForms.ToolTips;
using System.CodeDom;
using GMap.Controller.Common;
using System.CodeDom.Compiler;

namespace GMap.Controller.CustomPolygons
{
    using Math = System.Math;

    #region -- class GMapRect --

    /// <summary>
    /// Almost every method indexes corners 0 to 3 directly and walks the edges as i → (i + 1) % 4,
    /// so Points must hold exactly four corners in order around the shape.
    /// </summary>
    public class GMapRect : GMapPolygonBase
    {
        /// <summary>
        /// Set by RotateRect from RotateAngle in degrees. darwline rotates UTM corners by this
        /// angle into the sweep frame and rotates route points back out by its inverse.
        /// </summary>
        public double radian;
        /// <summary>
        /// Replaced by each darwline call with the sweep's turn points as lat/lng. CalculateRoutes
        /// and the drawing methods read it from there.
        /// </summary>
        public List<PointLatLngAlt> routePll = null;
        private Bitmap bitmap = GARTEMEX.Properties.Resources.wp2;
        /// <summary>
        /// The single highlighted yellow route. The two-argument DrawLine empties the previous
        /// object's points before replacing it, so an overlay still holding the old object draws
        /// nothing for it.
        /// </summary>
        public GMapRoute route = null;//绘航线
        public List<PointLatLngAlt> routegrid = new List<PointLatLngAlt>();
        public List<GARTEMEX.Controller.CustomMarkers.GMapMarkerImage> MarkerImgList = new List<GARTEMEX.Controller.CustomMarkers.GMapMarkerImage>();

        /// <summary>
        /// Take-off point for split sorties. When it is null, CalculateRoutes skips splitting and
        /// draws one route.
        /// </summary>
        public GARTEMEX.Controller.CustomMarkers.GMapMarkerHome HomeMarker;
        /// <summary>
        /// Round-trip budget, in GetDistance units, for each sortie. Zero or a negative value
        /// disables splitting.
        /// </summary>
        public double DistanceLimit = 0;

        #region 微调作业区域大小

        // 边上显示小正方形个数
        private List<GMapMarkerRectSmall> _listMarkerRect = new List<GMapMarkerRectSmall>();
        private List<GMapMarkerSemiCircle> _listSemiCircle = new List<GMapMarkerSemiCircle>();
        // 边上中间显示小圆形个数
        private List<GMapMarker> _listMarkerCircle = new List<GMapMarker>();
        // 边上中间显示小三角形个数
        private List<GMapMarker> _listMarkerTriangle = new List<GMapMarker>();
        // 作业区域中间显示名称
        public GMapMarkerRectLable _lableMarker = null;
        // 作业区域中间的坐标
        public PointLatLng _pointMiddle = PointLatLng.Empty;
        public PointLatLng _pointMarker = PointLatLng.Empty;
        // 当前选中的点列表集合
        private List<int> _selIndexPointList = new List<int>();
        // 作业区域的UTM坐标
        private List<double[]> mUTMList = new List<double[]>();
        // 进行旋转操作的矩形集合
        private List<Vector2d> mCurRectList = new List<Vector2d>();
        /// <summary>
        /// Scratch lists for GetPoint: the plain UTM corners, and the same corners rotated by
        /// _rotateAngle_old.
        /// </summary>
        private List<double[]> pUTMList1 = new List<double[]>();
        private List<double[]> pUTMList2 = new List<double[]>();
        //旋转后的原始点坐标
        private List<double[]> rUTMList1 = new List<double[]>();

        /// <summary>
        /// 0 = "最左下，垂直于X轴飞行", "1"
        /// 1 = "最右下，垂直于X轴飞行", "2"
        /// 2 = "最右上，垂直于Y轴飞行", "3"
        /// 3 = "最左上，垂直于Y轴飞行", "4" 
        /// </summary>
        private int _startdirect = 1;
        /// <summary>
        /// Sorties produced by CalculateRoutes, or a single list from DrawLineSingle. Each list is
        /// drawn as its own GMapRoute.
        /// </summary>
        public List<List<PointLatLng>> ListRoutes = new List<List<PointLatLng>>();
        /// <summary>
        /// Accumulated rotation in degrees, kept as the remainder mod 360. Because C# % keeps the
        /// sign, it can range from just above -360 to just below 360.
        /// </summary>
        private double rotateAngle;
        /// <summary>
        /// Angle in radians that GetPoint rotates by, both forwards and back.
        /// </summary>
        private double _rotateAngle_old;
        /// <summary>
        /// Yellow 15×15 start and end markers. DrawLineByIndex creates each one once and afterwards
        /// only moves it.
        /// </summary>
        public GMapMarkerSolidCircle startpoint = null;
        public GMapMarkerSolidCircle lastpoint = null;
        /// <summary>
        /// Segment ends from darwline in the rotated sweep frame. They are never rotated back to
        /// map coordinates.
        /// </summary>
        public List<double[]> RouteUTM = null;
        private PointLatLng first;
        private PointLatLng second;
        private PointLatLng thrid;
        private PointLatLng fourth;

        /// <summary>
        /// True after CalculateRoutes builds sorties that begin and end at HomeMarker.
        /// DrawLineSingle resets it to false.
        /// </summary>
        public bool IsIncludeHome = false;

        #endregion

        /// <summary>
        /// 是否能够移动
        /// </summary>
        public bool CanMove = true;

        public GMapMarkerSolidCircle MarkerCircle { get => _MarkerCircle; set => _MarkerCircle = value; }
        private GMapMarkerSolidCircle _MarkerCircle = null;
        /// <summary>
        /// Degrees, despite the field below being named radian. RotateRect converts it with / 180 *
        /// π.
        /// </summary>
        public double RotateAngle { get => rotateAngle; set => rotateAngle = value; }
        public List<GMapMarker> ListMarkerCircle { get => _listMarkerCircle; set => _listMarkerCircle = value; }
        public List<GMapMarker> ListMarkerTriangle { get => _listMarkerTriangle; set => _listMarkerTriangle = value; }
        /// <summary>
        /// The code acts only on 1 to 4. Values 1 and 2 step the sweep lines downward from corner
        /// r[0], while 3 and 4 step upward from r[3]. Values 1 and 4 start the first segment on the
        /// small-x side, and 2 and 3 start on the large-x side.
        /// </summary>
        public int Startdirect { get => _startdirect; set => _startdirect = value; }

        double value = 100;

        double smaller = 100;

        /// <summary>
        /// p becomes the label position and the rotation starts at zero. Corners convert to UTM
        /// through the PointLatLngAlt cast.
        /// </summary>
        public GMapRect(List<PointLatLng> points, string name, GMapControl gmap, PointLatLng p) : base(points, name, gmap)
        {
            this._pointMiddle = p;
            this.RotateAngle = 0;

            // CheckSideline scales its hit tolerance against this zoom level. The cast drops any
            // fractional zoom.
            this.initialMapZoom = (int)gmap.Zoom;

            // Both lists start as identical UTM copies. GetPoint and darwline overwrite rUTMList1
            // later.
            for (int i = 0; i < points.Count; i++)
            {
                this.mUTMList.Add(((PointLatLngAlt)points[i]).ToUTM());
                this.rUTMList1.Add(((PointLatLngAlt)points[i]).ToUTM());
            }
        }

        #region Event
        /// <summary>
        /// Adds a 2-pixel yellow outline through the corners to the overlay. The outline is not
        /// stored in route, so later route drawing leaves it alone.
        /// </summary>
        public void RectChecked(GMapOverlay overlay)
        {
            GMapRoute r = DrawLine(Points, new Pen(Color.Yellow, 2), "line");
            overlay.Routes.Add(r);
        }
        #endregion

        #region Draw
        /// <summary>
        /// Places one circle handle on each corner and tags it with that corner's index. Refresh
        /// moves handle i to Points[i], and Refresh's edge-triangle code reads the first four
        /// entries of ListMarkerCircle.
        /// </summary>
        public void Init4SmallCircle(GMapOverlay overlay)
        {
            var stroke_width = 12;

            // Init
            int index = 0;

            ListMarkerCircle.Clear();

            // With any count other than four, no handles are created and ListMarkerCircle stays
            // empty, so Refresh skips circle updates.
            if (Points.Count == 4)
            {
                // 矩形工作区域四个直角是小圆圈
                // Line 1
                GMapMarkerCircleSmall markerCircle1 = new GMapMarkerCircleSmall(Points[index], this, this.Stroke, this.Fill, index);
                // SizeAll appears when the pointer enters a corner handle.
                markerCircle1.CursorEnter = Cursors.SizeAll;
                ListMarkerCircle.Add(markerCircle1);
                overlay.Markers.Add(markerCircle1);

                // Line 2
                index++;
                GMapMarkerCircleSmall markerCircle2 = new GMapMarkerCircleSmall(Points[index], this, this.Stroke, this.Fill, index);
                markerCircle2.CursorEnter = Cursors.SizeAll;
                ListMarkerCircle.Add(markerCircle2);
                overlay.Markers.Add(markerCircle2);

                // Line 3
                index++;
                GMapMarkerCircleSmall markerCircle3 = new GMapMarkerCircleSmall(Points[index], this, this.Stroke, this.Fill, index);
                markerCircle3.CursorEnter = Cursors.SizeAll;
                ListMarkerCircle.Add(markerCircle3);
                overlay.Markers.Add(markerCircle3);

                // Line 4
                index++;
                GMapMarkerCircleSmall markerCircle4 = new GMapMarkerCircleSmall(Points[index], this, this.Stroke, this.Fill, index);
                markerCircle4.CursorEnter = Cursors.SizeAll;
                ListMarkerCircle.Add(markerCircle4);
                overlay.Markers.Add(markerCircle4);
            }
        }

        /// <summary>
        /// Adds corner squares tagged with their corner index. They are not stored in any list, so
        /// Refresh never repositions them.
        /// </summary>
        public void Init4SmallSquare(GMapOverlay overlay)
        {
            int index = 0;

            if (Points.Count == 4)
            {
                // Line 1
                GMapMarkerSquareSmall markerCircle1 = new GMapMarkerSquareSmall(Points[index], this, this.Stroke, this.Fill, index);
                overlay.Markers.Add(markerCircle1);

                // Line 2
                index++;
                GMapMarkerSquareSmall markerCircle2 = new GMapMarkerSquareSmall(Points[index], this, this.Stroke, this.Fill, index);
                overlay.Markers.Add(markerCircle2);

                // Line 3
                index++;
                GMapMarkerSquareSmall markerCircle3 = new GMapMarkerSquareSmall(Points[index], this, this.Stroke, this.Fill, index);
                overlay.Markers.Add(markerCircle3);

                // Line 4
                index++;
                GMapMarkerSquareSmall markerCircle4 = new GMapMarkerSquareSmall(Points[index], this, this.Stroke, this.Fill, index);
                overlay.Markers.Add(markerCircle4);
            }
        }

        /// <summary>
        /// Puts a small triangle handle on the middle of each of the four edges; Refresh keeps them there.
        /// </summary>
        public void Init4SmallTriangle(GMapOverlay overlay)
        {
            // Refresh reads all four entries of this list by index and computes their positions
            // from the circle handles, so Init4SmallCircle has to run as well.
            ListMarkerTriangle.Clear();

            if (Points.Count == 4)
            {
                for (int index = 0; index < 4; index++)
                {
                    PointLatLng a = Points[index];
                    PointLatLng b = Points[(index + 1) % 4];
                    // Triangle i sits on the edge from corner i to corner (i + 1) % 4, so the
                    // closing edge 3→0 is triangle 3. Refresh uses the same order.
                    GMapMarkerTriangleSmall markerTriangle = new GMapMarkerTriangleSmall(new PointLatLng((a.Lat + b.Lat) / 2, (a.Lng + b.Lng) / 2), this, this.Stroke, this.Fill, index, RotateAngle, index);
                    ListMarkerTriangle.Add(markerTriangle);
                    overlay.Markers.Add(markerTriangle);
                }
            }
        }

        /// <summary>
        /// The label is anchored at _pointMiddle and sized from corners 0, 1 and 2, so Points needs
        /// at least three entries. ClearLabel and Refresh rely on this marker existing.
        /// </summary>
        public void InitLableMaker(GMapOverlay overlay, Font font)
        {
            this._lableMarker = new GMapMarkerRectLable(this._pointMiddle, this, font, Points[0], Points[1], Points[2]);
            overlay.Markers.Add(_lableMarker);
        }
        #endregion

        #region Func
        // 计算作业区域中间点
        public void GetPoint()
        {
            // All four lists are rebuilt from Points in the same order, so index i refers to the
            // same corner in each.
            pUTMList1.Clear();
            pUTMList2.Clear();
            rUTMList1.Clear();
            mUTMList.Clear();
            double minX, minY, maxX, maxY;
            int indexX1, indexX2, indexY1, indexY2;
            for (int i = 0; i < Points.Count; i++)
            {
                PointLatLngAlt pointLatLngalt = new PointLatLngAlt();
                pointLatLngalt.Lat = this.Points[i].Lat;
                pointLatLngalt.Lng = this.Points[i].Lng;
                this.pUTMList1.Add(pointLatLngalt.ToUTM());
                this.pUTMList2.Add(pointLatLngalt.ToUTM());
                this.rUTMList1.Add(pointLatLngalt.ToUTM());
                this.mUTMList.Add(pointLatLngalt.ToUTM());
            }
            // Rotates each UTM corner by _rotateAngle_old with x' = x·cos − y·sin and y' = x·sin +
            // y·cos, which puts the corners in a frame where the bounding box can be read from min
            // and max values.
            for (int i = 0; i < this.pUTMList1.Count; i++)
            {
                this.pUTMList2[i][0] = this.pUTMList1[i][0] * Math.Cos(this._rotateAngle_old) - this.pUTMList1[i][1] * Math.Sin(this._rotateAngle_old);
                this.pUTMList2[i][1] = this.pUTMList1[i][0] * Math.Sin(this._rotateAngle_old) + this.pUTMList1[i][1] * Math.Cos(this._rotateAngle_old);
            }
            // The names do not match what is tracked. minX collects the largest y, minY the
            // smallest y, maxX the smallest x, and maxY the largest x. The initial extreme values
            // make the first corner win every comparison.
            minX = double.MinValue;
            minY = double.MaxValue;
            maxX = double.MaxValue;
            maxY = double.MinValue;
            indexX1 = 0;
            indexX2 = 0;
            indexY1 = 0;
            indexY2 = 0;
            for (int i = 0; i < this.pUTMList2.Count; i++)
            {
                if (this.pUTMList2[i][1] > minX)
                {
                    minX = this.pUTMList2[i][1];
                    indexX1 = i;
                }
                if (this.pUTMList2[i][1] < minY)
                {
                    minY = this.pUTMList2[i][1];
                    indexY1 = i;
                }
                if (this.pUTMList2[i][0] < maxX)
                {
                    maxX = this.pUTMList2[i][0];
                    indexY2 = i;
                }
                if (this.pUTMList2[i][0] > maxY)
                {
                    maxY = this.pUTMList2[i][0];
                    indexX2 = i;
                }
            }
            // In the rotated frame, rUTMList1 becomes the axis-aligned box with corner 0 at
            // (smallest x, largest y), 1 at (largest x, largest y), 2 at (largest x, smallest y)
            // and 3 at (smallest x, smallest y).
            this.rUTMList1[0][0] = maxX;
            this.rUTMList1[0][1] = minX;
            this.rUTMList1[1][0] = maxY;
            this.rUTMList1[1][1] = minX;
            this.rUTMList1[2][0] = maxY;
            this.rUTMList1[2][1] = minY;
            this.rUTMList1[3][0] = maxX;
            this.rUTMList1[3][1] = minY;
            // Rotates the box back by the inverse angle (x·cos + y·sin, y·cos − x·sin) into UTM.
            // Here corner 0 is (smallest x, smallest y) and the order runs counter to rUTMList1,
            // so index j here matches index 3 − j there. With a zero angle, mUTMList is just the
            // UTM bounding box.
            this.mUTMList[0][0] = maxX * Math.Cos(this._rotateAngle_old) + minY * Math.Sin(this._rotateAngle_old);
            this.mUTMList[0][1] = minY * Math.Cos(this._rotateAngle_old) - maxX * Math.Sin(this._rotateAngle_old);
            this.mUTMList[1][0] = maxY * Math.Cos(this._rotateAngle_old) + minY * Math.Sin(this._rotateAngle_old);
            this.mUTMList[1][1] = minY * Math.Cos(this._rotateAngle_old) - maxY * Math.Sin(this._rotateAngle_old);
            this.mUTMList[2][0] = maxY * Math.Cos(this._rotateAngle_old) + minX * Math.Sin(this._rotateAngle_old);
            this.mUTMList[2][1] = minX * Math.Cos(this._rotateAngle_old) - maxY * Math.Sin(this._rotateAngle_old);
            this.mUTMList[3][0] = maxX * Math.Cos(this._rotateAngle_old) + minX * Math.Sin(this._rotateAngle_old);
            this.mUTMList[3][1] = minX * Math.Cos(this._rotateAngle_old) - maxX * Math.Sin(this._rotateAngle_old);
        }

        /// <summary>
        /// Builds a lawnmower route across the area in UTM, then converts it to lat/lng in routePll
        /// at the given altitude. spacing is the gap between sweep lines, and radius is how far
        /// each turn sits beyond the segment ends. It reads the four corners in mUTMList and
        /// radian, so RotateRect or GetPoint should have brought them up to date first.
        /// </summary>
        public void darwline(GMapOverlay overlay, double spacing, double altitude = 200, double radius = 50)
        {
            List<double[]> list = new List<double[]>();
            List<GMap.Utilities.utmpos> list2 = new List<GMap.Utilities.utmpos>();
            List<GMap.Utilities.utmpos> list3 = new List<GMap.Utilities.utmpos>();
            routePll = new List<PointLatLngAlt>();

            // Every UTM point built below uses the zone of corner 0.
            int uTMZone = ((PointLatLngAlt)Points[0]).GetUTMZone();
            GMap.Utilities.utmpos first = new GMap.Utilities.utmpos(mUTMList[0][0], mUTMList[0][1], uTMZone);
            GMap.Utilities.utmpos last = new GMap.Utilities.utmpos(mUTMList[3][0], mUTMList[3][1], uTMZone);


            // d：两点距离(实际距离)
            double d = first.ToLLA().GetDistance(last.ToLLA());     // 从第0个node到第3个node的距离(指的是从最边0个node，到最边3个node的距离) 

            // Counts the sweep lines across the span d between corners 0 and 3. The test is true
            // whenever d is not a whole multiple of spacing. For example, d = 250 and spacing =
            // 100 give (int)2.5 = 2, plus 2, so 4 lines. d = 300 gives 3 + 1 = 4 lines.
            int length1 = (int)(d / spacing);
            if (d % spacing / 2 != 0)
            {
                length1 = length1 + 2;
            }
            else
            {
                length1 = length1 + 1;
            }
            // Centres the lines over the span. For d = 250 and spacing = 100, d4 = (3·100 − 250) /
            // 2 = 25, so the lines sit at +25, −75, −175 and −275 relative to r[0].y. When r[3]
            // lies 250 below r[0], the first and last lines each fall 25 outside the area.
            double d4 = ((length1 - 1) * spacing - d) / 2; // 偏移量的一半



            // 旋转之后的原始点坐标
            if (this.mUTMList.Count == 4)
            {
                for (int j = 0; j < this.mUTMList.Count; j++)
                {
                    // Reverses the corner order and rotates by +radian into the sweep frame, where
                    // the sweep lines have constant y.
                    this.rUTMList1[j][0] = this.mUTMList[3 - j][0] * Math.Cos(this.radian) - this.mUTMList[3 - j][1] * Math.Sin(this.radian);
                    this.rUTMList1[j][1] = this.mUTMList[3 - j][0] * Math.Sin(this.radian) + this.mUTMList[3 - j][1] * Math.Cos(this.radian);
                }
                // Collects every point where a sweep line crosses an edge of the rotated area.
                // list2 holds all of these points for all lines.
                for (int i = 0; i < length1; i++)//计算交叉点
                {
                    // Each probe segment runs 100 units past corner r[0] on the left and r[1] on
                    // the right, so the edges it must meet are not missed at the ends.
                    GMap.Utilities.utmpos Base1 = new GMap.Utilities.utmpos(this.rUTMList1[0][0] - 100.0, this.rUTMList1[0][1] + d4 - spacing * i, uTMZone);
                    GMap.Utilities.utmpos Offset1 = new GMap.Utilities.utmpos(this.rUTMList1[1][0] + 100.0, this.rUTMList1[1][1] + d4 - spacing * i, uTMZone);
                    for (int j = 0; j < rUTMList1.Count; j++)
                    {
                        int index;
                        if (j == rUTMList1.Count - 1)
                        {
                            index = 0;
                        }
                        else
                        {
                            index = j + 1;
                        }
                        if (judge(Base1, Offset1, new GMap.Utilities.utmpos(this.rUTMList1[j][0], this.rUTMList1[j][1], uTMZone), new GMap.Utilities.utmpos(this.rUTMList1[index][0], this.rUTMList1[index][1], uTMZone)))
                        {
                            list2.Add(GetCrossUtmpos(Base1, Offset1, new GMap.Utilities.utmpos(this.rUTMList1[j][0], this.rUTMList1[j][1], uTMZone), new GMap.Utilities.utmpos(this.rUTMList1[index][0], this.rUTMList1[index][1], uTMZone)));
                        }
                    }
                }

                //航线矩形顶点坐标
                for (int i = 0; i < length1; i++)
                {
                    list3.Clear();

                    int stripLine;
                    // The last line reuses the band of the line before it. The band reaches to
                    // stripLine + 1, and that index would be one past the last line.
                    if (i == length1 - 1)
                    {
                        stripLine = i - 1;
                    }
                    else
                    {
                        stripLine = i;
                    }
                    GMap.Utilities.utmpos utmpos2;
                    GMap.Utilities.utmpos utmpos3;
                    GMap.Utilities.utmpos utmpos4;
                    GMap.Utilities.utmpos utmpos5;

                    // "最左下，垂直于X轴飞行", "1"
                    // "最右下，垂直于X轴飞行", "2"

                    if (this.Startdirect == 1 || this.Startdirect == 2)
                    {
                        // The strip spans from the previous line to the next line around line
                        // stripLine. The first line has no previous line, so its strip starts at the
                        // line itself.
                        if (stripLine == 0)
                        {
                            utmpos2 = new GMap.Utilities.utmpos(this.rUTMList1[0][0] - 100.0, this.rUTMList1[0][1] + d4 - spacing * (double)stripLine, uTMZone);
                            utmpos3 = new GMap.Utilities.utmpos(this.rUTMList1[1][0] + 100.0, this.rUTMList1[1][1] + d4 - spacing * (double)stripLine, uTMZone);
                            utmpos4 = new GMap.Utilities.utmpos(this.rUTMList1[0][0] - 100.0, this.rUTMList1[0][1] + d4 - spacing * (double)(stripLine + 1), uTMZone);
                            utmpos5 = new GMap.Utilities.utmpos(this.rUTMList1[1][0] + 100.0, this.rUTMList1[1][1] + d4 - spacing * (double)(stripLine + 1), uTMZone);
                        }
                        else
                        {
                            utmpos2 = new GMap.Utilities.utmpos(this.rUTMList1[0][0] - 100.0, this.rUTMList1[0][1] + d4 - spacing * (double)(stripLine - 1), uTMZone);
                            utmpos3 = new GMap.Utilities.utmpos(this.rUTMList1[1][0] + 100.0, this.rUTMList1[1][1] + d4 - spacing * (double)(stripLine - 1), uTMZone);
                            utmpos4 = new GMap.Utilities.utmpos(this.rUTMList1[0][0] - 100.0, this.rUTMList1[0][1] + d4 - spacing * (double)(stripLine + 1), uTMZone);
                            utmpos5 = new GMap.Utilities.utmpos(this.rUTMList1[1][0] + 100.0, this.rUTMList1[1][1] + d4 - spacing * (double)(stripLine + 1), uTMZone);
                        }
                    }
                    else if (stripLine == 0)
                    {
                        // Directions 3 and 4 measure line offsets upward from r[3] and r[2]
                        // instead of downward from r[0] and r[1]. In this case utmpos2 and utmpos3
                        // form the higher band edge, because IsInRect takes its top edge from the
                        // second argument.
                        utmpos4 = new GMap.Utilities.utmpos(this.rUTMList1[3][0] - 100.0, this.rUTMList1[3][1] - d4 + spacing * (double)stripLine, uTMZone);
                        utmpos5 = new GMap.Utilities.utmpos(this.rUTMList1[2][0] + 100.0, this.rUTMList1[2][1] - d4 + spacing * (double)stripLine, uTMZone);
                        utmpos2 = new GMap.Utilities.utmpos(this.rUTMList1[3][0] - 100.0, this.rUTMList1[3][1] - d4 + spacing * (double)(stripLine + 1), uTMZone);
                        utmpos3 = new GMap.Utilities.utmpos(this.rUTMList1[2][0] + 100.0, this.rUTMList1[2][1] - d4 + spacing * (double)(stripLine + 1), uTMZone);
                    }
                    else
                    {
                        utmpos4 = new GMap.Utilities.utmpos(this.rUTMList1[3][0] - 100.0, this.rUTMList1[3][1] - d4 + spacing * (double)(stripLine - 1), uTMZone);
                        utmpos5 = new GMap.Utilities.utmpos(this.rUTMList1[2][0] + 100.0, this.rUTMList1[2][1] - d4 + spacing * (double)(stripLine - 1), uTMZone);
                        utmpos2 = new GMap.Utilities.utmpos(this.rUTMList1[3][0] - 100.0, this.rUTMList1[3][1] - d4 + spacing * (double)(stripLine + 1), uTMZone);
                        utmpos3 = new GMap.Utilities.utmpos(this.rUTMList1[2][0] + 100.0, this.rUTMList1[2][1] - d4 + spacing * (double)(stripLine + 1), uTMZone);
                    }

                    // Gathers the area's corners that fall inside the band around this line, so a
                    // corner lying between two lines still widens the segment next to it.
                    for (int j = 0; j < rUTMList1.Count; j++)
                    {
                        if (IsInRect(new GMap.Utilities.utmpos(rUTMList1[j][0], rUTMList1[j][1], uTMZone), utmpos2, utmpos3, utmpos4, utmpos5))
                        {
                            list3.Add(new GMap.Utilities.utmpos(rUTMList1[j][0], rUTMList1[j][1], uTMZone));
                        }
                    }
                    // Adds the edge crossings from list2 that fall in the same band.
                    for (int j = 0; j < list2.Count; j++)
                    {
                        if (IsInRect(list2[j], utmpos2, utmpos3, utmpos4, utmpos5))
                        {
                            list3.Add(list2[j]);
                        }
                    }
                    // Despite the names, maxY ends as the smallest x in the band and minY as the
                    // largest x.
                    double minY = double.MinValue;
                    double maxY = double.MaxValue;
                    for (int j = 0; j < list3.Count; j++)
                    {
                        if (list3[j].x <= maxY)
                        {
                            maxY = list3[j].x;
                        }
                        if (list3[j].x >= minY)
                        {
                            minY = list3[j].x;
                        }
                    }

                    // Lines whose band holds no points add no segment, so list can hold fewer than
                    // 2 · length1 entries.
                    if (list3.Count != 0)
                    {
                        double[] item; double[] item2;

                        if (this.Startdirect == 1 || this.Startdirect == 2)
                        {
                            // item is the segment's small-x end and item2 its large-x end, both at
                            // line i's y.
                            item = new double[]
                            {
                                maxY,
                                this.rUTMList1[0][1] + d4 - spacing * (double)i
                            };
                            item2 = new double[]
                            {
                                minY,
                                this.rUTMList1[1][1] + d4 - spacing * (double)i,
                            };
                        }
                        else
                        {
                            item = new double[]
                            {
                                maxY,
                                this.rUTMList1[3][1] - d4 + spacing * (double)i
                            };
                            item2 = new double[]
                            {
                                minY,
                                this.rUTMList1[2][1] - d4 + spacing * (double)i
                            };

                        }
                        // This boustrophedon ordering makes each line run opposite to the one
                        // before. For direction 1, even lines run small x → large x and odd lines
                        // large x → small x. Directions 2 and 3 start large x → small x. Any value
                        // outside 1 to 4 adds nothing, and the first entry of list is read below.
                        if (this.Startdirect == 1 || this.Startdirect == 4)
                        {
                            if (i % 2 == 0)
                            {
                                list.Add(item);
                                list.Add(item2);
                            }
                            else
                            {
                                list.Add(item2);
                                list.Add(item);
                            }
                        }
                        else if (this.Startdirect == 2 || this.Startdirect == 3)
                        {
                            if (i % 2 == 0)
                            {
                                list.Add(item2);
                                list.Add(item);
                            }
                            else
                            {
                                list.Add(item);
                                list.Add(item2);
                            }
                        }
                    }
                }


                // From here on, points are pushed radius metres past the segment ends so turns
                // happen outside the area. They are then rotated back out of the sweep frame (the
                // inverse of the rotation above) and turned into lat/lng at the given altitude.
                // turnParity tracks which side the next turn is on: 0 means the large-x side, 1 the
                // small-x side.
                int turnParity = 0;
                if (this.Startdirect == 1 || this.Startdirect == 4)
                {
                    // Pushes the first point radius units back past the start of segment 0, on the
                    // side that segment starts from.
                    this.routePll.Add(new GMap.Utilities.utmpos((list[0][0] - radius) * Math.Cos(this.radian) + list[0][1] * Math.Sin(this.radian), list[0][1] * Math.Cos(this.radian) - (list[0][0] - radius) * Math.Sin(this.radian), uTMZone).ToLLA(altitude));
                    turnParity = 0;
                }
                else
                {
                    this.routePll.Add(new GMap.Utilities.utmpos((list[0][0] + radius) * Math.Cos(this.radian) + list[0][1] * Math.Sin(this.radian), list[0][1] * Math.Cos(this.radian) - (list[0][0] + radius) * Math.Sin(this.radian), uTMZone).ToLLA(altitude));
                    turnParity = 1;
                }
                // Each pair (list[i], list[i + 1]) is the end of one segment and the start of the
                // next. Both emitted points share one x, set radius beyond the farther of the two
                // ends, so the connecting leg stays clear of the area.
                for (int i = 1; i + 1 < list.Count; i += 2)
                {
                    if (turnParity++ % 2 == 0)
                    {
                        // On a large-x turn, the larger x of the two ends sets the turn leg, so a
                        // shorter segment still turns outside the longer one.
                        if (list[i][0] < list[i + 1][0])
                        {
                            this.routePll.Add(new GMap.Utilities.utmpos((list[i + 1][0] + radius) * Math.Cos(this.radian) + list[i][1] * Math.Sin(this.radian), list[i][1] * Math.Cos(this.radian) - (list[i + 1][0] + radius) * Math.Sin(this.radian), uTMZone).ToLLA(altitude));
                            this.routePll.Add(new GMap.Utilities.utmpos((list[i + 1][0] + radius) * Math.Cos(this.radian) + list[i + 1][1] * Math.Sin(this.radian), list[i + 1][1] * Math.Cos(this.radian) - (list[i + 1][0] + radius) * Math.Sin(this.radian), uTMZone).ToLLA(altitude));
                        }
                        else
                        {
                            this.routePll.Add(new GMap.Utilities.utmpos((list[i][0] + radius) * Math.Cos(this.radian) + list[i][1] * Math.Sin(this.radian), list[i][1] * Math.Cos(this.radian) - (list[i][0] + radius) * Math.Sin(this.radian), uTMZone).ToLLA(altitude));
                            this.routePll.Add(new GMap.Utilities.utmpos((list[i][0] + radius) * Math.Cos(this.radian) + list[i + 1][1] * Math.Sin(this.radian), list[i + 1][1] * Math.Cos(this.radian) - (list[i][0] + radius) * Math.Sin(this.radian), uTMZone).ToLLA(altitude));
                        }
                    }
                    else if (list[i][0] > list[i + 1][0])
                    {
                        // On a small-x turn, the smaller x sets the leg, moved radius further
                        // toward smaller x.
                        this.routePll.Add(new GMap.Utilities.utmpos((list[i + 1][0] - radius) * Math.Cos(this.radian) + list[i][1] * Math.Sin(this.radian), list[i][1] * Math.Cos(this.radian) - (list[i + 1][0] - radius) * Math.Sin(this.radian), uTMZone).ToLLA(altitude));
                        this.routePll.Add(new GMap.Utilities.utmpos((list[i + 1][0] - radius) * Math.Cos(this.radian) + list[i + 1][1] * Math.Sin(this.radian), list[i + 1][1] * Math.Cos(this.radian) - (list[i + 1][0] - radius) * Math.Sin(this.radian), uTMZone).ToLLA(altitude));
                    }
                    else
                    {
                        this.routePll.Add(new GMap.Utilities.utmpos((list[i][0] - radius) * Math.Cos(this.radian) + list[i][1] * Math.Sin(this.radian), list[i][1] * Math.Cos(this.radian) - (list[i][0] - radius) * Math.Sin(this.radian), uTMZone).ToLLA(altitude));
                        this.routePll.Add(new GMap.Utilities.utmpos((list[i][0] - radius) * Math.Cos(this.radian) + list[i + 1][1] * Math.Sin(this.radian), list[i + 1][1] * Math.Cos(this.radian) - (list[i][0] - radius) * Math.Sin(this.radian), uTMZone).ToLLA(altitude));
                    }
                }
                if (this.Startdirect == 1 || this.Startdirect == 4)
                {
                    // list.Count / 2 is the number of segments. For directions 1 and 4, an even
                    // count means the last segment runs toward small x, so the final point extends
                    // by −radius. For example, 3 segments end on the large-x side with +radius.
                    // The route ends with as many points as list.
                    if (list.Count / 2 % 2 == 0)
                    {
                        this.routePll.Add(new GMap.Utilities.utmpos((list[list.Count - 1][0] - radius) * Math.Cos(this.radian) + list[list.Count - 1][1] * Math.Sin(this.radian), list[list.Count - 1][1] * Math.Cos(this.radian) - (list[list.Count - 1][0] - radius) * Math.Sin(this.radian), uTMZone).ToLLA(altitude));
                    }
                    else
                    {
                        this.routePll.Add(new GMap.Utilities.utmpos((list[list.Count - 1][0] + radius) * Math.Cos(this.radian) + list[list.Count - 1][1] * Math.Sin(this.radian), list[list.Count - 1][1] * Math.Cos(this.radian) - (list[list.Count - 1][0] + radius) * Math.Sin(this.radian), uTMZone).ToLLA(altitude));
                    }
                }
                else
                {
                    if (list.Count / 2 % 2 == 0)
                    {
                        this.routePll.Add(new GMap.Utilities.utmpos((list[list.Count - 1][0] + radius) * Math.Cos(this.radian) + list[list.Count - 1][1] * Math.Sin(this.radian), list[list.Count - 1][1] * Math.Cos(this.radian) - (list[list.Count - 1][0] + radius) * Math.Sin(this.radian), uTMZone).ToLLA(altitude));
                    }
                    else
                    {
                        this.routePll.Add(new GMap.Utilities.utmpos((list[list.Count - 1][0] - radius) * Math.Cos(this.radian) + list[list.Count - 1][1] * Math.Sin(this.radian), list[list.Count - 1][1] * Math.Cos(this.radian) - (list[list.Count - 1][0] - radius) * Math.Sin(this.radian), uTMZone).ToLLA(altitude));
                    }
                }
                // Stored in sweep-frame coordinates, while routePll holds the same turns rotated
                // back and converted.
                this.RouteUTM = list;
                // Splits routePll into sorties, or draws it as one route.
                this.CalculateRoutes(overlay);
            }
        }

        /// <summary>
        /// Walks routePll and accumulates flown distance from HomeMarker. A sortie is closed when
        /// that distance plus the way back home would exceed DistanceLimit. The point that broke
        /// the limit starts the next sortie. If any check fails, it falls back to DrawLineSingle.
        /// </summary>
        public void CalculateRoutes(GMapOverlay overlay)
        {
            ListRoutes.Clear();
            IsIncludeHome = true;
            // IsIncludeHome was set before this check, and DrawLineSingle sets it back to false.
            if (HomeMarker == null || DistanceLimit <= 0)
            {
                DrawLineSingle(overlay);
                return;
            }
            PointLatLng homePosition = HomeMarker.Position;
            double firstDistance = 0.0f;
            double oldDistance = 0.0f;
            double offsetD = 0;   // 【距离差】：偏移的距离
            double pDistance = 0; // 【回程】：HomeMarker到结束的距离
            List<PointLatLng> lastroute = new List<PointLatLng>();

            for (int i = 0; i < routePll.Count; i++)
            {
                // A zero firstDistance marks the start of a sortie. The sortie opens at home, and
                // if even the first leg from home is over the limit, splitting is abandoned.
                if (firstDistance == 0.0f)
                {
                    lastroute.Add(homePosition); // HomeMarker(0)

                    firstDistance = routePll[i].GetDistance(homePosition);
                    if (firstDistance > DistanceLimit)
                    {
                        DrawLineSingle(overlay);
                        return;
                    }
                }
                else if (i > 0)
                {
                    // Adds the leg from the previous point. A sortie whose first two points alone
                    // exceed the limit also abandons splitting.
                    offsetD = routePll[i].GetDistance(routePll[i - 1]); // 第(i-1)个点到(i)的距离
                    firstDistance += offsetD;
                    if (i == 1)
                    {
                        if (firstDistance > DistanceLimit)
                        {
                            DrawLineSingle(overlay);
                            return;
                        }
                    }
                }
                lastroute.Add(new PointLatLngAlt { Lat = routePll[i].Lat, Lng = routePll[i].Lng });
                // 得到(i)到HomeMarker的距离 
                pDistance = routePll[i].GetDistance(homePosition);

                // 累计距离 + 第i个点到HomeMarker的距离超过限制时，返回上一个点。
                if (firstDistance + pDistance > DistanceLimit)
                {
                    // Backtracking goes one step: point i is removed and i is decremented, so the
                    // loop's i++ revisits it as the first point of the next sortie.
                    i--;
                    lastroute.RemoveAt(lastroute.Count - 1);
                    if (i - 1 >= 0)
                    {
                        // The point before is also dropped when the leg into it is shorter than
                        // the rejected leg. Example with DistanceLimit 1000: home 100 from r0, leg
                        // r0→r1 of 300, leg r1→r2 of 400, and r2 500 from home. Then 800 + 500 >
                        // 1000 drops r2, and 300 < 400 drops r1 as well, leaving [home, r0, home].
                        double mDistance = routePll[i].GetDistance(routePll[i - 1]);
                        if (mDistance < offsetD)
                        {
                            i--;
                            lastroute.RemoveAt(lastroute.Count - 1);
                        }
                    }
                    lastroute.Add(homePosition);
                    ListRoutes.Add(lastroute);

                    // A sortie holding fewer than two route points plus the two home visits, such
                    // as the three-entry one in the example above, discards all splitting and
                    // draws the whole route unsplit.
                    if (lastroute.Count < 4)
                    {
                        DrawLineSingle(overlay);
                        return;
                    }


                    firstDistance = 0;
                    lastroute = new List<PointLatLng>();
                }
            }
            // After the loop, a trailing sortie is closed at home only if it has at least one
            // route point after the opening home.
            if (lastroute.Count > 1)
            {
                lastroute.Add(homePosition);
                ListRoutes.Add(lastroute);
            }
            DrawLine(overlay);
        }

        /// <summary>
        /// Copies routePll as plain lat/lng into a single route without home, and draws it.
        /// </summary>
        public void DrawLineSingle(GMapOverlay overlay)
        {
            ListRoutes.Clear();
            IsIncludeHome = false;
            List<PointLatLng> lastpoints = new List<PointLatLng>();
            foreach (PointLatLngAlt pll in routePll)
            {
                lastpoints.Add(new PointLatLngAlt { Lat = pll.Lat, Lng = pll.Lng });
            }
            ListRoutes.Add(lastpoints);
            DrawLine(overlay);
        }

        public void DrawLine(GMapOverlay overlay)
        {
            // A single route becomes the highlighted yellow route with start and end markers.
            // Several sorties are each added to the overlay as white routes named "line1",
            // "line2", and so on.
            if (ListRoutes != null && ListRoutes.Count == 1)
            {
                DrawLineByIndex(0, overlay);
            }
            else if (ListRoutes != null && ListRoutes.Count > 1)
            {
                int linenum = 1;
                foreach (List<PointLatLng> points in ListRoutes)
                {
                    GMapRoute r = DrawLine(points, new Pen(ColorTranslator.FromHtml("#FFFFFF"), 1.5f), "line" + linenum);
                    overlay.Routes.Add(r);
                    linenum++;
                }
                List<PointLatLng> lastroute = new List<PointLatLng>();
                // For several sorties, the previous yellow route is taken off the overlay, and a
                // new yellow route over the whole of routePll is built. It is left in route
                // without being added to the overlay.
                if (route != null && overlay.Routes.Contains(route))
                    overlay.Routes.Remove(route);
                foreach (PointLatLngAlt pll in routePll)
                {
                    lastroute.Add(pll);
                }
                route = DrawLine(lastroute, ColorTranslator.FromHtml("#ffff00"));
            }
        }

        /// <summary>
        /// Replaces the highlighted route with sortie index and moves the start and end markers to
        /// its ends. An index out of range does nothing.
        /// </summary>
        public void DrawLineByIndex(int index, GMapOverlay overlay)
        {
            int seq = 0;
            // With several sorties, each list begins and ends at home, so seq = 1 puts the markers
            // on the first and last route points instead of on home.
            if (ListRoutes.Count > 1)
            {
                seq = 1;
            }
            if (index < ListRoutes.Count)
            {
                if (route != null && overlay.Routes.Contains(route))
                    overlay.Routes.Remove(route);
                List<PointLatLng> points = ListRoutes[index];
                route = DrawLine(points, ColorTranslator.FromHtml("#ffff00"));
                overlay.Routes.Add(route);
                // Markers are created on first use and only moved afterwards. The Contains checks
                // below keep each marker on the overlay once.
                if (startpoint == null)
                {
                    SolidBrush sb = new SolidBrush(Color.Yellow);
                    System.Drawing.Size itemsize = new System.Drawing.Size(15, 15);
                    startpoint = new GMapMarkerSolidCircle(new PointLatLng(points[seq].Lat, points[seq].Lng), new Pen(Color.Yellow), sb, "Start", itemsize);
                }
                else
                {
                    startpoint.Position = new PointLatLng(points[seq].Lat, points[seq].Lng);
                }
                if (!overlay.Markers.Contains(startpoint))
                    overlay.Markers.Add(startpoint);
                if (lastpoint == null)
                {
                    SolidBrush sb = new SolidBrush(Color.Yellow);

                    System.Drawing.Size itemsize = new System.Drawing.Size(15, 15);
                    lastpoint = new GMapMarkerSolidCircle(new PointLatLng(points[points.Count - 1 - seq].Lat, points[points.Count - 1 - seq].Lng), new Pen(Color.Yellow), sb, "End", itemsize);
                }
                else
                {
                    lastpoint.Position = new PointLatLng(points[points.Count - 1 - seq].Lat, points[points.Count - 1 - seq].Lng);
                }
                if (!overlay.Markers.Contains(lastpoint))
                    overlay.Markers.Add(lastpoint);
            }
        }

        /// <summary>
        /// 画区域的线，也就是航线
        /// </summary>
        public GMapRoute DrawLine(List<PointLatLng> list, Color color)
        {
            // Always assigns the new route to the route field, and empties the previous route's
            // points first.
            if (route != null)
                route.Points.Clear();
            route = new GMapRoute(list, "line");
            route.Stroke = new Pen(color, 2);
            return route;
        }
        /// <summary>
        /// 画区域的线，也就是航线
        /// </summary>
        public GMapRoute DrawLine(List<PointLatLng> list, Pen pen, string name)
        {
            // Builds a named route without touching the route field, so several can coexist on an
            // overlay.
            GMapRoute r = new GMapRoute(list, name);
            r.Stroke = pen;
            return r;
        }

        /// <summary>
        /// 在航线起始位置插入一个点（作业区域中心点偏西）
        /// </summary>
        /// <param name="overlay">发生显示航线变化的图层</param>
        /// <param name="alt">新生成点的高度</param>
        /// <param name="isATO">新生成点的IsATO标志</param>
        public void DrawStartingPoint(GMapOverlay overlay, double alt, bool isATO)
        {
            // Places the new point at the area centre, with a fixed longitude offset applied
            // westward. route must already exist, which darwline or a DrawLine call provides.
            PointLatLngAlt p = new PointLatLngAlt();
            p.Lat = this._pointMiddle.Lat;
            p.Lng = this._pointMiddle.Lng - 0.0010471975511965976;
            p.Alt = alt;
            p.IsATO = isATO;
            // Index 0 makes this the route's first point.
            route.Points.Insert(0, p);
        }

        /// <summary>
        /// 在航线末尾添加一个点（作业区域中心点偏东）
        /// </summary>
        /// <param name="overlay">发生显示航线变化的图层</param>
        /// <param name="alt">新生成点的高度</param>
        /// <param name="isATO">新生成点的IsATO标志</param>
        public void DrawEndingPoint(GMapOverlay overlay, double alt, bool isATO)
        {
            PointLatLngAlt p = new PointLatLngAlt();
            p.Lat = this._pointMiddle.Lat;
            p.Lng = this._pointMiddle.Lng + 0.0010471975511965976;
            p.Alt = alt;
            p.IsATO = isATO;
            // Appends at the end, mirroring DrawStartingPoint with the same offset applied
            // eastward.
            route.Points.Insert(route.Points.Count, p);
        }

        #endregion

        #region 改变Rect大小
        /// <summary>
        /// 调整矩形大小
        /// </summary>
        /// <param name="indexList"></param>
        /// <param name="latdif"></param>
        /// <param name="lngdif"></param>
        public override void ChangeSize(List<int> indexList, double latdif, double lngdif)
        {
            // Moves the edge given by the first two indices by the drag deltas, then checks the
            // result. It reverts if any side would exceed 17000 in GetDistance units, or if
            // GetArea(false) falls below 11770. Fewer than two indices leaves the shape unchanged.
            if (indexList != null && indexList.Count > 1)
            {
                // 用户可以选中多个Maker调整了整体的大小，但是现在暂时只考虑调整一个的样式，所以有了这句话
                int fisrindex = indexList[0];
                int secondindex = indexList[1];

                // The original corners are kept so either check below can restore them.
                PointLatLng fistpoint = this.Points[fisrindex];
                PointLatLng secondpoint = this.Points[secondindex];

                // 点集合中元素个数大于0个，且选中的两个点的角标小于总体的点集合
                if (this.Points.Count > 0 && fisrindex < this.Points.Count && secondindex < this.Points.Count)
                {
                    #region 判断修改点位于矩形长、宽的位置（纬线的点是大于、小于号）
                    // 1. 判断修改点位于矩形长的位置
                    if (this.Points[fisrindex].Lng == this.Points[secondindex].Lng)
                    {
                        // Both ends share a longitude, so the edge runs north-south and only
                        // lngdif applies. For example, corners at lng 116.0 with lngdif 0.001 both
                        // move to 116.001.
                        this.Points[fisrindex] = new PointLatLng(this.Points[fisrindex].Lat, this.Points[fisrindex].Lng + lngdif);
                        this.Points[secondindex] = new PointLatLng(this.Points[secondindex].Lat, this.Points[secondindex].Lng + lngdif);
                    }
                    // 2. 判断修改点位于矩形宽的位置（精度的点是小于、大于号）
                    else if (this.Points[fisrindex].Lat == this.Points[secondindex].Lat)
                    {
                        // Both ends share a latitude, so the edge runs east-west and only latdif
                        // applies.
                        this.Points[fisrindex] = new PointLatLng(this.Points[fisrindex].Lat + latdif, this.Points[fisrindex].Lng);
                        this.Points[secondindex] = new PointLatLng(this.Points[secondindex].Lat + latdif, this.Points[secondindex].Lng);
                    }
                    // 3. 点偏移一点点
                    else
                    {
                        // ①
                        var k1 = calculateK(this.Points[fisrindex], this.Points[secondindex]);
                        // k1 is the edge's slope, with longitude as a function of latitude. b1
                        // places a parallel line through the first corner shifted by both deltas,
                        // which is where the dragged edge should lie.
                        var b1 = calculateB(new PointLatLng(this.Points[fisrindex].Lat + latdif, this.Points[fisrindex].Lng + lngdif), k1);

                        // These are the corners next to the edge on either side, wrapping around
                        // the list: the one before fisrindex and the one after secondindex.
                        int index = (fisrindex - 1) < 0 ? (this.Points.Count - 1) : (fisrindex - 1);   // index等于fisrindex -1 是负数的话取点集合的总数个数 - 1， index等于fisrindex -1 大于0
                        int indexSecond = (secondindex + 1) >= this.Points.Count ? 0 : (secondindex + 1);

                        // ②
                        var k2 = calculateK(this.Points[index], this.Points[fisrindex]);
                        var b2 = calculateB(this.Points[index], k2);
                        // The first corner slides along its adjacent side to where that side meets
                        // the moved edge line, which keeps the side's direction.
                        this.Points[fisrindex] = calculateCrossoverPointByLinePoint(k1, b1, this.Points[index], this.Points[fisrindex]);

                        // ③
                        var k3 = calculateK(this.Points[secondindex], this.Points[indexSecond]);
                        var b3 = calculateB(this.Points[indexSecond], k3);
                        // The second corner likewise slides along the side toward indexSecond.
                        this.Points[secondindex] = calculateCrossoverPointByLinePoint(k1, b1, this.Points[secondindex], this.Points[indexSecond]);
                    }
                    #endregion

                    // 【距离】
                    if ((int)Math.Ceiling(((PointLatLngAlt)this.Points[0]).GetDistance((PointLatLngAlt)this.Points[1])) > 17000
                        || (int)Math.Ceiling(((PointLatLngAlt)this.Points[1]).GetDistance((PointLatLngAlt)this.Points[2])) > 17000
                        || (int)Math.Ceiling(((PointLatLngAlt)this.Points[2]).GetDistance((PointLatLngAlt)this.Points[3])) > 17000
                        || (int)Math.Ceiling(((PointLatLngAlt)this.Points[3]).GetDistance((PointLatLngAlt)this.Points[0])) > 17000)
                    {
                        // Ceiling is taken before comparing, so a side of 17000.2 counts as 17001
                        // and is rejected.
                        this.Points[fisrindex] = fistpoint;
                        this.Points[secondindex] = secondpoint;
                    }
                    Debug.WriteLine("【距离】:" + (int)Math.Ceiling(((PointLatLngAlt)this.Points[0]).GetDistance((PointLatLngAlt)this.Points[3])));

                    // 【面积】
                    if (GetArea(false) < 11770)
                    {
                        // Uses the value GetArea returns with isAbs false.
                        this.Points[fisrindex] = fistpoint;
                        this.Points[secondindex] = secondpoint;
                    }
                    Debug.WriteLine("【面积】：" + GetArea(true));
                }
            }
        }

        /// <summary>
        /// 计算直线(kA, bA)与经过pB1、pB2两点的直线的交点
        /// </summary>
        /// <param name="kA">直线的k</param>
        /// <param name="bA">直线的b</param>
        /// <param name="pB1">另一条直线上的点1</param>
        /// <param name="pB2"></param>
        /// <returns></returns>
        private PointLatLng calculateCrossoverPointByLinePoint(double kA, double bA, PointLatLng pB1, PointLatLng pB2)
        {
            // Builds the line through pB1 and pB2 and intersects it with the given line.
            var kB = calculateK(pB1, pB2);
            var bB = calculateB(pB1, kB);

            return calculateCrossoverPoint(kA, bA, kB, bB);
        }
        /// <summary>
        /// calculate the K that passed by the two points
        /// </summary>
        private double calculateK(PointLatLng p1, PointLatLng p2)
        {
            // Slope of longitude against latitude. Two points with the same latitude divide by
            // zero and yield a non-finite slope.
            return (p1.Lng - p2.Lng) / (p1.Lat - p2.Lat);
        }
        /// <summary>
        /// calculate the B that passed by the point and the slope
        /// </summary>
        /// <param name="k">the slope of the line that passed by the point </param>
        private double calculateB(PointLatLng p, double k)
        {
            // The intercept b in lng = k·lat + b.
            return p.Lng - k * p.Lat;
        }
        /// <summary>
        /// calculate the crossover point of the two lines.
        /// 两个点计算出的两条lngline焦点。
        /// <br>k1x + b1 = k2x + b2 then (k1 - k2)x = b2 - b1</br>
        /// <br>x = (b1 - b2) / (k2 - k1)</br>
        /// </summary>
        private PointLatLng calculateCrossoverPoint(double k1, double b1, double k2, double b2)
        {
            // Parallel lines, where k1 equals k2, divide by zero here.
            var latitude = (b1 - b2) / (k2 - k1);
            var longitude = k1 * latitude + b1;
            return new PointLatLng(latitude, longitude);
        }
        #endregion

        #region 旋转矩形
        /// <summary>
        /// 根据标记位置与鼠标当前位置旋转矩形
        /// </summary>
        public override void RotateRect(PointLatLng makerPosition, PointLatLng mousecurrent)
        {
            //坐标转换
            double[] point1UTM = ((PointLatLngAlt)mousecurrent).ToUTM();
            // Both positions go to UTM so the angle is measured in metres around the rectangle
            // centre rather than in degrees.
            double[] point2UTM = ((PointLatLngAlt)makerPosition).ToUTM();

            // 记录下当前矩形框的四个点坐标   1
            Vector2d point1 = new Vector2d(this.mUTMList[0][0], this.mUTMList[0][1]);
            Vector2d point2 = new Vector2d(this.mUTMList[1][0], this.mUTMList[1][1]);
            Vector2d point3 = new Vector2d(this.mUTMList[2][0], this.mUTMList[2][1]);
            Vector2d point4 = new Vector2d(this.mUTMList[3][0], this.mUTMList[3][1]);

            //添加到集合中   2
            this.mCurRectList.Clear();
            this.mCurRectList.Add(point1);
            this.mCurRectList.Add(point2);
            this.mCurRectList.Add(point3);
            this.mCurRectList.Add(point4);

            // 计算出当前矩形框的中心点   3
            Vector2d point = MyMathHelper.getRectCenter(ref mCurRectList);
            // v1 points from the centre to the mouse and v2 from the centre to the marker. The
            // increment is the angle getRotateAngle returns between them.
            Vector2d v1 = new Vector2d(point1UTM[0], point1UTM[1]) - point;
            Vector2d v2 = new Vector2d(point2UTM[0], point2UTM[1]) - point;
            double rotateAngle = MyMathHelper.getRotateAngle(v1, v2);   // 4

            // RotateAngle accumulates the increments, while mCurRectList is rotated by the
            // increment alone, because mUTMList already carries the earlier rotation.
            this.RotateAngle += rotateAngle;
            this.RotateAngle %= 360;

            // darwline reads this radian value for its sweep frame.
            this.radian = this.RotateAngle / 180 * Math.PI;             // 5
            MyMathHelper.rotateRect(ref this.mCurRectList, rotateAngle);// 6 7

            // 更新矩形框的UTM坐标
            this.mUTMList[0][0] = this.mCurRectList[0].X;
            this.mUTMList[0][1] = this.mCurRectList[0].Y;
            this.mUTMList[1][0] = this.mCurRectList[1].X;
            this.mUTMList[1][1] = this.mCurRectList[1].Y;
            this.mUTMList[2][0] = this.mCurRectList[2].X;
            this.mUTMList[2][1] = this.mCurRectList[2].Y;
            this.mUTMList[3][0] = this.mCurRectList[3].X;
            this.mUTMList[3][1] = this.mCurRectList[3].Y;
            // The zone comes from corner 0 before the corners are rewritten, and all four corners
            // are converted with it.
            int utmZone = ((PointLatLngAlt)this.Points[0]).GetUTMZone();

            for (int j = 0; j < this.Points.Count; j++)
            {
                utmpos utmpos = new utmpos(this.mUTMList[j][0], this.mUTMList[j][1], utmZone);
                // Points is rewritten from the rotated UTM corners. The Refresh call below then
                // rebuilds mUTMList from these new Points.
                this.Points[j] = utmpos.ToLLA();
            }

            // 刷新矩形框
            Refresh();
        }

        public void RefreshRotate()
        {
            // Passes the same position twice, so both vectors are equal. The call still rewrites
            // Points from mUTMList and refreshes every handle.
            RotateRect(Points[0], Points[0]);
        }

        /// <summary>
        /// 刷新矩形框
        /// </summary>
        public override void Refresh()
        {
            // 更新作业区域中心点 的位置
            this._pointMiddle = new PointLatLng(this.Points[0].Lat - (this.Points[0].Lat - this.Points[2].Lat) / 2, this.Points[0].Lng - (this.Points[0].Lng - this.Points[2].Lng) / 2);
            // The centre set above is the midpoint of the diagonal from corner 0 to corner 2.
            // Handle i follows corner i, and only as many handles as ListMarkerCircle holds are
            // moved.
            for (int i = 0; i < this.Points.Count; i++)
            {
                // 当设置点了，那么就刷新 圆 显示区域
                if (i < this.ListMarkerCircle.Count)
                {
                    // Each triangle is placed at the midpoint of two circle handles' positions,
                    // not of Points, so the circle update comes first and four circle handles must
                    // exist.
                    if (this.ListMarkerCircle[i] is GMapMarkerCircleSmall)
                    {
                        ((GMapMarkerCircleSmall)this.ListMarkerCircle[i]).Refresh(this.Points[i]);
                        ((GMapMarkerCircleSmall)this.ListMarkerCircle[i]).RefreshPosition();
                    }
                }
                // 当设置点了，那么就刷新 三角 显示区域
                if (this.ListMarkerTriangle.Count > 0)
                {
                    ((GMapMarkerTriangleSmall)this.ListMarkerTriangle[0]).Refresh(new PointLatLng((this.ListMarkerCircle[0].Position.Lat + this.ListMarkerCircle[1].Position.Lat) / 2, (this.ListMarkerCircle[0].Position.Lng + this.ListMarkerCircle[1].Position.Lng) / 2), RotateAngle);
                    ((GMapMarkerTriangleSmall)this.ListMarkerTriangle[0]).RefreshPosition();

                    ((GMapMarkerTriangleSmall)this.ListMarkerTriangle[1]).Refresh(new PointLatLng((this.ListMarkerCircle[1].Position.Lat + this.ListMarkerCircle[2].Position.Lat) / 2, (this.ListMarkerCircle[1].Position.Lng + this.ListMarkerCircle[2].Position.Lng) / 2), RotateAngle);
                    ((GMapMarkerTriangleSmall)this.ListMarkerTriangle[1]).RefreshPosition();

                    ((GMapMarkerTriangleSmall)this.ListMarkerTriangle[2]).Refresh(new PointLatLng((this.ListMarkerCircle[2].Position.Lat + this.ListMarkerCircle[3].Position.Lat) / 2, (this.ListMarkerCircle[2].Position.Lng + this.ListMarkerCircle[3].Position.Lng) / 2), RotateAngle);
                    ((GMapMarkerTriangleSmall)this.ListMarkerTriangle[2]).RefreshPosition();

                    ((GMapMarkerTriangleSmall)this.ListMarkerTriangle[3]).Refresh(new PointLatLng((this.ListMarkerCircle[3].Position.Lat + this.ListMarkerCircle[0].Position.Lat) / 2, (this.ListMarkerCircle[3].Position.Lng + this.ListMarkerCircle[0].Position.Lng) / 2), RotateAngle);
                    ((GMapMarkerTriangleSmall)this.ListMarkerTriangle[3]).RefreshPosition();
                }
            }
            // The label takes the new centre, the span of corners 0 to 2, the angle and the area.
            if (this._lableMarker != null)
            {
                // 调整Lable显示大小
                this._lableMarker.Refresh(this._pointMiddle);
                this._lableMarker.UpdateMarkerArea(this.Points[0], this.Points[1], this.Points[2]);
                // Folds a negative angle into range. For example, −30 becomes 330, which is then
                // truncated to an int.
                this._lableMarker.UpdateMarkerAngle((int)(RotateAngle >= 0 ? RotateAngle : 360 + RotateAngle));
                this._lableMarker.UpdateArea(GetArea());
            }
            // Keeps mUTMList in step with Points for the next RotateRect or darwline.
            UpdateUTMList();
        }
        #endregion

        #region 清除数据
        /// <summary>
        /// 清除区域内小圆
        /// </summary>
        public override void ClearCircle()
        {
            // Only GMapMarkerCircleSmall handles are cleared, and they stay in the list.
            for (int i = 0; i < ListMarkerCircle.Count; i++)
            {
                if (ListMarkerCircle[i] is GMapMarkerCircleSmall)
                {
                    ((GMapMarkerCircleSmall)ListMarkerCircle[i]).Clear();
                }
            }
        }
        /// <summary>
        /// 清除Label
        /// </summary>
        public override void ClearLabel()
        {
            // Requires InitLableMaker to have run, since the label is dereferenced directly.
            this._lableMarker.isDrawlable = false;
        }
        #endregion

        #region Move
        /// <summary>
        /// 鼠标移动效果
        /// </summary>
        public override void MouseMove(bool isMouseDown, PointLatLng mousecurrent, double latdif, double lngdif)
        {
            // Only acts while the button is held and CanMove is true.
            if (isMouseDown && this.CanMove)
            {
                // With no edge selected by CheckSideline, the whole area moves. Subtracting the
                // deltas means latdif and lngdif are the previous position minus the current one.
                if (_selIndexPointList.Count == 0)
                {
                    //整体图片移动
                    for (int i = 0; i < this.Points.Count; i++)
                    {
                        // Each corner shifts by the same amount, so the shape and its rotation are
                        // kept.
                        this.Points[i] = new PointLatLng(this.Points[i].Lat - latdif, this.Points[i].Lng - lngdif);
                    }
                }
                else
                {
                    // The deltas are negated to match that sign convention. ChangeSize needs two
                    // indices, so a single selected corner leaves the shape unchanged.
                    ChangeSize(_selIndexPointList, -latdif, -lngdif);
                }
                Refresh();
            }
        }
        #endregion

        #region 是否在同一条线上
        /// <summary>
        /// 检验是否在边上
        /// </summary>
        /// <param name="mousecurrent"></param>
        public override void CheckSideline(PointLatLng mousecurrent)
        {
            // 误差
            double differ = 0.00035;
            // The base tolerance of 0.00035 degrees widens when zoomed out and narrows when zoomed
            // in, relative to initialMapZoom. From zoom 15, a view at 13 gives 0.00035·3 =
            // 0.00105, and one at 17 gives 0.00035 / 3 ≈ 0.000117.
            if (this.ParentGMap.Zoom < this.initialMapZoom)
            {
                differ = Math.Abs(this.ParentGMap.Zoom - this.initialMapZoom) * differ + differ;
            }
            else
            {
                differ = differ / (Math.Abs(this.ParentGMap.Zoom - this.initialMapZoom) + 1);
            }

            // The selection is rebuilt on every call. The loop stops at the first edge the mouse
            // is near, checking edges in corner order.
            this._selIndexPointList.Clear();
            for (int i = 0; i < this.Points.Count; i++)
            {
                // 当前点
                int index = ((i) >= this.Points.Count) ? (i - this.Points.Count) : i;

                // 下一个点
                int index1 = ((index + 1) >= this.Points.Count) ? (index + 1 - this.Points.Count) : index + 1;

                // 下下个点
                int index2 = ((index1 + 1) >= this.Points.Count) ? (index1 + 1 - this.Points.Count) : index1 + 1;

                // 如果 当前点 到 下一个点 的距离相差误差范围内，代表在一条直线上
                if (isParallel(Points[index], Points[index1], mousecurrent, differ))
                {
                    // 如果 下一个点 到 下下个点 的距离相差误差范围内，代表在一条直线上
                    if (isParallel(Points[index1], Points[index2], mousecurrent, differ))
                    {
                        // 因为矩形的四个点选中一个点无效，那么清空列表
                        this._selIndexPointList.Clear();

                        // Being near both edges that meet at index1 means the pointer is at that
                        // corner, so only the corner is selected.
                        this._selIndexPointList.Add(index1);

                        this.ParentGMap.Cursor = Cursors.Arrow;

                        Debug.WriteLine(string.Format("######################## 1、 Cursors.Cross， lat = {0}， lng = {1}", mousecurrent.Lat, mousecurrent.Lng));
                        break;
                    }
                    else
                    {
                        // Near one edge only, both of its corners are selected, which is the pair
                        // ChangeSize moves.
                        this._selIndexPointList.Add(index);
                        this._selIndexPointList.Add(index1);
                        this.ParentGMap.Cursor = (i % 2) == 0 ? Cursors.SizeAll : Cursors.SizeAll;
                        break;
                    }
                }
                else
                {
                    // Nothing near yet. Later edges may still match and override the cursor.
                    if (this.ParentGMap.Cursor != Cursors.Hand)
                    {
                        Debug.WriteLine(string.Format("######################## Cursors.Hand， lat = {0}， lng = {1}", mousecurrent.Lat, mousecurrent.Lng));
                        this.ParentGMap.Cursor = Cursors.Hand;
                    }

                }
            }
        }


        /// <summary>
        /// 1. 判断两点连线 是否水平
        /// 2. 1之后在判断 点到两点形成的直线 的垂直距离 是否在偏差范围之内
        /// </summary>
        /// <param name="differ">偏差范围</param>
        private bool isParallel(PointLatLng a1, PointLatLng a2, PointLatLng p, double differ)
        {
            // 必须说在同一条线上
            if ((a1.Lat - a2.Lat) == 0)
            {
                // PointLatLng 点 到 PointLatLng 点的 纬线 的距离
                if (Math.Abs(a1.Lat - p.Lat) <= differ)
                {
                    return true;
                }
            }

            #region distance of a point to line from an external point
            // 1. 计算两点的 经线的斜率
            var k = (a1.Lng - a2.Lng) / (a1.Lat - a2.Lat);
            // 2. 得到点集合中随便一个点 lng - lat * k 得到 b 这个参数
            var b = a1.Lng - k * a1.Lat;
            // 3. 计算点 到 两点形成的直线 的垂直距离
            var distance = Math.Abs(k * p.Lat - p.Lng + b) / Math.Sqrt(k * k + 1);
            // 4. 点 到 两点形成的直线 的垂直距离 是否在偏差范围之内
            if (Math.Abs(distance) <= differ)
            {
                return true;
            }

            #endregion
            // This is also reached when an edge of constant latitude fails the first test. k then
            // divides by zero, the distance becomes NaN, and the comparison above fails. Distances
            // are measured to the infinite line, so a point on an edge's extension also counts.
            return false;
        }
        #endregion

        #region event
        public override void OnPolygonEnter(GMapPolygon item)
        {
        }

        public override void OnPolygonLeave(GMapPolygon item)
        {
        }

        public void UpdateUTMList()
        {
            // Rebuilds the UTM copies in corner order, so mUTMList has as many entries as Points.
            this.mUTMList.Clear();
            for (int j = 0; j < this.Points.Count; j++)
            {
                this.mUTMList.Add(((PointLatLngAlt)this.Points[j]).ToUTM());
            }
        }

        public double GetArea(bool isAbs = true)
        {
            // Converts each corner to UTM so the area is computed on planar metres, not degrees.
            // The result and its sign come from PublicMothod.GetArea.
            List<double[]> ulist = new List<double[]>();
            List<Vector2d> LP = new List<Vector2d>();
            for (int i = 0; i < this.Points.Count; i++)         //获取新的作业区域的四个顶点UTM坐标
            {
                ulist.Add(((PointLatLngAlt)this.Points[i]).ToUTM());
                Vector2d pL = new Vector2d(ulist[i][0], ulist[i][1]);
                LP.Add(pL);
            }
            //计算出新的作业区域面积
            return GARTEMEX.PublicMothod.GetArea(LP, isAbs);
        }
        #endregion

        #region 航线分割
        //1. 判断是否在限定矩形内
        private bool onsegment(utmpos pi, utmpos pj, utmpos pk)
        {
            // A bounding-box test. It is meaningful only after direction has shown pk to be
            // collinear with pi and pj.
            if (Math.Min(pi.x, pj.x) <= pk.x && pk.x <= Math.Max(pi.x, pj.x))
            {
                if (Math.Min(pi.y, pj.y) <= pk.y && pk.y <= Math.Max(pi.y, pj.y))
                {
                    return true;
                }
            }
            return false;
        }
        //2. 定义线段是否有交叉的函数
        private double direction(utmpos pi, utmpos pj, utmpos pk)
        {
            // The cross product of (pi − pk) and (pi − pj). Its sign tells which side of the line
            // pi→pj the point pk lies on, and zero means collinear.
            return (pi.x - pk.x) * (pi.y - pj.y) - (pi.y - pk.y) * (pi.x - pj.x);
        }
        //3. 定义判断两条线段的函数
        private bool judge(utmpos p1, utmpos p2, utmpos p3, utmpos p4)
        {
            // Standard segment intersection: each segment's ends must lie on opposite sides of the
            // other segment's line.
            double d1 = direction(p3, p4, p1);
            double d2 = direction(p3, p4, p2);
            double d3 = direction(p1, p2, p3);
            double d4 = direction(p1, p2, p4);
            // Strict straddling comes first. The zero cases below then count touching or collinear
            // overlap as an intersection.
            if (d1 * d2 < 0 && d3 * d4 < 0)
                return true;
            else if (d1 == 0 && onsegment(p3, p4, p1))
                return true;
            else if (d2 == 0 && onsegment(p3, p4, p2))
                return true;
            else if (d3 == 0 && onsegment(p1, p2, p3))
                return true;
            else if (d4 == 0 && onsegment(p1, p2, p4))
                return true;
            else
                return false;
        }
        //获取交叉点坐标
        private GMap.Utilities.utmpos GetCrossUtmpos(GMap.Utilities.utmpos pLine1_start, GMap.Utilities.utmpos pLine1_end, GMap.Utilities.utmpos pLine2_start, GMap.Utilities.utmpos pLine2_end)
        {
            // Intersects the two lines in slope-intercept form. A segment with equal x values
            // gives an infinite slope.
            GMap.Utilities.utmpos result = new GMap.Utilities.utmpos();
            double m1 = (double)(pLine1_start.y - pLine1_end.y) / (pLine1_start.x - pLine1_end.x);
            double b1 = pLine1_start.y - m1 * pLine1_start.x;
            double m2 = (double)(pLine2_start.y - pLine2_end.y) / (pLine2_start.x - pLine2_end.x);
            double b2 = pLine2_start.y - m2 * pLine2_start.x;
            // The long casts truncate the crossing point toward zero to whole units.
            result.x = (long)((b1 - b2) / (m2 - m1));
            result.y = (long)(m1 * result.x + b1);
            return result;
        }

        private bool IsInRect(GMap.Utilities.utmpos pCur, GMap.Utilities.utmpos pLT, GMap.Utilities.utmpos pRT, GMap.Utilities.utmpos pLB, GMap.Utilities.utmpos pRB)
        {
            // pLT supplies the band's top and pLB its bottom, with 1 unit of slack below. pLT.x
            // and pRT.x bound x.
            if (pCur.x <= pRT.x && pCur.x >= pLT.x && pCur.y >= pLB.y - 1 && pCur.y <= pLT.y)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private double mult(utmpos a, utmpos b, utmpos c)
        {
            // The cross product of (a − c) and (b − c).
            return (a.x - c.x) * (b.y - c.y) - (b.x - c.x) * (a.y - c.y);
        }

        private bool intersect(utmpos aa, utmpos bb, utmpos cc, utmpos dd)
        {
            // Rejects quickly when the bounding boxes are disjoint, before doing any cross
            // products.
            if (Math.Max(aa.x, bb.x) < Math.Min(cc.x, dd.x))
            {
                return false;
            }
            if (Math.Max(aa.y, bb.y) < Math.Min(cc.y, dd.y))
            {
                return false;
            }
            if (Math.Max(cc.x, dd.x) < Math.Min(aa.x, bb.x))
            {
                return false;
            }
            if (Math.Max(cc.y, dd.y) < Math.Min(aa.y, bb.y))
            {
                return false;
            }
            // A negative product means cc and dd lie on the same side of line aa→bb, so the
            // segments miss. Zero products count as touching.
            if (mult(cc, bb, aa) * mult(bb, dd, aa) < 0)
            {
                return false;
            }
            if (mult(aa, dd, cc) * mult(dd, bb, cc) < 0)
            {
                return false;
            }
            return true;
        }

        #endregion
    }

    #endregion
}
