/*
 * Builds closed GraphicsPath outlines for control borders: fully rounded, chamfered, or rounded on
 * the top edge only. The caller owns each returned path and should dispose it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GARTEMEX.UI.KCommon
{
    /// <summary>
    /// 绘制圆角、切角等边框路径
    /// </summary>
    public static class DrawHelper
    {
        /// <summary>
        /// 四角为半径 radius 的圆角矩形
        /// </summary>
        public static GraphicsPath CreateRoundRect(float x, float y, float width, float height, float radius)
        {
            GraphicsPath path = new GraphicsPath();
            // d is the arc diameter, capped at the shorter side. Width 100, height 30 and radius
            // 20 give d = 30, so both ends become half circles. A zero or negative d falls back to
            // a plain rectangle.
            float d = Math.Min(radius * 2, Math.Min(width, height));
            if (d <= 0)
            {
                path.AddRectangle(new RectangleF(x, y, width, height));
                return path;
            }
            // The arcs run clockwise from the top-left corner. The path joins consecutive arcs
            // with straight edges, and CloseFigure adds the left side.
            path.AddArc(x, y, d, d, 180, 90);
            path.AddArc(x + width - d, y, d, d, 270, 90);
            path.AddArc(x + width - d, y + height - d, d, d, 0, 90);
            path.AddArc(x, y + height - d, d, d, 90, 90);
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// 四角切去边长 radius 的切角矩形
        /// </summary>
        public static GraphicsPath CreateRoundRectFG(float x, float y, float width, float height, float radius)
        {
            GraphicsPath path = new GraphicsPath();
            // The cut length is held between 0 and half the shorter side. With 100 by 30 and
            // radius 20 it is 15, so the left and right sides shrink to single points.
            float c = Math.Max(0, Math.Min(radius, Math.Min(width, height) / 2));
            path.AddPolygon(new[]
            {
                new PointF(x + c, y), new PointF(x + width - c, y), new PointF(x + width, y + c),
                new PointF(x + width, y + height - c), new PointF(x + width - c, y + height), new PointF(x + c, y + height),
                new PointF(x, y + height - c), new PointF(x, y + c)
            });
            return path;
        }

        /// <summary>
        /// 只有上边两角为圆角的矩形（标签页式按钮）
        /// </summary>
        public static GraphicsPath CreateRoundRectEx(float x, float y, float width, float height, float radius)
        {
            GraphicsPath path = new GraphicsPath();
            float d = Math.Min(radius * 2, Math.Min(width, height));
            if (d <= 0)
            {
                path.AddRectangle(new RectangleF(x, y, width, height));
                return path;
            }
            path.AddArc(x, y, d, d, 180, 90);
            path.AddArc(x + width - d, y, d, d, 270, 90);
            // The path joins the end of the second arc down to this bottom line, which forms the
            // right side. CloseFigure then draws the left side back up.
            path.AddLine(x + width, y + height, x, y + height);
            path.CloseFigure();
            return path;
        }
    }
}
