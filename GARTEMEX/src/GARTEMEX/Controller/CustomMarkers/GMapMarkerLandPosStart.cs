/*
 * Draws a start point as a 14-pixel green dot and, optionally, a 5-pixel line to a linked end
 * marker. The end marker is held by reference and its LocalPosition is read at paint time, so the
 * line follows it as it moves.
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
    /// 降落点标记
    /// </summary>
    public class GMapMarkerLandPosStart : GMapMarkerBase
    {
        private GMapMarkerBase _endMareker = null;

        private Brush _startBrush;
        private Rectangle _startRect;

        private Pen _linePen;

        private int _startSize = 14;

        private bool _isDraw;
        private bool _isDrawLine;


        /// <summary>
        /// isDraw controls the dot and isDrawLine the line; both default to drawing.
        /// </summary>
        public GMapMarkerLandPosStart(PointLatLng pos, GMapMarkerBase endMareker,bool isDraw=true,bool isDrawLine=true) : base (new PointLatLng(), null)
        {
            Position = pos;
            _endMareker = endMareker;
            _startBrush = new SolidBrush(Color.FromArgb(0, 225, 0));
            _linePen = new Pen(Color.FromArgb(187, 204, 41), 5);
            _isDraw = isDraw;
            _isDrawLine = isDrawLine;
        }

        public void Refresh(PointLatLng pos,GMapMarkerBase endMareker, bool isDrawLine = true)
        {
            _isDrawLine = isDrawLine;
            Position = pos;
            // Once an end marker is held, later calls move that same object to the new marker's
            // Position instead of swapping the reference, so any other holder of it sees the move.
            // endMareker must then be non-null.
            if(_endMareker==null)       
                _endMareker = endMareker;
            else
                _endMareker.Position = endMareker.Position;
        }

        public override void OnRender(Graphics g)
        {

            // Zero latitude or longitude counts as unset and suppresses both the line and the dot.
            if (Position == PointLatLng.Empty || Position.Lat == 0 || Position.Lng == 0)
                return;
            // The line also needs an end marker whose latitude and longitude are both non-zero.
            if (_endMareker != null && _endMareker.Position.Lat != 0&& _endMareker.Position.Lng != 0)
            {
                if (_isDrawLine) { 
                    //绘制连线
                    g.DrawLine(_linePen, new Point(LocalPosition.X, LocalPosition.Y),
                        new Point(_endMareker.LocalPosition.X, _endMareker.LocalPosition.Y));
                }
            }

            //绘制降落点
            if (_isDraw)
            {
                // Drawn after the line so the dot covers its start; pixel (100,100) gives
                // (93,93,14,14).
                _startRect = new Rectangle(LocalPosition.X - _startSize / 2, LocalPosition.Y - _startSize / 2, _startSize, _startSize);
                g.FillEllipse(_startBrush, _startRect);
            }
        }


    }
}
