/*
 * Keeps an approach layout on a GMap overlay. It has a draggable touchdown point (fallPoint), a
 * tangent point reached from it along the bearing angle, and a hover circle of the given radius
 * whose centre lies radius metres to one side of the tangent point, with the side set by
 * clockwise. FrmMain.FYMode picks one of two layouts: init builds the PANDA3 one, and initVt
 * builds the PANDA3-VT one, which adds a VT point and a draggable tangent marker. Setters and
 * Refresh overloads change one input and then either rebuild every marker (init, initVt) or move
 * the existing ones in place (refresh, refreshVT). The in-place moves take their bearing from
 * angleA plus angleB, which init, initVt and the drawBy methods re-measure at their end through
 * calculateAngle. Marker drags feed back through the private handlers, and mouse-downs on the
 * hover circle leave through OnMakerDown.
 */
using GMap.Controller.Common;
using GMap.Controller.CustomMarkers;
using GMap.Math;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.Utilities;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GARTEMEX.Controller.Model
{
    public class FallPointModel
    {
        /// <summary>
        /// Signature of OnMakerDown; it carries the WinForms mouse arguments from the hover circle
        /// unchanged.
        /// </summary>
        public delegate void MouseDown(MouseEventArgs e);

        /// <summary>
        /// Marker at fallPoint; its move handler is FallCircle_OnMakerMove in the PANDA3 layout and
        /// VTFallCircle_OnMakerMove in the VT layout.
        /// </summary>
        private GMapMarkerCircleCenter fallCircle = null;

        /// <summary>
        /// Marker at vtPoint; only the VT layout creates it, so it stays null after init, and
        /// ReCreate checks for that.
        /// </summary>
        private GMapMarkerCircleCenter vtCircle = null;
        private GMapMarkerCircleCenter hoverDot = null;
        /// <summary>
        /// Circle around hoverPoint; it is given the corner north-west of hoverPoint rather than
        /// the centre.
        /// </summary>
        private GmapMakerCircleByCenter hoverCircle = null;
        private bool isMove = false;
        /// <summary>
        /// Line from fallPoint to tangentPoint. Clear, ReCreate, init and initVt test whether it is
        /// on the overlay to decide whether the whole marker set is.
        /// </summary>
        private GMakerLineWithShadow tangentLine = null;
        /// <summary>
        /// Marker at tangentPoint; only the VT layout subscribes to its moves.
        /// </summary>
        private GMapMarkerCircleCenter hoverTangent = null;

        private PointLatLng fallPoint;
        private PointLatLng vtPoint;
        private PointLatLng hoverPoint;
        private PointLatLng tangentPoint;

        /// <summary>
        /// Copy of the stepped tangent point that refreshVT hands to calculateAngleVT.
        /// </summary>
        private PointLatLng newTangentPoint;
        private double radius;

        /// <summary>
        /// radius in the UTM scale that the drawBy methods measure in; only the constructors set
        /// it.
        /// </summary>
        private double utmRadius;

        private double tangentLength;

        /// <summary>
        /// Bearing in degrees from fallPoint to tangentPoint; it is taken modulo 360 wherever it is
        /// used.
        /// </summary>
        private double angle;

        /// <summary>
        /// angleA and angleB are summed into angle by refresh and refreshVT; calculateAngle and
        /// calculateAngleVT set them from the current points.
        /// </summary>
        private double angleA;

        private double angleB;

        /// <summary>
        /// 1 puts the hover centre at bearing angle+270, left of the line; any other value puts it
        /// at angle+90, to the right. For example, angle 270 and clockwise 0 give 360 % 360 = 0, so
        /// the centre is due north of the tangent point.
        /// </summary>
        private int clockwise;

        /// <summary>
        /// Metres from fallPoint to vtPoint. In the VT layout tangentPoint lies tangentLength
        /// beyond it, so tangentLength 1000 puts it 1075 m out.
        /// </summary>
        private double VTTangentLength = 75;

        /// <summary>
        /// Supplied by the caller; every marker of this model is added to and removed from it.
        /// </summary>
        private GMapOverlay _drawOverlay;

        private Pen pen = new Pen(System.Drawing.Color.White);
        private Brush brushFall = new SolidBrush(System.Drawing.Color.Green);
        private Brush brushVt = new SolidBrush(System.Drawing.Color.Red);
        private Brush brushHover = new SolidBrush(System.Drawing.Color.Blue);
        private Brush brushTangent = new SolidBrush(System.Drawing.Color.Yellow);
        private Pen penTangent = new Pen(System.Drawing.Color.Yellow);

        /// <summary>
        /// Raised by HoverCircle_OnMouseDown. Every rebuild creates a new hoverCircle and attaches
        /// that handler again, so subscribers here survive rebuilds.
        /// </summary>
        public event MouseDown OnMakerDown;

        public PointLatLng FallPoint
        {
            get
            {
                return fallPoint;
            }

            set
            {
                if (fallPoint != value)
                {
                    fallPoint = value;
                    // init removes the old markers and creates new ones, so handlers on the old
                    // marker objects no longer fire. In PANDA3-VT mode the VT layout is moved
                    // instead, as a drag of the touchdown point does, so the VT point follows.
                    if (FrmMain.FYMode.Equals("PANDA3-VT"))
                        refreshVT();
                    else
                        init();
                }
            }
        }

        public PointLatLng HoverPoint
        {
            get
            {
                return hoverPoint;
            }
        }

        public PointLatLng TangentPoint
        {
            get
            {
                return tangentPoint;
            }

            set
            {
                if (tangentPoint != value)
                {
                    tangentPoint = value;
                    // initVt rebuilds both points from fallPoint, angle and tangentLength, so these
                    // are first aimed at the assigned point: its bearing from fallPoint, and its
                    // distance less the VT segment.
                    angle = bearingFromFallPoint(value);
                    tangentLength = algorithm(fallPoint, value) - VTTangentLength;
                    initVt();
                }
            }
        }

        public PointLatLng VtPoint
        {
            get
            {
                return vtPoint;
            }

            set
            {
                if (vtPoint != value)
                {
                    vtPoint = value;
                    // The VT point stays VTTangentLength from fallPoint; the approach is turned to
                    // the assigned point's bearing before initVt rebuilds it.
                    angle = bearingFromFallPoint(value);
                    initVt();
                }
            }
        }

        /// <summary>
        /// refresh reuses the existing markers; in PANDA3-VT mode it returns at once, so the value
        /// is stored but nothing moves.
        /// </summary>
        public double Radius
        {
            get
            {
                return radius;
            }

            set
            {
                if (radius != value)
                {
                    radius = value;
                    refresh();
                }
            }
        }

        /// <summary>
        /// Goes through refresh like Radius, so in PANDA3-VT mode the length is stored without
        /// moving any marker.
        /// </summary>
        public double TangentLength
        {
            get
            {
                return tangentLength;
            }

            set
            {
                if (tangentLength != value)
                {
                    tangentLength = value;
                    refresh();
                }
            }
        }

        /// <summary>
        /// Rebuilds every marker through init, which steps tangentPoint along the new bearing and
        /// re-measures angleA and angleB.
        /// </summary>
        public double Angle
        {
            get
            {
                return angle;
            }

            set
            {
                if (angle != value)
                {
                    angle = value;
                    init();
                }
            }
        }

        /// <summary>
        /// Rebuilds through init, so the hover circle moves to the other side of the line.
        /// </summary>
        public int Clockwise
        {
            get
            {
                return clockwise;
            }

            set
            {
                if (clockwise != value)
                {
                    clockwise = value;
                    init();
                }
            }
        }
        public GMapOverlay DrawOverlay
        {
            get
            {
                return _drawOverlay;
            }
        }


        /// <summary>
        /// Builds the VT layout at once through initVt; the default radius here is 50, not 500.
        /// </summary>
        public FallPointModel(GMap.NET.WindowsForms.GMapOverlay overlay, PointLatLng p, int angle = 270, double tangentLength = 1000, double radius = 50, int clockwise = 0, bool iss = false)
        {
            this.fallPoint = p;
            this._drawOverlay = overlay;
            this.angle = angle;
            this.tangentLength = tangentLength;
            this.radius = radius;
            this.clockwise = clockwise;
            // Steps radius metres north from lat/lng 0,0 and keeps the UTM northing, which is
            // close to radius itself there (about 50 for radius 50).
            utmRadius = ((PointLatLngAlt)new PointLatLng(0, 0)).newpos(0, radius).ToUTM()[1];
            initVt();
        }

        /// <summary>
        /// Builds the PANDA3 layout through init, with tangentPoint stepped tangentLength along
        /// angle.
        /// </summary>
        public FallPointModel(GMap.NET.WindowsForms.GMapOverlay overlay, PointLatLng p, int angle = 270, double tangentLength = 1000, double radius = 500, int clockwise = 0)
        {
            this.fallPoint = p;
            this._drawOverlay = overlay;
            this.angle = angle;
            this.tangentLength = tangentLength;
            this.radius = radius;
            this.clockwise = clockwise;
            utmRadius = ((PointLatLngAlt)new PointLatLng(0, 0)).newpos(0, radius).ToUTM()[1];
            init();
        }

        /// <summary>
        /// Starts from a known hover centre and fits the tangent line to the circle around it.
        /// </summary>
        public FallPointModel(GMap.NET.WindowsForms.GMapOverlay overlay, PointLatLng fallPoint, PointLatLng hoverPoint, int angle = 270, double tangentLength = 1000, double radius = 500, int clockwise = 0)
        {
            this.fallPoint = fallPoint;
            this.hoverPoint = hoverPoint;

            this._drawOverlay = overlay;
            this.angle = angle;
            this.radius = radius;
            this.clockwise = clockwise;
            utmRadius = ((PointLatLngAlt)new PointLatLng(0, 0)).newpos(0, radius).ToUTM()[1];
            var pp = new Pen(Color.FromArgb(64, Color.Red), 16);
            // tangentPoint still holds its default here; the drawBy call at the end moves the line
            // end and the tangent marker.
            tangentLine = new GMakerLineWithShadow(fallPoint, tangentPoint, new Pen(Color.Yellow, 2), pp, this.DrawOverlay);
            // The point radius√2 metres at bearing 315 lies about radius north and radius west of
            // hoverPoint, the north-west corner of the circle's bounding square; for radius 500
            // that is about 707.1 m.
            hoverCircle = new GmapMakerCircleByCenter((PointLatLng)((PointLatLngAlt)new PointLatLng(hoverPoint.Lat, hoverPoint.Lng)).newpos(315, Math.Sqrt(radius * radius * 2)), new Pen(Color.Yellow, 5), _drawOverlay, null, (int)radius, true);
            hoverCircle.OnMakerMove += HoverCircle_OnMakerMove;
            hoverCircle.OnMouseDown += HoverCircle_OnMouseDown;
            hoverCircle.NoAccessPoint = fallPoint;
            hoverDot = new GMapMarkerCircleCenter(hoverPoint, _drawOverlay, pen, brushHover, 0, false);
            fallCircle = new GMapMarkerCircleCenter(fallPoint, _drawOverlay, pen, brushFall, 0, true);
            fallCircle.OnMakerMove += FallCircle_OnMakerMove;
            this._drawOverlay.Markers.Add(tangentLine);
            this._drawOverlay.Markers.Add(hoverCircle);
            this._drawOverlay.Markers.Add(hoverDot);
            this._drawOverlay.Markers.Add(fallCircle);
            hoverTangent = new GMapMarkerCircleCenter(tangentPoint, _drawOverlay, penTangent, brushTangent, 0, false);
            _drawOverlay.Markers.Add(hoverTangent);
            calculateAngle();
            // With isHoverPoint true, tangentLength is derived from the distance between fallPoint
            // and hoverPoint, so this overload does not store a tangentLength argument.
            drawByFallPointAndTangentPoint(hoverPoint, true);
        }

        /// <summary>
        /// Restores a VT layout from three stored points without calling initVt, so the points stay
        /// exactly as given.
        /// </summary>
        public FallPointModel(GMap.NET.WindowsForms.GMapOverlay overlay, PointLatLng fallPoint, PointLatLng tangentPoint, PointLatLng vtPoint)
        {
            this.fallPoint = fallPoint;
            this.tangentPoint = tangentPoint;
            this.vtPoint = vtPoint;
            this._drawOverlay = overlay;
            // In initVt these two points are tangentLength apart on one bearing, so this recovers
            // it, cut to whole metres (1000.7 becomes 1000).
            tangentLength = (int)algorithm(tangentPoint, vtPoint);
            hoverPoint = (PointLatLng)((PointLatLngAlt)new PointLatLng(tangentPoint.Lat, tangentPoint.Lng)).newpos(((clockwise == 1 ? 270 + angle : 90 + angle) % 360), radius);
            hoverDot = new GMapMarkerCircleCenter(hoverPoint, _drawOverlay, pen, brushHover, 0, false);
            hoverCircle = new GmapMakerCircleByCenter((PointLatLng)((PointLatLngAlt)new PointLatLng(hoverPoint.Lat, hoverPoint.Lng)).newpos(315, Math.Sqrt(radius * radius * 2)), new Pen(Color.Yellow, 5), _drawOverlay, null, (int)radius, true);
            hoverCircle.OnMakerMove += HoverCircle_OnMakerMove;
            hoverCircle.OnMouseDown += HoverCircle_OnMouseDown;
            hoverCircle.NoAccessPoint = fallPoint;
            var pp = new Pen(Color.FromArgb(64, Color.Red), 16);
            tangentLine = new GMakerLineWithShadow(fallPoint, tangentPoint, new Pen(Color.Yellow, 2), pp, this.DrawOverlay);
            fallCircle = new GMapMarkerCircleCenter(fallPoint, _drawOverlay, pen, brushFall, 0, true);
            fallCircle.OnMakerMove += VTFallCircle_OnMakerMove;
            vtCircle = new GMapMarkerCircleCenter(vtPoint, _drawOverlay, pen, brushVt, 0, false);
            this._drawOverlay.Markers.Add(tangentLine);
            this._drawOverlay.Markers.Add(fallCircle);
            this._drawOverlay.Markers.Add(vtCircle);
            
            hoverTangent = new GMapMarkerCircleCenter(tangentPoint, _drawOverlay, penTangent, brushTangent, 0, true);
            hoverTangent.OnMakerMove += HoverTangent_OnMakerMove;
            _drawOverlay.Markers.Add(hoverTangent);
            // Measures angleA and angleB from the given points; the first refreshVT sums them into
            // angle.
            calculateAngle();
        }


        /// <summary>
        /// Moves only fallPoint. refresh keeps bearing, length and side, so the whole layout shifts
        /// with it; in PANDA3-VT mode refresh does nothing.
        /// </summary>
        public void Refresh(PointLatLng point)
        {
            this.fallPoint = point;
            this.isMove = false;
            refresh();
        }

        /// <summary>
        /// Any FYMode other than the two named ones leaves the markers untouched.
        /// </summary>
        public void Refresh()
        {
            this.isMove = false;
            if (FrmMain.FYMode.Equals("PANDA3"))
            {
                refresh();
            }
            else if (FrmMain.FYMode.Equals("PANDA3-VT"))
            {
                refreshVT();
            }
        }

        /// <summary>
        /// The length is stored only in the two named modes.
        /// </summary>
        public void Refresh(double tangentLength)
        {
            this.isMove = false;
            if (FrmMain.FYMode.Equals("PANDA3"))
            {
                this.tangentLength = tangentLength;
                refresh();
            }
            else if (FrmMain.FYMode.Equals("PANDA3-VT"))
            {
                this.tangentLength = tangentLength;
                refreshVT();
            }
        }

        /// <summary>
        /// refresh first carries the markers to the new fallPoint; then drawBy, with isHoverPoint
        /// true, fits the line to the circle around hoverPoint and recomputes tangentLength.
        /// </summary>
        public void Refresh(PointLatLng fallPoint, PointLatLng hoverPoint)
        {
            this.fallPoint = fallPoint;
            refresh();
            this.isMove = false;
            drawByFallPointAndTangentPoint(hoverPoint, true);
        }

        /// <summary>
        /// refreshVT overwrites vtPoint at once, and the passed tangentPoint serves only as the
        /// start of the point that calculateAngleVT measures.
        /// </summary>
        public void RefreshVT(PointLatLng fallPoint, PointLatLng tangentPoint, PointLatLng vtPoint)
        {
            this.fallPoint = fallPoint;
            this.tangentPoint = tangentPoint;
            this.vtPoint = vtPoint;
            refreshVT();
        }

        /// <summary>
        /// The fields keep their marker objects, so ReCreate can add the same ones back.
        /// </summary>
        public void Clear()
        {
            if (_drawOverlay.Markers.Contains(tangentLine))
            {
                _drawOverlay.Markers.Remove(tangentLine);
                _drawOverlay.Markers.Remove(hoverCircle);
                _drawOverlay.Markers.Remove(hoverDot);
                _drawOverlay.Markers.Remove(fallCircle);
                _drawOverlay.Markers.Remove(vtCircle);
                _drawOverlay.Markers.Remove(hoverTangent);
            }
        }

        /// <summary>
        /// Adds the set back only if it is not already on the overlay, so a repeated call adds no
        /// duplicates.
        /// </summary>
        public void ReCreate()
        {
            if (!_drawOverlay.Markers.Contains(tangentLine))
            {
                _drawOverlay.Markers.Add(tangentLine);
                _drawOverlay.Markers.Add(hoverCircle);
                _drawOverlay.Markers.Add(hoverDot);
                _drawOverlay.Markers.Add(fallCircle);
                if (vtCircle != null)
                {
                    _drawOverlay.Markers.Add(vtCircle);
                }
                _drawOverlay.Markers.Add(hoverTangent);
            }
        }

        /// <summary>
        /// The value is stored in any mode, but refresh moves the markers only outside PANDA3-VT.
        /// </summary>
        public void Refresh(int clockwise)
        {
            this.clockwise = clockwise;
            this.isMove = false;
            refresh();
        }

        private FallPointModel()
        {

        }

        private void initVt()
        {
            // On the first call tangentLine is null and not in the collection, so nothing is
            // removed.
            if (_drawOverlay.Markers.Contains(tangentLine))
            {
                _drawOverlay.Markers.Remove(hoverCircle);
                _drawOverlay.Markers.Remove(hoverDot);
                _drawOverlay.Markers.Remove(fallCircle);
                _drawOverlay.Markers.Remove(vtCircle);
                _drawOverlay.Markers.Remove(tangentLine);
                _drawOverlay.Markers.Remove(hoverTangent);
            }

            // Both points lie on the same bearing from fallPoint. With angle 270 and tangentLength
            // 1000, tangentPoint is 1075 m west and vtPoint 75 m west.
            tangentPoint = (PointLatLng)((PointLatLngAlt)new PointLatLng(fallPoint.Lat, fallPoint.Lng)).newpos((angle % 360), tangentLength + VTTangentLength);
            vtPoint = (PointLatLng)((PointLatLngAlt)new PointLatLng(fallPoint.Lat, fallPoint.Lng)).newpos((angle % 360), VTTangentLength);
            // At right angles to the line, radius metres out: left for clockwise 1, right
            // otherwise.
            hoverPoint = (PointLatLng)((PointLatLngAlt)new PointLatLng(tangentPoint.Lat, tangentPoint.Lng)).newpos(((clockwise == 1 ? 270 + angle : 90 + angle) % 360), radius);
            hoverDot = new GMapMarkerCircleCenter(hoverPoint, _drawOverlay, pen, brushHover, 0, false);
            hoverCircle = new GmapMakerCircleByCenter((PointLatLng)((PointLatLngAlt)new PointLatLng(hoverPoint.Lat, hoverPoint.Lng)).newpos(315, Math.Sqrt(radius * radius * 2)), new Pen(Color.Yellow, 5), _drawOverlay, null, (int)radius, true);
            hoverCircle.OnMakerMove += HoverCircle_OnMakerMove;
            hoverCircle.OnMouseDown += HoverCircle_OnMouseDown;
            hoverCircle.NoAccessPoint = fallPoint;
            fallCircle = new GMapMarkerCircleCenter(fallPoint, _drawOverlay, pen, brushFall, 0, true);
            fallCircle.OnMakerMove += VTFallCircle_OnMakerMove;

            vtCircle = new GMapMarkerCircleCenter(vtPoint, _drawOverlay, pen, brushVt, 0, false);
            var pp = new Pen(Color.FromArgb(64, Color.Red), 16);
            tangentLine = new GMakerLineWithShadow(fallPoint, tangentPoint, new Pen(Color.Yellow, 2), pp, this.DrawOverlay);
            // Unlike init, this adds no hoverCircle or hoverDot to the overlay; they are still
            // created and kept positioned.
            this._drawOverlay.Markers.Add(tangentLine);
            this._drawOverlay.Markers.Add(fallCircle);
            this._drawOverlay.Markers.Add(vtCircle);
            // Here the tangent marker is created with true and gets a move handler, so dragging it
            // drives refreshVT.
            hoverTangent = new GMapMarkerCircleCenter(tangentPoint, _drawOverlay, penTangent, brushTangent, 0, true);
            hoverTangent.OnMakerMove += HoverTangent_OnMakerMove;
            _drawOverlay.Markers.Add(hoverTangent);
            // Re-measures angleA and angleB so that the next refreshVT keeps this bearing.
            calculateAngle();
        }

        private void init()
        {
            // Same guard as in initVt: only a set already on the overlay is removed.
            if (_drawOverlay.Markers.Contains(tangentLine))
            {
                _drawOverlay.Markers.Remove(hoverCircle);
                _drawOverlay.Markers.Remove(hoverDot);
                _drawOverlay.Markers.Remove(fallCircle);
                _drawOverlay.Markers.Remove(vtCircle);
                _drawOverlay.Markers.Remove(tangentLine);
                _drawOverlay.Markers.Remove(hoverTangent);
            }

            // tangentPoint lies tangentLength along angle from fallPoint; the hover centre is then
            // stepped off it at right angles.
            tangentPoint = (PointLatLng)((PointLatLngAlt)new PointLatLng(fallPoint.Lat, fallPoint.Lng)).newpos((angle % 360), tangentLength);
            hoverPoint = (PointLatLng)((PointLatLngAlt)new PointLatLng(tangentPoint.Lat, tangentPoint.Lng)).newpos(((clockwise == 1 ? 270 + angle : 90 + angle) % 360), radius);
            hoverDot = new GMapMarkerCircleCenter(hoverPoint, _drawOverlay, pen, brushHover, 0, false);
            hoverCircle = new GmapMakerCircleByCenter((PointLatLng)((PointLatLngAlt)new PointLatLng(hoverPoint.Lat, hoverPoint.Lng)).newpos(315, Math.Sqrt(radius * radius * 2)), new Pen(Color.Yellow, 5), _drawOverlay, null, (int)radius, true);
            hoverCircle.OnMakerMove += HoverCircle_OnMakerMove;
            hoverCircle.OnMouseDown += HoverCircle_OnMouseDown;
            hoverCircle.NoAccessPoint = fallPoint;
            fallCircle = new GMapMarkerCircleCenter(fallPoint, _drawOverlay, pen, brushFall, 0, true);
            // In this layout a drag of the touchdown point goes to refresh, which shifts the
            // layout without turning it.
            fallCircle.OnMakerMove += FallCircle_OnMakerMove;

            var pp = new Pen(Color.FromArgb(64, Color.Red), 16);
            tangentLine = new GMakerLineWithShadow(fallPoint, tangentPoint, new Pen(Color.Yellow, 2), pp, this.DrawOverlay);
            this._drawOverlay.Markers.Add(tangentLine);
            this._drawOverlay.Markers.Add(hoverCircle);
            this._drawOverlay.Markers.Add(hoverDot);
            this._drawOverlay.Markers.Add(fallCircle);

            // The tangent marker is created with false and gets no move handler in this layout.
            hoverTangent = new GMapMarkerCircleCenter(tangentPoint, _drawOverlay, penTangent, brushTangent, 0, false);
            _drawOverlay.Markers.Add(hoverTangent);
            // Stores the bearing of this layout in angleA and angleB for later refresh calls.
            calculateAngle();
        }

        /// <summary>
        /// refresh reuses angleA+angleB, so the drag translates the layout and keeps its bearing.
        /// </summary>
        private void FallCircle_OnMakerMove(PointLatLng point)
        {
            this.fallPoint = point;
            refresh();
        }

        /// <summary>
        /// Same as FallCircle_OnMakerMove, but through refreshVT.
        /// </summary>
        private void VTFallCircle_OnMakerMove(PointLatLng point)
        {
            this.fallPoint = point;
            refreshVT();
        }

        private void refresh()
        {
            // In PANDA3-VT mode nothing is moved; refreshVT handles that layout.
            if (FrmMain.FYMode.Equals("PANDA3-VT"))
            {
                return;
            }
            // calculateAngle is not called here, so angle keeps the value measured at the last
            // rebuild or circle drag.
            angle = angleA + angleB;
            tangentPoint = (PointLatLng)((PointLatLngAlt)new PointLatLng(fallPoint.Lat, fallPoint.Lng)).newpos((angle % 360), tangentLength);

            hoverCircle.SetRadius((int)radius);
            hoverPoint = (PointLatLng)((PointLatLngAlt)new PointLatLng(tangentPoint.Lat, tangentPoint.Lng)).newpos(((clockwise == 1 ? 270 + angle : 90 + angle) % 360), radius);
            hoverDot.SetPosition(hoverPoint);
            // Same north-west corner offset as in the constructors: about radius north and radius
            // west of hoverPoint.
            hoverCircle.Position = (PointLatLng)((PointLatLngAlt)new PointLatLng(hoverPoint.Lat, hoverPoint.Lng)).newpos(315, Math.Sqrt(radius * radius * 2));
            hoverCircle.NoAccessPoint = fallPoint;
            fallCircle.SetPosition(fallPoint);
            tangentLine.PointStart = fallPoint;
            tangentLine.PointEnd = tangentPoint;
            hoverTangent.SetPosition(tangentPoint);
        }

        private void refreshVT()
        {

            angle = angleA + angleB;
            // First steps a further tangentLength + 75 along angle from the current tangentPoint,
            // not from fallPoint; after a drag of hoverTangent this starts at the dragged point.
            tangentPoint = (PointLatLng)((PointLatLngAlt)new PointLatLng(tangentPoint.Lat, tangentPoint.Lng)).newpos((angle % 360), tangentLength + VTTangentLength);
            vtPoint = (PointLatLng)((PointLatLngAlt)new PointLatLng(fallPoint.Lat, fallPoint.Lng)).newpos((angle % 360), VTTangentLength);

            hoverCircle.SetRadius((int)radius);
            hoverPoint = (PointLatLng)((PointLatLngAlt)new PointLatLng(tangentPoint.Lat, tangentPoint.Lng)).newpos(((clockwise == 1 ? 270 + angle : 90 + angle) % 360), radius);
            hoverDot.SetPosition(hoverPoint);
            hoverCircle.Position = (PointLatLng)((PointLatLngAlt)new PointLatLng(hoverPoint.Lat, hoverPoint.Lng)).newpos(315, Math.Sqrt(radius * radius * 2));
            hoverCircle.NoAccessPoint = fallPoint;
            fallCircle.SetPosition(fallPoint);
            hoverTangent.SetPosition(tangentPoint);
            // calculateAngleVT sets angleA and angleB from this stepped point. angle was summed on
            // entry, so they take effect on the next call, and the lines below still use the entry
            // angle.
            newTangentPoint = tangentPoint;
            calculateAngleVT();
            // Sets the final tangent and VT points from fallPoint at tangentLength+75 and 75
            // metres, the spacing initVt uses, and moves the line and markers to them.
            tangentPoint = (PointLatLng)((PointLatLngAlt)new PointLatLng(fallPoint.Lat, fallPoint.Lng)).newpos((angle % 360), tangentLength + VTTangentLength);
            hoverTangent.SetPosition(tangentPoint);
            tangentLine.PointStart = fallPoint;
            tangentLine.PointEnd = tangentPoint;
            vtPoint = (PointLatLng)((PointLatLngAlt)new PointLatLng(fallPoint.Lat, fallPoint.Lng)).newpos((angle % 360), VTTangentLength);
            vtCircle.SetPosition(vtPoint);
        }

        private void HoverCircle_OnMouseDown(MouseEventArgs e)
        {

            // Passes the hover circle's mouse-down on to subscribers, if there are any.
            OnMakerDown?.Invoke(e);
        }

        private void HoverCircle_OnMakerMove(PointLatLng point)
        {
            this.isMove = true;
            // isHoverPoint false keeps tangentLength, so only the bearing changes as the line is
            // aimed at the circle's new position.
            drawByFallPointAndTangentPoint(point, false);
        }

        private void HoverTangent_OnMakerMove(PointLatLng point)
        {
            this.isMove = true;
            // The dragged point becomes the start from which refreshVT steps.
            tangentPoint = point;
            refreshVT();
        }

        /// <summary>
        /// Same fit as drawByFallPointAndTangentPoint, but it also places vtPoint 30 metres out on
        /// the line's bearing and moves vtCircle.
        /// </summary>
        private void drawByVtPointAndTangentPoint(PointLatLng point, bool isHoverPoint = false)
        {
            double distance = Math.Sqrt(Math.Pow(fallPoint.Lat - point.Lat, 2) + Math.Pow(fallPoint.Lng - point.Lng, 2));
            var southPoint = new PointLatLng(fallPoint.Lat + distance, fallPoint.Lng);

            var southPointUTM = ((PointLatLngAlt)southPoint).ToUTM();
            var fallPointUTM = ((PointLatLngAlt)fallPoint).ToUTM();
            var pointUTM = ((PointLatLngAlt)point).ToUTM();
            Vector2d A = new Vector2d(southPointUTM[0], southPointUTM[1]);
            Vector2d B = new Vector2d(fallPointUTM[0], fallPointUTM[1]);
            Vector2d C = new Vector2d(pointUTM[0], pointUTM[1]);
            Vector2d a = A - B;
            Vector2d b = B - C;

            double ab = Math.Sqrt(Math.Pow(fallPointUTM[0] - pointUTM[0], 2) + Math.Pow(fallPointUTM[1] - pointUTM[1], 2));
            double r = Math.Asin(utmRadius / ab) * 180 / Math.PI;
            if (isHoverPoint)
            {
                tangentLength = this.radius / Math.Tan(r * Math.PI / 180);
            }
            double angle = point.Lat < fallPoint.Lat ? 180 - MyMathHelper.getRotateAngle(a, b) : MyMathHelper.getRotateAngle(a, b);
            tangentPoint = (PointLatLng)((PointLatLngAlt)new PointLatLng(fallPoint.Lat, fallPoint.Lng)).newpos((angle + (clockwise == 1 ? r : -r)) % 360, tangentLength);
            vtPoint = (PointLatLng)((PointLatLngAlt)new PointLatLng(fallPoint.Lat, fallPoint.Lng)).newpos((angle + (clockwise == 1 ? r : -r)) % 360, 30);
            tangentLine.PointEnd = tangentPoint;
            hoverTangent.SetPosition(tangentPoint);
            vtCircle.SetPosition(vtPoint);
            hoverPoint = (PointLatLng)((PointLatLngAlt)new PointLatLng(tangentPoint.Lat, tangentPoint.Lng)).newpos(((clockwise == 1 ? 270 + angle + r : 90 + angle - r) % 360), radius);
            hoverDot.SetPosition(hoverPoint);
            hoverCircle.Position = (PointLatLng)((PointLatLngAlt)new PointLatLng(hoverPoint.Lat, hoverPoint.Lng)).newpos(315, Math.Sqrt(radius * radius * 2));
            calculateAngle();
        }

        private void drawByFallPointAndTangentPoint(PointLatLng point, bool isHoverPoint = false)
        {
            // distance is measured in plain degrees and is used only to place southPoint, which
            // lies that many degrees of latitude north of fallPoint, so vector a points north.
            double distance = Math.Sqrt(Math.Pow(fallPoint.Lat - point.Lat, 2) + Math.Pow(fallPoint.Lng - point.Lng, 2));
            var southPoint = new PointLatLng(fallPoint.Lat + distance, fallPoint.Lng);

            var southPointUTM = ((PointLatLngAlt)southPoint).ToUTM();
            var fallPointUTM = ((PointLatLngAlt)fallPoint).ToUTM();
            var pointUTM = ((PointLatLngAlt)point).ToUTM();
            Vector2d A = new Vector2d(southPointUTM[0], southPointUTM[1]);
            Vector2d B = new Vector2d(fallPointUTM[0], fallPointUTM[1]);
            Vector2d C = new Vector2d(pointUTM[0], pointUTM[1]);
            Vector2d a = A - B;
            Vector2d b = B - C;

            // ab is the UTM distance from fallPoint to the circle centre. r is the angle at
            // fallPoint between the line to the centre and a tangent to the circle; utmRadius 500
            // and ab 1000 give r = 30°. If the centre lies closer than utmRadius, the ratio
            // exceeds 1 and Math.Asin returns NaN.
            double ab = Math.Sqrt(Math.Pow(fallPointUTM[0] - pointUTM[0], 2) + Math.Pow(fallPointUTM[1] - pointUTM[1], 2));
            double r = Math.Asin(utmRadius / ab) * 180 / Math.PI;
            if (isHoverPoint)
            {
                // This is the tangent leg of the right triangle: 500 / tan 30° ≈ 866 m, the same
                // as √(1000² − 500²).
                tangentLength = this.radius / Math.Tan(r * Math.PI / 180);
            }
            // If the centre lies south of fallPoint, 180 minus the measured rotation is used
            // instead, the same rule that calculateAngle applies to angleA.
            double angle = point.Lat < fallPoint.Lat ? 180 - MyMathHelper.getRotateAngle(a, b) : MyMathHelper.getRotateAngle(a, b);
            // Of the two tangents, clockwise 1 takes the one turned +r and any other value the one
            // turned −r; angle 90 and r 30 give 120 or 60.
            tangentPoint = (PointLatLng)((PointLatLngAlt)new PointLatLng(fallPoint.Lat, fallPoint.Lng)).newpos((angle + (clockwise == 1 ? r : -r)) % 360, tangentLength);
            tangentLine.PointEnd = tangentPoint;
            hoverTangent.SetPosition(tangentPoint);
            // 270+angle+r is the line's bearing minus 90 (mod 360) and 90+angle−r is its bearing
            // plus 90, so the hover centre sits at right angles off the line: left for clockwise
            // 1, right otherwise.
            hoverPoint = (PointLatLng)((PointLatLngAlt)new PointLatLng(tangentPoint.Lat, tangentPoint.Lng)).newpos(((clockwise == 1 ? 270 + angle + r : 90 + angle - r) % 360), radius);
            hoverDot.SetPosition(hoverPoint);
            hoverCircle.Position = (PointLatLng)((PointLatLngAlt)new PointLatLng(hoverPoint.Lat, hoverPoint.Lng)).newpos(315, Math.Sqrt(radius * radius * 2));
            // Stores the new bearing in angleA and angleB so that a later refresh keeps it.
            calculateAngle();
        }

        private void calculateAngle()
        {
            // A point 0.5° of latitude north of fallPoint gives the north reference vector a.
            var utm1 = ((PointLatLngAlt)new PointLatLng(fallPoint.Lat + 0.5, fallPoint.Lng)).ToUTM();
            var utm2 = ((PointLatLngAlt)fallPoint).ToUTM();
            var utm3 = ((PointLatLngAlt)tangentPoint).ToUTM();
            var utm4 = ((PointLatLngAlt)hoverPoint).ToUTM();
            Vector2d A = new Vector2d(utm1[0], utm1[1]);
            Vector2d B = new Vector2d(utm2[0], utm2[1]);
            Vector2d C = new Vector2d(utm3[0], utm3[1]);
            Vector2d D = new Vector2d(utm4[0], utm4[1]);
            Vector2d a = A - B;
            // b runs from hoverPoint to fallPoint, c from fallPoint to hoverPoint, and d from
            // tangentPoint to fallPoint.
            Vector2d b = B - D;
            Vector2d c = D - B;
            Vector2d d = B - C;
            // angleA is measured between north and b, and replaced by 180 minus it when hoverPoint
            // is south of fallPoint; angleB is measured between c and d.
            angleA = hoverPoint.Lat < fallPoint.Lat ? 180 - MyMathHelper.getRotateAngle(a, b) : MyMathHelper.getRotateAngle(a, b);
            angleB = MyMathHelper.getRotateAngle(c, d);
        }

        /// <summary>
        /// Same measurement as calculateAngle with newTangentPoint in place of hoverPoint for b and
        /// c; the south test still uses hoverPoint. refreshVT calls it with newTangentPoint equal
        /// to tangentPoint, so c and d point opposite ways.
        /// </summary>
        private void calculateAngleVT()
        {
            var utm1 = ((PointLatLngAlt)new PointLatLng(fallPoint.Lat + 0.5, fallPoint.Lng)).ToUTM();
            var utm2 = ((PointLatLngAlt)fallPoint).ToUTM();
            var utm3 = ((PointLatLngAlt)tangentPoint).ToUTM();
            var utm4 = ((PointLatLngAlt)newTangentPoint).ToUTM();
            Vector2d A = new Vector2d(utm1[0], utm1[1]);
            Vector2d B = new Vector2d(utm2[0], utm2[1]);
            Vector2d C = new Vector2d(utm3[0], utm3[1]);
            Vector2d D = new Vector2d(utm4[0], utm4[1]);
            Vector2d a = A - B;
            Vector2d b = B - D;
            Vector2d c = D - B;
            Vector2d d = B - C;
            angleA = hoverPoint.Lat < fallPoint.Lat ? 180 - MyMathHelper.getRotateAngle(a, b) : MyMathHelper.getRotateAngle(a, b);
            angleB = MyMathHelper.getRotateAngle(c, d);
        }

        /// <summary>
        /// Haversine great-circle distance in metres on a sphere of radius 6378137 m; the order of
        /// the two points does not change the result. Points 1° of latitude apart on one meridian
        /// give about 111319.4908 m.
        /// </summary>
        public static double algorithm(PointLatLng llNow, PointLatLng llOld)
        {
            double lonNow = llNow.Lng;
            double latNow = llNow.Lat;
            double lonOld = llOld.Lng;
            double latOld = llOld.Lat;
            double radLatNow = rad(latNow);
            double radLatOld = rad(latOld);
            double a = radLatNow - radLatOld;
            double b = rad(lonNow) - rad(lonOld);
            double d = 2 * Math.Asin(Math.Sqrt(Math.Pow(Math.Sin(a / 2), 2) + Math.Cos(radLatNow) * Math.Cos(radLatOld) * Math.Pow(Math.Sin(b / 2), 2)));
            d *= 6378137.0;
            // Rounds to four decimals, that is tenths of a millimetre.
            d = Math.Round(d * 10000) / 10000;
            return d;
        }

        /// <summary>
        /// Converts degrees to radians.
        /// </summary>
        private static double rad(double d)
        {
            return d * Math.PI / 180.0;
        }

        /// <summary>
        /// Bearing in degrees, clockwise from north, from fallPoint to the point: the inverse of
        /// the newpos step that initVt takes along angle.
        /// </summary>
        private double bearingFromFallPoint(PointLatLng point)
        {
            double lat1 = rad(fallPoint.Lat), lat2 = rad(point.Lat), dLng = rad(point.Lng - fallPoint.Lng);
            // Atan2 gives values from -180 to 180, so a point due west returns -90 rather than
            // 270.
            return Math.Atan2(Math.Sin(dLng) * Math.Cos(lat2), Math.Cos(lat1) * Math.Sin(lat2) - Math.Sin(lat1) * Math.Cos(lat2) * Math.Cos(dLng)) * 180 / Math.PI;
        }
    }
}
