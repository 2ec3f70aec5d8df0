/*
 * Draws an endpoint as a 28-pixel ring with a filled 14-pixel disc, both centred on the marker's
 * screen position. With isDraw false it draws nothing but still holds a position. That lets it act
 * as a corner reference, like the ones GMapMarkerLandPosCircle reads.
 */
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using System.Drawing;
using System.Drawing.Drawing2D;
using GMap.Controller.CustomMarkers;
using GMap.Utilities;

namespace GARTEMEX.Controller.CustomMarkers
{
    /// <summary>
    /// 往返点标记
    /// </summary>
    public class GMapMarkerLandPosEnd : GMapMarkerBase
    {
        private Brush _endBrush;
        private Rectangle _endRect;

        private Pen _endPen;

        private int _endSize = 28;

        private bool _isDraw;

        public GMapMarkerLandPosEnd(PointLatLng pos,bool isDraw=true):base (new PointLatLng(), null)
        {
            Position = pos;
            _isDraw = isDraw;
            _endBrush = new SolidBrush(Color.FromArgb(187, 204, 41));
            _endPen = new Pen(Color.FromArgb(187, 204, 41), 1);
        }

        public void Refresh(PointLatLng pos)
        {
            Position = pos;
        }

        public override void OnRender(Graphics g)
        {
            if (_isDraw)
            {
                // A latitude or longitude of exactly 0 counts as unset, so points on the equator
                // or the prime meridian are not drawn.
                if (Position == PointLatLng.Empty || Position.Lat == 0 || Position.Lng == 0)
                    return;
                // Pixel (200,50) gives a ring at (186,36,28,28), then a disc at (193,43,14,14).
                _endRect = new Rectangle(LocalPosition.X - _endSize / 2, LocalPosition.Y - _endSize / 2, _endSize, _endSize);
                g.DrawEllipse(_endPen, _endRect);

                _endRect = new Rectangle(LocalPosition.X - _endSize / 4, LocalPosition.Y - _endSize / 4, _endSize / 2, _endSize / 2);
                g.FillEllipse(_endBrush, _endRect);
            }
        }
    }
}
