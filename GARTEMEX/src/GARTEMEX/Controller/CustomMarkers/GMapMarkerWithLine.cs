/*
 * Keeps a color string and a position list seeded with its starting point, and on each render
 * draws a zero-length line at its own screen position with the given pen.
 */
using GMap.NET.WindowsForms;
using GMap.NET;
using System.Collections.Generic;
using System.Drawing;

namespace GARTEMEX.Controller.CustomMarkers
{
    public class GMapMarkerWithLine:GMapMarker
    {
        public string Color;
        public List<PointLatLng> plist = new List<PointLatLng>();
        private Pen _pen;
        public GMapMarkerWithLine(Pen pen, PointLatLng p, string color)
            : base(p)
        {
            this.Color = color;
            this._pen = pen;
            this.plist.Add(p);
        }
        public override void OnRender(Graphics g)
        {
            g.DrawLine(_pen, this.LocalPosition.X, this.LocalPosition.Y, this.LocalPosition.X, this.LocalPosition.Y);
        }
    }
}
