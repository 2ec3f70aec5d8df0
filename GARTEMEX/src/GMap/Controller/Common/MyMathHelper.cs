/*
 * Static plane-geometry helpers for polygons and rectangles stored as ordered Vector2d vertex
 * lists, where edge i runs from vertex i to vertex i+1 and the last edge wraps to vertex 0.
 * getHitTestPolygon builds an enlarged outline: getLineFactor gives each edge a normal,
 * newLineMoveOffset shifts the edge along it, and getCrossPoint0 intersects neighbouring shifted
 * edges to get the new corners. pickTheEdge and moveTheEdge work as a pair: the first returns the
 * indices of the edge nearest a point, the second slides that edge so its line passes through the
 * point, using getVerticalVector. No state is shared; methods taking a list by ref may change it
 * in place. Two more helpers measure and average PointLatLngAlt positions.
 */
using GMap.Math;
using GMap.NET;
using GMap.Utilities;
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace GMap.Controller.Common
{
    /// <summary>
    /// 矩形扩展计算辅助类
    /// </summary>
    public class MyMathHelper
    {
        /// <summary>
        /// 计算直线系数
        /// </summary>
        /// <param name="v1">矩形边上的点1</param>
        /// <param name="v2">矩形边上的点2</param>
        /// <returns>计算出的系数向量</returns>
        public static Vector2d getLineFactor(Vector2d v1, Vector2d v2)
        {
            // The result (a, b) is perpendicular to the segment but not unit length. Axis-aligned
            // segments get the fixed normals (1, 0) or (0, 1), so both divisions below are only
            // reached when dx and dy are nonzero.
            double a = 0;
            double b = 0;
            if (v2.X - v1.X == 0)
            {
                a = 1;
                b = 0;
            }
            else if (v2.Y - v1.Y == 0)
            {
                a = 0;
                b = 1;
            }
            else
            {
                // Dotting (1/dx, -1/dy) with the direction (dx, dy) gives 1 - 1 = 0. For example,
                // (0,0)→(2,4) yields (0.5, -0.25).
                a = 1 / (v2.X - v1.X);
                b = (-1) / (v2.Y - v1.Y);
            }
            Vector2d t = new Vector2d(a, b);
            return t;
        }
        /// <summary>
        /// 把矩形边对向外移动距离n
        /// </summary>
        /// <param name="v1">矩形对向边的起点2D向量，以地理坐标表示</param>
        /// <param name="v2">矩形对向边的终点2D向量，以地理坐标表示</param>
        /// <param name="n">移动的距离，克米为单位</param>
        /// <param name="newV1">移动出来的新外偏线的起点2D</param>
        /// <param name="newV2">移动出来的新外偏线的终点2D</param>
        public static void lineMoveOffset(Vector2d v1, Vector2d v2, double n, out Vector2d newV1, out Vector2d newV2)
        {
            // The normal's sign comes only from the edge's point order, so the shift may point
            // either way. getHitTestPolygon checks this against the polygon's vertices and flips it
            // when needed.
            Vector2d f = getLineFactor(v1, v2);
            // After normalizing, both endpoints move exactly n coordinate units, because n is
            // added straight to the coordinates.
            f.Normalize();
            newV1 = v1 + f * n;
            newV2 = v2 + f * n;
        }
        /// <summary>
        /// 把矩形边对向按指定法向量移动距离n
        /// </summary>
        /// <param name="v1">矩形对向边的起点2D向量，以地理坐标表示</param>
        /// <param name="v2">矩形对向边的终点2D向量，以地理坐标表示</param>
        /// <param name="n">移动的距离，克米为单位</param>
        /// <param name="newV1">移动出来的新外偏线的起点2D</param>
        /// <param name="newV2">移动出来的新外偏线的终点2D</param>
        /// <param name="normal">法线向量</param>
        public static void newLineMoveOffset(Vector2d v1, Vector2d v2, double n, Vector2d normal, out Vector2d newV1, out Vector2d newV2)
        {
            // The normal is used as given, so the shift equals n only when the caller passes a
            // unit vector, as getHitTestPolygon does.
            newV1 = v1 + normal * n;
            newV2 = v2 + normal * n;
        }
        /// <summary>
        /// 检视经过处理的移动线是否使多边形全部在一边
        /// </summary>
        /// <param name="v1">线的起始2D向量</param>
        /// <param name="v2">线的终止2D向量</param>
        /// <param name="polygon">多边形</param>
        /// <returns></returns>
        public static bool isOnOneSide(Vector2d v1, Vector2d v2, ref List<Vector2d> polygon)
        {
            // Each vertex is tested by the sign of the 2D cross product of the line direction with
            // (vertex - v2): positive on one side, negative on the other, zero on the line.
            Vector2d n = v2 - v1;
            Vector2d v = polygon[0] - v2;
            double angle = n.X * v.Y - n.Y * v.X;
            for (int i = 1; i < polygon.Count; i++)
            {
                v = polygon[i] - v2;
                double tempAngle = (n.X * v.Y - n.Y * v.X);
                // The reference sign is the first nonzero cross product. Vertices lying on the
                // line never cause a false result.
                angle = angle == 0 ? tempAngle : angle;
                if (System.Math.Sign(angle) * System.Math.Sign(tempAngle) < 0)
                    return false;
            }
            // Also true when every vertex lies on the line. An empty list throws at polygon[0].
            return true;
        }
        /// <summary>
        /// 计算直线交点，会检查直线是否平行
        /// </summary>
        /// <param name="v1">直线1的起点2D向量，以地理坐标表示</param>
        /// <param name="v2">直线1的终点2D向量，以地理坐标表示</param>
        /// <param name="v3">直线2的起点2D向量，以地理坐标表示</param>
        /// <param name="v4">直线2的终点2D向量，以地理坐标表示</param>
        /// <returns>直线的交点2D向量，以地理坐标表示</returns>
        public static Vector2d getCrossPoint0(Vector2d v1, Vector2d v2, Vector2d v3, Vector2d v4)
        {
            Vector2d retV = new Vector2d(0, 0);
            // 其中有一个直线垂直X轴
            if (v1.Y - v2.Y == 0 && v3.Y - v4.Y == 0)
                throw new Exception("");
            // Two horizontal or two vertical lines are parallel, so there is no single crossing
            // point and an exception is thrown.
            if (v1.X - v2.X == 0 && v3.X - v4.X == 0)
                throw new Exception("");
            if (v1.Y - v2.Y == 0 && v3.X - v4.X == 0)
            {
                retV.X = v3.X;
                retV.Y = v1.Y;
                return retV;
            }
            if (v1.X - v2.X == 0 && v3.Y - v4.Y == 0)
            {
                retV.X = v1.X;
                retV.Y = v3.Y;
                return retV;
            }
            // 当一条直线垂直X轴时
            if (v1.X == v2.X)
            {
                double k = (v3.Y - v4.Y) / (v3.X - v4.X);
                //Y=KX+C,C= Y1 - K*X1
                double c = v3.Y - k * v3.X;
                retV.X = v1.X;
                retV.Y = k * retV.X + c;
                return retV;
            }
            if (v3.X == v4.X)
            {
                double k = (v1.Y - v2.Y) / (v1.X - v2.X);
                //Y=KX+C,C= Y1 - K*X1
                double c = v1.Y - k * v1.X;
                retV.X = v3.X;
                retV.Y = k * retV.X + c;
                return retV;
            }

            // Both lines are oblique here, so each is written as y = kx + c. Example: (0,0)-(1,1)
            // gives k0=1, c0=0, and (0,2)-(2,0) gives k1=-1, c1=2, so X = (0-2)/(-1-1) = 1 and Y =
            // 1.
            double k0 = (v1.Y - v2.Y) / (v1.X - v2.X);
            //Y=K0*X+C,C= Y1 - K0*X1
            double c0 = v1.Y - k0 * v1.X;

            double k1 = (v3.Y - v4.Y) / (v3.X - v4.X);
            //Y=K1*X+C1,C1= Y3 - K1*X3
            double c1 = v3.Y - k1 * v3.X;

            // Setting k0·X + c0 = k1·X + c1 and solving for X.
            retV.X = (c0 - c1) / (k1 - k0);
            retV.Y = k0 * retV.X + c0;
            return retV;
        }
        /// <summary>
        /// 计算矩形中心
        /// </summary>
        /// <param name="rect">矩形已经是按一定顺序排列好的</param>
        /// <returns>矩形中心</returns>
        public static Vector2d getRectCenter(ref List<Vector2d> rect)
        {
            // Exactly four points are required; any other count throws.
            if (rect.Count != 4)
                throw new Exception("");
            // The midpoint of the diagonal from corner 0 to corner 2. This is the centre only if
            // those two points are opposite corners, which is why the order matters.
            Vector2d retV = Vector2d.Lerp(rect[0], rect[2], 0.5);
            return retV;
        }
        /// <summary>
        /// 计算从向量v1到v2的旋转角度，方向是从V1到V2的顺指针方向
        /// </summary>
        /// <param name="v1">起始向量</param>
        /// <param name="v2">终止向量</param>
        /// <returns>计算出的角度，范围是(-90,+90)</returns>
        public static double getRotateAngle(Vector2d v1, Vector2d v2)
        {
            // The z component of this cross product is the 2D cross product v1.X·v2.Y - v1.Y·v2.X.
            // Its magnitude is |v1||v2|·sin of the angle between them.
            Vector3d t = Vector3d.Cross(new Vector3d(v1.X, v1.Y, 0), new Vector3d(v2.X, v2.Y, 0));
            double s = t.Length;
            // Asin returns at most 90°, so vectors more than 90° apart give the supplementary
            // angle. For example, (1,0) to (-1,1) is 135° apart but yields asin(1/√2) = 45°.
            double retV = System.Math.Asin(s / (v1.Length * v2.Length));
            retV = MathHelper.RadiansToDegrees(retV);
            // The sign of z sets the direction; parallel vectors give z = 0 and therefore 0.
            return retV * System.Math.Sign(t.Z);
        }
        /// <summary>
        /// 以矩形中心点为旋转中心旋转矩形
        /// </summary>
        /// <param name="rect">矩形的4点，已经按一定顺序排列</param>
        /// <param name="angle">矩形的旋转角度，角度单位</param>
        public static void rotateRect(ref List<Vector2d> rect, double angle)
        {
            Vector2d center = getRectCenter(ref rect);
            // In homogeneous form, `to` translates by -center and `from` translates by +center.
            // `to` is then combined with the rotation and with `from`, and the result is applied
            // to each point.
            Matrix3d to = new Matrix3d(new double[] { 1, 0, -center.X, 0, 1, -center.Y, 0, 0, 1 });
            Matrix3d from = new Matrix3d(new double[] { 1, 0, center.X, 0, 1, center.Y, 0, 0, 1 });
            to.Rotate(angle);
            to.Multiply(ref from);
            Vector3d v3 = new Vector3d(0, 0, 0);
            // Each vertex is lifted to (x, y, 1) so that the translations take effect, then
            // written back in place.
            for (int i = 0; i < rect.Count; i++)
            {
                v3.X = rect[i].X;
                v3.Y = rect[i].Y;
                v3.Z = 1;
                to.Transform(ref v3);
                rect[i] = new Vector2d(v3.X, v3.Y);
            }
        }
        /// <summary>
        /// 获取当前边界线的外扩展线
        /// </summary>
        /// <param name="polygon">当前边界线</param>
        /// <param name="n">扩展大小</param>
        /// <param name="hitTestPolygon">当前边界线外扩指定距离的扩展线坐标</param>
        /// <returns>计算状态</returns>
        public static bool getHitTestPolygon(ref List<Vector2d> polygon, double n, ref List<Vector2d> hitTestPolygon)
        {
            // The output list is emptied first, so earlier contents are replaced rather than
            // appended to.
            hitTestPolygon.Clear();
            List<Vector2d> point = new List<Vector2d>();
            for (int i = 0; i < polygon.Count; i++)
            {
                // Each edge contributes two entries to `point`: the start and end of its offset
                // copy. Edge i is stored at indices 2i and 2i+1.
                Vector2d f = getLineFactor(polygon[i], polygon[((i + 1) % polygon.Count)]);
                f.Normalize();
                Vector2d v1, v2;
                newLineMoveOffset(polygon[i], polygon[((i + 1) % polygon.Count)], n, f, out v1, out v2);
                // If f points from the edge toward the polygon's vertices, the line was moved
                // inward, so it is moved by -f instead. For a convex polygon this puts every
                // offset line outside.
                double side = 0;
                for (int k = 0; k < polygon.Count && side == 0; k++)
                    side = (polygon[k].X - polygon[i].X) * f.X + (polygon[k].Y - polygon[i].Y) * f.Y;
                if (side > 0)
                {
                    f = -f;
                    newLineMoveOffset(polygon[i], polygon[((i + 1) % polygon.Count)], n, f, out v1, out v2);
                }
                point.Add(v1);
                point.Add(v2);
            }
            // The first corner is where the first and last offset edges cross, which is the new
            // position of vertex 0. For the unit square with n = 0.1, the edges y = -0.1 and x =
            // -0.1 meet at (-0.1, -0.1).
            Vector2d p2d = getCrossPoint0(point[0], point[1], point[point.Count - 2], point[point.Count - 1]);
            hitTestPolygon.Add(p2d);
            // Consecutive offset edges i and i+1 cross at the new position of vertex i+1, so the
            // output keeps the input's vertex order.
            for (int i = 0; i < point.Count - 3; i += 2)
            {
                p2d = getCrossPoint0(point[i], point[i + 1], point[i + 2], point[i + 3]);
                hitTestPolygon.Add(p2d);
            }
            point.Clear();
            point = null;
            // True is returned in every case; adjacent axis-parallel offset edges cause
            // getCrossPoint0 to throw instead.
            return true;
        }
        /// <summary>
        /// 计算点v3到直线v1v2的垂直距离
        /// </summary>
        /// <param name="v1">直线上的点1</param>
        /// <param name="v2">直线上的点2</param>
        /// <param name="v3">要计算的点</param>
        /// <returns>垂直距离</returns>
        public static double getVerticalDistance(Vector2d v1, Vector2d v2, Vector2d v3)
        {
            Vector2d vo1, vo2;
            vo1 = v3 - v1;
            vo2 = v2 - v1;
            Vector3d v3d1, v3d2;
            v3d1 = new Vector3d(vo1.X, vo1.Y, 0);
            v3d2 = new Vector3d(vo2.X, vo2.Y, 0);
            // Parallelogram area divided by base length. For example, v1=(0,0), v2=(2,0), v3=(1,3)
            // gives |−6| / 2 = 3. If v1 equals v2, the result is 0/0, which is NaN.
            double retV = (Vector3d.Cross(v3d1, v3d2)).Length / v3d2.Length;
            return retV;
        }
        /// <summary>
        /// 获取从直线上的垂足指向指定点的向量
        /// </summary>
        /// <param name="v1">要计算点垂直于的直线的点1</param>
        /// <param name="v2">要计算点垂直于的直线的点2</param>
        /// <param name="v3">要计算的点</param>
        /// <param name="retV">计算得出的从垂足指向该点的向量</param>
        /// <returns>计算状态</returns>
        public static bool getVerticalVector(Vector2d v1, Vector2d v2, Vector2d v3, ref Vector2d retV)
        {
            Vector2d v0 = getLineFactor(v1, v2);
            double k = 0;
            double c = 0;
            Vector2d v4, v5;
            // A factor with X == 0 means a horizontal line, so the perpendicular through v3 is
            // vertical. A second point one unit above v3 defines it for getCrossPoint0.
            if (v0.X == 0)
            {
                c = v3.X;
                v4 = new Vector2d(c, v3.Y + 1);
                v5 = getCrossPoint0(v1, v2, v3, v4);
            }
            else if (v0.Y == 0)
            {
                c = v3.Y;
                v4 = new Vector2d(v3.X + 1, c);
                v5 = getCrossPoint0(v1, v2, v3, v4);
            }
            else
            {
                // The factor (1/dx, -1/dy) gives k = -dx/dy, the slope perpendicular to the line's
                // slope dy/dx. Example: line (0,0)-(2,2) and v3=(0,2) give k = -1, c = 2, and the
                // foot is (1,1).
                k = v0.Y / v0.X;
                c = v3.Y - k * v3.X;
                v4 = new Vector2d(v3.X + 1, (k * (v3.X + 1)) + c);
                v5 = getCrossPoint0(v1, v2, v3, v4);
            }
            // The vector from the foot to v3. In the example above, (0,2) - (1,1) = (-1,1).
            Vector2d v6 = v3 - v5;
            retV.X = v6.X;

            retV.Y = v6.Y;

            // Always true; the status carries no information.
            return true;
        }
        /// <summary>
        /// 取离v最近的边
        /// </summary>
        /// <param name="polygon"></param>
        /// <param name="v"></param>
        /// <param name="x0">边的起点索引</param>
        /// <param name="y0">边的终点索引</param>
        public static void pickTheEdge(ref List<Vector2d> polygon, Vector2d v, out int x0, out int y0)
        {
            // Distances are measured to each edge's infinite line, not to the segment, so a
            // far-off edge whose extension passes near v can win. At least two vertices are
            // required.
            double retV = getVerticalDistance(polygon[0], polygon[1], v);
            x0 = 0;
            y0 = 1;
            for (int i = 1; i < polygon.Count; i++)
            {
                double temp = getVerticalDistance(polygon[i], polygon[((i + 1) % polygon.Count)], v);
                // Edges whose line passes exactly through v (distance 0) are skipped. A zero best
                // distance is always replaced by the next edge's distance, even if that is also
                // zero.
                if ((temp != 0 && temp < retV) || retV == 0)
                {
                    x0 = i;
                    y0 = ((i + 1) % polygon.Count);
                    retV = temp;
                }
            }
        }
        /// <summary>
        /// 移动选择边到指定位置
        /// </summary>
        /// <param name="polygon"></param>
        /// <param name="v"></param>
        /// <param name="x0"></param>
        /// <param name="y0"></param>
        public static void moveTheEdge(ref List<Vector2d> polygon, Vector2d v, int x0, int y0)
        {
            Vector2d temp = new Vector2d(0, 0);
            // temp is the offset from the foot of v on the edge's line to v.
            getVerticalVector(polygon[x0], polygon[y0], v, ref temp);

            // Both endpoints get the same shift, so the edge keeps its direction and its line then
            // passes through v. The two neighbouring edges, which share these vertices, change
            // length and angle.
            polygon[x0] += temp;
            polygon[y0] += temp;
        }



        #region "计算两点之间距离，以及两点的中心"

        /// <summary>
        ///  计算两点之间距离向上取整后的一半
        /// </summary>
        /// <param name="_rectPoint1">起点位置</param>
        /// <param name="_rectPoint2">终点位置</param>
        /// <returns></returns>
        public static double LineDistance(PointLatLngAlt _rectPoint1, PointLatLngAlt _rectPoint2)
        {
            // The distance is rounded up before halving. For example, 10.2 becomes 11, then 5.5.
            double _distance = Convert.ToDouble(System.Math.Ceiling(_rectPoint1.GetDistance(_rectPoint2)));
            return _distance / 2;
        }

        /// <summary>
        /// 计算两点间隔的中心
        /// </summary>
        /// <param name="startpoint"></param>
        /// <param name="endpoint"></param>
        /// <returns></returns>
        public static PointLatLngAlt getLineCenter(PointLatLngAlt startpoint, PointLatLngAlt endpoint)
        {
            // A plain average of latitude and longitude degrees, not a midpoint along the earth's
            // surface. Alt is not taken from either input.
            PointLatLngAlt linecenter = new PointLatLngAlt();
            linecenter.Lat = (startpoint.Lat + endpoint.Lat) / 2;
            linecenter.Lng = (startpoint.Lng + endpoint.Lng) / 2;

            return linecenter;
        }
        #endregion

    }
}
