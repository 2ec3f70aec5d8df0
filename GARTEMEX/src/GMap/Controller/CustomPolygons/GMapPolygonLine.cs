/*
 * Draws an open polyline over a GMap control as a polygon overlay item. The constructor hands an
 * empty list to the base and then copies the given points into Points. OnRender strokes the
 * projected LocalPoints, optionally twice so a background pen sits beneath the main one. The main
 * pen is the one passed in until K_Selected is set, which replaces it with a fixed four-pixel
 * yellow pen or a four-pixel pen of another fixed colour.
 */
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.Utilities;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
namespace GMap.Controller.CustomPolygons
{
    //线图层
    public class GMapPolygonLine : GMapPolygonBase
    {
        //画笔
        Pen pen;

        //是否前景渲染
        bool _isBackColor;

        //前景画笔
        Pen _backPen;

        //记录控件
        GMapControl _gmap;

        //是否被选择
        private bool _Selected;

        /// <summary>
        /// 是否在选择状态
        /// </summary>
        public bool K_Selected
        {
            get => _Selected; set
            {
                _Selected = value;
                if (_Selected)
                {
                    pen = new Pen(Color.Yellow, 4);
                }
                else
                {
                    //创建一个画笔
                    pen = new Pen(Color.FromArgb(0, 78, 122), 4);
                }
                // Repaints the control given to the constructor so the new pen shows at once.
                _gmap.Refresh();
            }
        }
        public GMapPolygonLine(GMapControl gmap, List<PointLatLng> pointList, Pen pen, bool isBackColor = false, Pen backPen = null)
            : base(new List<PointLatLng>(), null, null)
        {
            _gmap = gmap;
            this.pen = pen;
            _isBackColor = isBackColor;
            _backPen = backPen;
            Points.AddRange(pointList);
        }

        public override void OnRender(Graphics g)
        {
            // Graphics.DrawLines needs at least two points, so an empty or single-point list draws
            // nothing.
            if (Points.Count > 1)
            {
                // The background pen is drawn first so the main pen lands on top of it.
                if (_isBackColor)
                {
                    g.DrawLines(_backPen, LocalPoints.Select(p => ToPoint(p)).ToArray());
                }
                g.DrawLines(pen, LocalPoints.Select(p => ToPoint(p)).ToArray());
            }
        }

        //转化坐标
        Point ToPoint(GPoint point)
        {
            return new Point((int)point.X, (int)point.Y);
        }
    }
}
