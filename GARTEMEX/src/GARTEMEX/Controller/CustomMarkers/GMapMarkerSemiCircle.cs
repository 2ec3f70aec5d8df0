/*
 * Draws a circle with a ground radius around its position, in the given HTML colour. While dragged
 * with the button down, it passes its own position and the mouse position to the parent polygon's
 * RotateRect. The pixel size is recomputed from zoom and latitude on each paint, so the circle
 * keeps its ground size as the map zooms.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.Controller.CustomMarkers;
using GMap.Controller.CustomPolygons;

namespace GARTEMEX.Controller.CustomMarkers
{
    //半径圆的移动标志点显示
    public class GMapMarkerSemiCircle : GMapMarkerBase
    {
        /// <summary>
        /// Ground radius, in the same unit per pixel as GetGroundResolution returns.
        /// </summary>
        public double _radius;
        private Rectangle _rect;
        public Pen _pen;
        public Brush _fill = null;
        private string _color;
        private double _angle;


        public GMapMarkerSemiCircle(PointLatLng p, GMapPolygonBase polygon, Pen pen, double Radius, string color, double angle) : base(p, polygon)
        {
            // Fixed at 15×15, regardless of the circle's drawn size.
            Size = new System.Drawing.Size(15, 15);
            _pen = pen;
            _radius = Radius;
            _color = color;
            _angle = angle;
        }

        public void Refresh(PointLatLng point)
        {
            Position = point;
        }

        public bool ContainsPoint(int x, int y)
        {
            return _rect.Contains(x, y);
        }

        public override void OnRender(Graphics g)
        {
            // Pixel diameter, equal to radius divided by ground resolution, times 2: radius 100 at
            // 2 per pixel gives 100 pixels.
            double scale = _radius / (Overlay.Control.MapProvider.Projection.GetGroundResolution((int)Overlay.Control.Zoom, Position.Lat)) * 2;

            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            // The arc below sweeps 360 degrees from a start angle of minus _angle rounded to an
            // int, inside a square of side scale centred on LocalPosition. _color must be a string
            // ColorTranslator.FromHtml accepts.
            g.CompositingQuality = CompositingQuality.HighQuality;
            //绘制区域
            g.DrawArc(new Pen(ColorTranslator.FromHtml(_color), 2), LocalPosition.X - float.Parse(scale.ToString()) / 2, LocalPosition.Y - float.Parse(scale.ToString()) / 2, float.Parse(scale.ToString()), float.Parse(scale.ToString()), 0 - Convert.ToInt32(_angle), 360);
        }

        /// <summary>
        /// Gets called when the mouse got moved inside the marker
        /// </summary>
        /// <param name="isMouseDown"></param>
        /// <param name="mousecurrent">current mouse InstancePosition</param>
        /// <param name="latdif">delta lat</param>
        /// <param name="lngdif">delta lng</param>
        public override void MouseMove(bool isMouseDown, PointLatLng mousecurrent, double latdif, double lngdif)
        {
            // Movement without the button down is ignored.
            if (isMouseDown)
            {
                ParentPolygon.RotateRect(Position, mousecurrent);
            }
        }

        /// <summary>
        /// Entering and leaving do nothing for this marker.
        /// </summary>
        public override void OnMarkerEnter(GMapMarker item)
        {
        }

        public override void OnMarkerLeave(GMapMarker item)
        {
        }
    }
}
