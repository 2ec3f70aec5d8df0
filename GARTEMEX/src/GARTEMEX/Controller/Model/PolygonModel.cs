/*
 * Keeps an editable polygon on a GMap control: the corners live in ltPolygonPoints, and each add
 * or drag ends by rebuilding the overlay from that list. The rebuild draws a small marker and a
 * square hit box for every corner, plus one more pair for the first corner again, and then updates
 * the filled outline. The constructors seed the corners, either as a fixed rectangle around a
 * point or from a given list, and hook the map's mouse events. A left click on empty map inserts a
 * corner and a left drag on a hit box moves that corner; edits that make the outline cross itself
 * are rolled back. MouseUp and MouseMove act on the hit box that PolygonModel_OnMarkerEnter last
 * stored in CurentRectMarker.
 */
using System;
using System.Collections.Generic;
using GMap.NET;
using System.Windows.Forms;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GARTEMEX.Controller.MapControl;
using GARTEMEX.Controller.Model.adsb;
using System.Drawing;
using System.Diagnostics;
using System.Globalization;
using GMap.Utilities;
using GARTEMEX.Common.Helper;
using GARTEMEX.Controller.Model;
using GMap.Controller.CustomPolygons;

namespace GARTEMEX.Controller.Model
{
    public class PolygonModel
    {
        /// <summary>
        /// Overlay that receives the corner markers and the polygon; writeKML clears all of its
        /// markers on every rebuild, so any other marker placed on it is lost at the next rebuild.
        /// </summary>
        private GMapOverlay _overlay;
        /// <summary>
        /// Replaced by the control passed to either constructor; the event handlers and all
        /// coordinate conversions go through it.
        /// </summary>
        private GMapControl mapControl = new GMapControl();
        /// <summary>
        /// Never added to an overlay and kept invisible; it only holds the pointer position. It is
        /// set on a left press, moved on each mouse move away from the press point, and read by
        /// MouseUp as the place for a new corner.
        /// </summary>
        private GMapMarker currentMarker;
        /// <summary>
        /// Map position of the last press of any button; MouseMove ignores events that land exactly
        /// on it.
        /// </summary>
        private GMap.NET.PointLatLng MouseDownStart;
        /// <summary>
        /// Map position of the last release, written for every button before the right-click check.
        /// </summary>
        internal GMap.NET.PointLatLng MouseDownEnd;
        /// <summary>
        /// Null until the first rebuild, because RegeneratePolygon creates it and reuses it
        /// afterwards; K_Selected and MouseMove assume it is set.
        /// </summary>
        public GMap.NET.WindowsForms.GMapPolygon polygon;
        // 标记该矩形是否被选中
        public bool K_Selected
        {
            get { return _Selected; }
            set
            {
                _Selected = value;
                // A yellow 2 px stroke marks the selected state and a red one the unselected
                // state; the setter dereferences polygon, so it must not run before the first
                // rebuild.
                if (_Selected)
                {
                    this.polygon.Stroke = new Pen(Color.Yellow, 2);
                }
                else
                {
                    this.polygon.Stroke = new Pen(Color.Red, 2);
                }
                // Refresh repaints the control so the new stroke colour shows at once.
                this.mapControl.Refresh();
            }
        }
        /// <summary>
        /// Corners in outline order; every rebuild draws from this list, not from the markers. Each
        /// entry's Tag is the count at the moment it was added, so it does not follow later
        /// inserts.
        /// </summary>
        public List<PointLatLngAltHdg> ltPolygonPoints = new List<PointLatLngAltHdg>();
        /// <summary>
        /// Guards the UpdatePolygonLocalPosition calls made from MouseMove and RegeneratePolygon.
        /// </summary>
        public object thisLock = new object();
        /// <summary>
        /// Set by a left press and cleared by the matching release; while it is set, enter and
        /// leave events do not change the grabbed corner.
        /// </summary>
        private bool isMouseDown = false;
        /// <summary>
        /// Set by any left-button move after a press; MouseUp uses it to tell a click, which adds a
        /// corner, from a drag.
        /// </summary>
        private bool isMouseDraging = false;
        private bool _Selected = true;
        /// <summary>
        /// Each rebuild appends the inner marker of every corner pair here, and ListMarkerRect
        /// receives the matching hit box, in the same order.
        /// </summary>
        public List<GMap.NET.WindowsForms.Markers.GMarkerGoogle> ListMarker
        {
            get { return _listMarker; }
            set { _listMarker = value; }
        }
        public List<GMPMapMarkerRect> ListMarkerRect
        {
            get { return _listMarkerRect; }
            set { _listMarkerRect = value; }
        }
        private List<GMap.NET.WindowsForms.Markers.GMarkerGoogle> _listMarker = new List<GMap.NET.WindowsForms.Markers.GMarkerGoogle>();
        private List<GMPMapMarkerRect> _listMarkerRect = new List<GMPMapMarkerRect>();

        /// <summary>
        /// Builds four corners around p, 0.002 degrees of longitude and 0.0015 of latitude away on
        /// each side. They are appended north-west, north-east, south-east, south-west, so the
        /// outline runs clockwise without crossing. Example: p = (30.0, 120.0) gives (30.0015,
        /// 119.998), (30.0015, 120.002), (29.9985, 120.002), (29.9985, 119.998).
        /// </summary>
        public PolygonModel(GMapControl gmap, GMap.NET.PointLatLng p, GMapOverlay overlay)
        {
            this.mapControl = gmap;
            this._overlay = overlay;
            // These handlers stay attached to the shared control until Dispose removes them; until
            // then the control keeps a reference to this instance and keeps sending it events.
            this.mapControl.OnMarkerLeave += new GMap.NET.WindowsForms.MarkerLeave(PolygonModel_OnMarkerLeave);
            this.mapControl.MouseDown += new MouseEventHandler(PolygonModel_MouseDown);
            this.mapControl.MouseUp += new MouseEventHandler(PolygonModel_MouseUp);
            this.mapControl.MouseMove += new MouseEventHandler(PolygonModel_MouseMove);
            // The start position does not matter, since the first left press moves it.
            this.currentMarker = new GMarkerGoogle(this.mapControl.Position, GMarkerGoogleType.arrow);
            this.currentMarker.IsHitTestVisible = false;
            this.currentMarker.IsVisible = false;
            // add WPs
            double dX = 0.00200000005;
            double dY = 0.00150000005;
            GMap.NET.PointLatLng pointTop = new GMap.NET.PointLatLng(p.Lat + dY, p.Lng - dX);
            GMap.NET.PointLatLng pointRight = new GMap.NET.PointLatLng(p.Lat + dY, p.Lng + dX);
            GMap.NET.PointLatLng pointMiddle = new GMap.NET.PointLatLng(p.Lat - dY, p.Lng + dX);
            GMap.NET.PointLatLng pointLeft = new GMap.NET.PointLatLng(p.Lat - dY, p.Lng - dX);
            // With fewer than four corners AddWPToMap appends, and JudgeIntersect can only report
            // a crossing once four corners exist, so only the fourth call is really tested. Each
            // call rebuilds the overlay.
            AddWPToMap(pointTop.Lat, pointTop.Lng, 100);
            AddWPToMap(pointRight.Lat, pointRight.Lng, 100);
            AddWPToMap(pointMiddle.Lat, pointMiddle.Lng, 100);
            AddWPToMap(pointLeft.Lat, pointLeft.Lng, 100);
        }

        /// <summary>
        /// Takes the corners as given and in list order through AddWPToMapEx, so no edge search or
        /// crossing test runs. The overlay is rebuilt after each point, and an empty list leaves
        /// polygon null.
        /// </summary>
        public PolygonModel(GMapControl gmap, List<GMap.NET.PointLatLng> list, GMapOverlay overlay)
        {
            this.mapControl = gmap;
            this._overlay = overlay;
            this.mapControl.OnMarkerLeave += new GMap.NET.WindowsForms.MarkerLeave(this.PolygonModel_OnMarkerLeave);
            this.mapControl.MouseDown += new MouseEventHandler(this.PolygonModel_MouseDown);
            this.mapControl.MouseUp += new MouseEventHandler(this.PolygonModel_MouseUp);
            this.mapControl.MouseMove += new MouseEventHandler(this.PolygonModel_MouseMove);
            this.currentMarker = new GMarkerGoogle(this.mapControl.Position, GMarkerGoogleType.arrow);
            this.currentMarker.IsHitTestVisible = false;
            this.currentMarker.IsVisible = false;
            foreach (PointLatLng p in list)
            {
                AddWPToMapEx(p.Lat, p.Lng, 100);
            }
        }

        /// <summary>
        /// Removes the four handlers the constructors attach; a new delegate for the same method
        /// and instance compares equal, so the removal matches. Markers and the polygon are left on
        /// the overlay.
        /// </summary>
        public void Dispose()
        {
            this.mapControl.OnMarkerLeave -= new GMap.NET.WindowsForms.MarkerLeave(this.PolygonModel_OnMarkerLeave);
            this.mapControl.MouseDown -= new MouseEventHandler(this.PolygonModel_MouseDown);
            this.mapControl.MouseUp -= new MouseEventHandler(this.PolygonModel_MouseUp);
            this.mapControl.MouseMove -= new MouseEventHandler(this.PolygonModel_MouseMove);
        }

        /// <summary>
        /// Grabs a hit box when the pointer enters it and no left press is active. It paints the
        /// pen red, sets a tooltip with the inner marker's 1-based number, and stores the box in
        /// CurentRectMarker for the mouse handlers. Entering during a press is ignored, so a drag
        /// keeps its corner.
        /// </summary>
        public void PolygonModel_OnMarkerEnter(GMap.NET.WindowsForms.GMapMarker item)
        {
            // While PublicMothod.IsHand is set, editing is off and each handler here returns at
            // once.
            if (PublicMothod.IsHand) return;
            if (!this.isMouseDown)
            {
                if (item is GMPMapMarkerRect)
                {
                    GMPMapMarkerRect itema = item as GMPMapMarkerRect;
                    itema.Pen.Color = Color.Red;
                    this.mapControl.Invalidate(false);
                    if (item.Tag != null)
                    {
                        if (itema.InnerMarker != null)
                        {
                            int id;
                            // Inner marker tags hold the corner's 1-based number as text, for
                            // example "3" for the third corner, so the tooltip shows that number.
                            if (int.TryParse(itema.InnerMarker.Tag.ToString(), out id))
                            {
                                try
                                {
                                    item.ToolTipText = id.ToString();
                                    item.ToolTipMode = MarkerTooltipMode.OnMouseOver;
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                    Console.WriteLine("item2:" + item);
                    this.CurentRectMarker = itema;
                }
            }
        }

        /// <summary>
        /// Releases the grab and restores the hit box colour, again only when no press is active,
        /// so leaving the box in the middle of a drag does not drop the corner.
        /// </summary>
        public void PolygonModel_OnMarkerLeave(GMap.NET.WindowsForms.GMapMarker item)
        {
            if (PublicMothod.IsHand) return;
            if (!this.isMouseDown)
            {
                if (item is GMPMapMarkerRect)
                {
                    GMPMapMarkerRect itema = item as GMPMapMarkerRect;
                    itema.ResetColor();
                    this.mapControl.Invalidate(false);
                    this.CurentRectMarker = null;
                }
            }
        }

        /// <summary>
        /// Records the press position for every button; only a left press arms a click or drag and
        /// moves currentMarker to the pointer.
        /// </summary>
        public void PolygonModel_MouseDown(object sender, MouseEventArgs e)
        {
            if (PublicMothod.IsHand) return;
            this.MouseDownStart = this.mapControl.FromLocalToLatLng(e.X, e.Y);
            if (e.Button == MouseButtons.Left)
            {
                this.isMouseDown = true;
                this.isMouseDraging = false;
                this.currentMarker.Position = this.mapControl.FromLocalToLatLng(e.X, e.Y);
                GMap.NET.GPoint pLocal = mapControl.MapProvider.Projection.FromLatLngToPixel(currentMarker.Position.Lat, currentMarker.Position.Lng, (int)this.mapControl.Zoom);
                GMap.NET.GPoint pTile = mapControl.MapProvider.Projection.FromPixelToTileXY(pLocal);
            }
        }

        public GMap.NET.WindowsForms.GMapPolygon polygonMoving;
        /// <summary>
        /// Ends a left press. With no movement and no grabbed corner, the press position becomes a
        /// new corner. After a drag of a grabbed corner, the overlay is rebuilt and the grab is
        /// released. A left drag with nothing grabbed, such as panning the map, adds nothing.
        /// </summary>
        public void PolygonModel_MouseUp(object sender, MouseEventArgs e)
        {
            if (PublicMothod.IsHand) return;
            this.MouseDownEnd = this.mapControl.FromLocalToLatLng(e.X, e.Y);
            if (e.Button == MouseButtons.Right)
            {
                return;
            }
            // mapControl must be the project's MapControl type or this cast throws; while its
            // K_IsSel测距 flag is set, releases do nothing here.
            if (this.isMouseDown && !((MapControl.MapControl)mapControl).K_IsSel测距)
            {
                this.isMouseDown = false;
                if (!this.isMouseDraging)
                {
                    if (this.CurentRectMarker == null)
                    {
                        // No move has updated currentMarker, so this is the position taken at
                        // press time; the new corner gets altitude 0.
                        this.AddWPToMap(this.currentMarker.Position.Lat, this.currentMarker.Position.Lng, 0);
                        UpdateRectLableMarker();
                    }
                }
                else
                {
                    if (this.CurentRectMarker != null)
                    {
                        // callMeDrag runs before the grab is cleared: with CurentRectMarker still
                        // set it only rebuilds, whereas with it null it would append the release
                        // point as a new corner.
                        callMeDrag(this.CurentRectMarker.InnerMarker.Tag.ToString(), this.currentMarker.Position.Lat, this.currentMarker.Position.Lng, -1);
                        CurentRectMarker = null;
                    }
                }
                this.isMouseDraging = false;
            }
        }

        /// <summary>
        /// Moves a grabbed corner with the pointer while the left button is held. The point is
        /// written into polygon and ltPolygonPoints and restored in the list if the outline would
        /// cross itself. The overlay is then rebuilt from the list, so a rejected move leaves the
        /// corner where it was. Exceptions are swallowed, so a failed move stays silent.
        /// </summary>
        public void PolygonModel_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (PublicMothod.IsHand) return;
                PointLatLng point = mapControl.FromLocalToLatLng(e.X, e.Y);
                var latDiff = MouseDownStart.Lat - point.Lat;
                var lngDiff = MouseDownStart.Lng - point.Lng;
                // A move exactly at the press position is ignored, so a click without real
                // movement is not marked as a drag.
                if (MouseDownStart == point)
                    return;
                currentMarker.Position = point;
                if (e.Button == MouseButtons.Left &&
                    this.isMouseDown) // ignore right clicks
                {
                    this.isMouseDraging = true;
                    if (CurentRectMarker != null)
                    {
                        try
                        {
                            // The hit box Tag is the int index RegeneratePolygon gave it. The
                            // closing hit box has index Count, and the modulo maps it back to the
                            // first corner: with 4 corners, tags 0 to 4 give 0, 1, 2, 3, 0. With
                            // no corners the modulo throws and the inner catch ends the step.
                            int? pIndex = (int?)CurentRectMarker.Tag;
                            pIndex = pIndex % ltPolygonPoints.Count;
                            if (pIndex != null)
                            {
                                var tag = pIndex;
                                double oldLat = 0;
                                double oldLng = 0;
                                if (tag < polygon.Points.Count)
                                {
                                    oldLat = ltPolygonPoints[pIndex.Value].Lat;
                                    oldLng = ltPolygonPoints[pIndex.Value].Lng;
                                    polygon.Points[pIndex.Value] = point;
                                    ltPolygonPoints[pIndex.Value].Lat = point.Lat;
                                    ltPolygonPoints[pIndex.Value].Lng = point.Lng;
                                    // JudgeIntersect reads ltPolygonPoints, so the candidate has
                                    // to be written there first; on a crossing the old values go
                                    // back before the rebuild below draws from the list.
                                    if (JudgeIntersect())
                                    {
                                        ltPolygonPoints[pIndex.Value].Lat = oldLat;
                                        ltPolygonPoints[pIndex.Value].Lng = oldLng;
                                    }
                                    // The callMeDrag call rebuilds every marker while
                                    // CurentRectMarker is still set, so it appends no corner.
                                    lock (thisLock)
                                    {
                                        mapControl.UpdatePolygonLocalPosition(polygon);
                                        callMeDrag(CurentRectMarker.InnerMarker.Tag.ToString(), currentMarker.Position.Lat, currentMarker.Position.Lng, -1);
                                        if (this.RectModel != null && this.RectModel.DrawPolygon != null)
                                            this.RectModel.DrawPolygon.Refresh();
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                        if (currentMarker.IsVisible)
                        {
                            currentMarker.Position = point;
                        }
                        // The grabbed hit box and its inner marker are also moved directly to the
                        // pointer, and the label marker is updated on each move.
                        CurentRectMarker.Position = point;
                        if (CurentRectMarker.InnerMarker != null)
                        {
                            CurentRectMarker.InnerMarker.Position = point;
                        }
                        UpdateRectLableMarker();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Passes label updates on to the rectangle of RectModel; does nothing until RectModel and
        /// its DrawPolygon are set.
        /// </summary>
        public void UpdateRectLableMarker()
        {
            if (this.RectModel != null && this.RectModel.DrawPolygon != null)
            {
                this.RectModel.DrawPolygon.UpdateLableMarker();
            }
        }

        /// <summary>
        /// 矩形框模型
        /// </summary>
        public DottedRectModel RectModel
        {
            get { return _rectModel; }
            set { _rectModel = value; }
        }

        /// <summary>
        /// Hit box grabbed by PolygonModel_OnMarkerEnter. Null means no corner is grabbed, which
        /// makes a click add a corner and makes callMeDrag append one.
        /// </summary>
        public GMPMapMarkerRect CurentRectMarker = null;
        private DottedRectModel _rectModel;

        /// <summary>
        /// Adds a corner. When there are four or more points, the new point is inserted after the
        /// nearest edge among those whose pixel bounding box, widened by 5 px, contains the click. If no edge
        /// matches, the point is dropped, but the markers are still rebuilt. When there are fewer
        /// than four points, it is appended. Either way, an insert that makes the outline cross
        /// itself is undone.
        /// </summary>
        public void AddWPToMap(double lat, double lng, int alt)
        {
            PointLatLng newpos = new PointLatLng();
            newpos.Lat = lat;
            newpos.Lng = lng;
            GMap.Utilities.PointLatLngAlt pa = new GMap.Utilities.PointLatLngAlt();

            pa.Lat = lat;
            pa.Lng = lng;
            pa.Alt = (int)alt;
            // The tag records the count before this add, not the final position in the list.
            pa.Tag = (ltPolygonPoints.Count).ToString();
            PointLatLngAltHdg plla = new PointLatLngAltHdg(pa);

            List<GPoint> datas = new List<GPoint>();

            // Existing corners are converted to screen pixels at the current zoom, because the
            // edge search works in pixels; the 5 px tolerance is therefore a screen distance.
            for (int j = 0; j < ltPolygonPoints.Count; j++)
            {
                try
                {
                    string altstr = ltPolygonPoints[j].Alt.ToString();
                    string latstr = ltPolygonPoints[j].Lat.ToString();
                    string lngstr = ltPolygonPoints[j].Lng.ToString();
                    GMap.NET.PointLatLng point = new GMap.NET.PointLatLng();
                    point.Lat = Double.Parse(latstr);
                    point.Lng = Double.Parse(lngstr);
                    datas.Add(mapControl.FromLatLngToLocal(point));
                }
                catch (Exception ex2)
                {
                }
            }

            if (ltPolygonPoints.Count >= 4)
            {
                GMap.NET.GPoint click = mapControl.FromLatLngToLocal(newpos);
                int best = -1;
                double bestDist = double.MaxValue;
                // Edge i runs from corner i to corner i+1, and the last edge wraps to corner 0.
                // Example: for corners at pixels (0,0), (100,0), (100,100), (0,100) and a click at
                // (50,102), only edge 2, from (100,100) to (0,100), has a widened box that holds
                // the click, so the new corner goes in at index 3.
                for (int i = 0; i < datas.Count; i++)
                {
                    int j = 0;
                    if (i == datas.Count - 1)
                        j = 0;
                    else
                        j = i + 1;
                    // The bounding-box test filters candidate edges, and among those the edge with
                    // the smallest pixel distance to the click wins.
                    if (onsegment2(datas[i], datas[j], click))
                    {
                        // Near a corner two boxes can hold the click; the smaller distance picks
                        // the edge the click actually lies beside.
                        double d = segmentDistance(datas[i], datas[j], click);
                        if (d < bestDist)
                        {
                            bestDist = d;
                            best = i;
                        }
                    }
                }
                if (best >= 0)
                {
                    ltPolygonPoints.Insert(best + 1, plla);//直接添加到某个位置       
                    if (JudgeIntersect())
                    {
                        ltPolygonPoints.RemoveAt(best + 1);
                    }
                }
            }
            else
            {
                // With fewer than four corners, the first clicks trace the outline in click order.
                ltPolygonPoints.Add(plla);//直接添加到某个位置  
                if (JudgeIntersect())
                {
                    ltPolygonPoints.RemoveAt(ltPolygonPoints.Count - 1);
                }

            }

            // Rebuilds the markers and the polygon from the list, also when the point was
            // rejected.
            writeKML();
        }

        /// <summary>
        /// Appends without an edge search or crossing test, then rebuilds; the list constructor
        /// uses it.
        /// </summary>
        public void AddWPToMapEx(double lat, double lng, int alt)
        {
            PointLatLng newpos = new PointLatLng();
            newpos.Lat = lat;
            newpos.Lng = lng;
            GMap.Utilities.PointLatLngAlt pa = new GMap.Utilities.PointLatLngAlt();

            pa.Lat = lat;
            pa.Lng = lng;
            pa.Alt = (int)alt;
            pa.Tag = (ltPolygonPoints.Count).ToString();
            PointLatLngAltHdg plla = new PointLatLngAltHdg(pa);

            ltPolygonPoints.Add(plla);//直接添加到某个位置  

            writeKML();
        }


        /// <summary>
        /// Rebuilds the overlay from ltPolygonPoints. It clears every marker, adds a marker pair
        /// for each corner plus one for corner 0 to close the ring, then calls RegeneratePolygon to
        /// update the outline from the new hit boxes. A failing corner is skipped silently, and
        /// other errors are logged rather than thrown.
        /// </summary>
        private void writeKML()
        {
            List<PointLatLngAlt> _polyarea = new List<PointLatLngAlt>();
            List<PointLatLngAlt> _polyareacircles = new List<PointLatLngAlt>();
            try
            {
                string strCoord = "";

                // Clearing also removes the old hit boxes, which lets RegeneratePolygon recognise
                // the new ones by their null Tag.
                if (_overlay != null && _overlay.Markers != null)
                    ((System.Collections.ObjectModel.Collection<GMap.NET.WindowsForms.GMapMarker>)this._overlay.Markers).Clear();

                double lat = 0;
                double lng = 0;
                double minlat = -180;
                double minlong = -180;
                double maxlat = 180;
                double maxlong = 180;


                double homealt = 0;

                int no = 0;

                long starttime = Stopwatch.GetTimestamp();
                string mapzoomkml = "";
                // Runs one pass more than there are corners, and the last pass reuses index 0 for
                // the closing pair; with 3 corners the passes use indices 0, 1, 2, 0.
                for (int i = 0; i < ltPolygonPoints.Count + 1; i++)
                {
                    int selectedindex = 0;
                    if (i >= ltPolygonPoints.Count)
                    {
                        selectedindex = 0;
                    }
                    else
                    {
                        selectedindex = i;

                    }
                    try
                    {
                        string altStr = ltPolygonPoints[selectedindex].Alt.ToString();
                        string latStr = ltPolygonPoints[selectedindex].Lat.ToString();
                        string lngStr = ltPolygonPoints[selectedindex].Lng.ToString();
                        // The check compares ToString output, so only a value that prints exactly
                        // as "0" is skipped; a skipped corner gets no marker and therefore no
                        // point in the outline.
                        if (lngStr == "0" || latStr == "0")
                            continue;
                        if (lngStr == "?" || latStr == "?")
                            continue;

                        // Marker numbers are 1-based: corner index 0 is labelled "1", and so is
                        // the closing pair.
                        _polyarea.Add(new GMap.Utilities.PointLatLngAlt(double.Parse(latStr), double.Parse(lngStr), (int)double.Parse(altStr) + homealt, (selectedindex + 1).ToString()));
                        _polyareacircles.Add(_polyarea[_polyarea.Count - 1]);
                        addpolygonmarker((selectedindex + 1).ToString(), double.Parse(lngStr), double.Parse(latStr), (int)double.Parse(altStr), null);
                        no++;
                    }
                    catch (Exception ex1)
                    {
                    }
                }
                if (no > 0)
                {
                    lat = lat / no;
                    lng = lng / no;
                    var latdiff = (minlat - maxlat);
                    var longdiff = (minlong - maxlong);

                    float currentdist = 4000;
                    Locationwp new_home = new Locationwp();
                    new_home.lat = maxlat;
                    new_home.lng = maxlong;

                    Locationwp new_home2 = new Locationwp();
                    new_home2.lat = minlat;
                    new_home2.lng = minlong;

                    double lepal = (float)4000 * 0.5;


                    if (no > 1)
                    {
                        currentdist = (float)(lepal * 2);
                    }
                    else
                    {
                        currentdist = 4000;
                    }
                    if (lng != 0 && no < 3)
                        mapzoomkml = "<LookAt>" +
                                     "     <longitude>" + (maxlong + longdiff / 2).ToString(new CultureInfo("en-US")) + "</longitude>" +
                                     "     <latitude>" + (maxlat + latdiff / 2).ToString(new CultureInfo("en-US")) + "</latitude>" +
                                     " <range>" + currentdist + "</range>" +
                                     " </LookAt>";

                }
                else if (strCoord.Length > 5 && no == 0)
                {
                    mapzoomkml = "<LookAt>" +
                             "     <longitude>" + (100).ToString(new CultureInfo("en-US")) + "</longitude>" +
                             "     <latitude>" + (0).ToString(new CultureInfo("en-US")) + "</latitude>" +
                             " <range>4000</range>" +
                             " </LookAt>";
                    RectLatLng? zoomToArea = mapControl.GetRectOfAllMarkers("objects");
                    if (zoomToArea != null)
                    {
                        this.mapControl.Position = zoomToArea.Value.LocationMiddle;
                    }
                }
                //写入多边形
                RegeneratePolygon();

                double fang = 0;
                if (_polyarea.Count > 0)
                {
                    double miles = 0;
                    if (strCoord.Length > 5)
                    {
                        miles = mapControl.MapProvider.Projection.GetDistance(_polyarea[_polyarea.Count - 1], _polyarea[0]);
                    }

                    // Adds up the distance between consecutive entries; because the list ends with
                    // corner 0 again, the sum runs around the whole closed outline.
                    for (int a = 1; a < _polyareacircles.Count; a++)
                    {
                        if (_polyareacircles[a - 1] == null)
                            continue;

                        if ((PointLatLngAlt)_polyareacircles[a] == null) { continue; }

                        fang += mapControl.MapProvider.Projection.GetDistance(_polyareacircles[a - 1], _polyareacircles[a]);
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Adds one corner's pair to the overlay: a small green marker carrying tag, and a
        /// GMPMapMarkerRect hit box that wraps it with wprad 30. The hit box Tag stays null for
        /// RegeneratePolygon to fill. A non-null color overrides the hit box colour, but writeKML
        /// passes null. Failures are swallowed.
        /// </summary>
        private void addpolygonmarker(string tag, double lng, double lat, int alt, Color? color)
        {
            try
            {
                PointLatLng point = new PointLatLng(lat, lng);
                GMarkerGoogle m = new GMarkerGoogle(point, GMarkerGoogleType.green_small);
                m.ToolTipMode = MarkerTooltipMode.Never;
                m.ToolTipText = tag;
                m.Tag = tag;

                GMPMapMarkerRect mBorders = new GMPMapMarkerRect(point);
                mBorders.InnerMarker = m; // 内部marker

                float mindist = 30f;
                float conv = 1;
                mBorders.wprad = (int)((mindist) / conv); // 确定边框的半径

                if (color.HasValue)
                {
                    mBorders.Color = color.Value;
                }

                // The inner marker goes in first and then the hit box, so RegeneratePolygon meets
                // the hit boxes in corner order.
                this._overlay.Markers.Add(m); // 向图层添加marker
                this._overlay.Markers.Add(mBorders);// 向图层添加边框

                this._listMarker.Add(m);
                this._listMarkerRect.Add(mBorders);
            }
            catch (Exception ex)
            {
            }

            return;
        }

        /// <summary>
        /// Collects the positions of hit boxes whose Tag is still null, in overlay order, and
        /// numbers each one. After writeKML that covers every hit box, the closing one included, so
        /// the outline gets one point more than there are corners, with the last equal to the
        /// first. The same GMapPolygon is kept across calls, so references to it stay valid.
        /// </summary>
        private void RegeneratePolygon()
        {
            try
            {
                List<PointLatLng> polygonPoints = new List<PointLatLng>();

                if (_overlay == null || _overlay.Markers == null)
                    return;

                foreach (GMapMarker m in this._overlay.Markers)
                {
                    if (m is GMPMapMarkerRect)
                    {
                        if (m.Tag == null)
                        {
                            // MouseMove reads this index back through CurentRectMarker.Tag.
                            m.Tag = polygonPoints.Count;
                            polygonPoints.Add(m.Position);
                        }
                    }
                }

                // Created once with a semi-transparent white fill (alpha 120) and a 2 px red
                // stroke; later calls replace only its points.
                if (this.polygon == null)
                {
                    this.polygon = new GMapPolygon(polygonPoints, "polygon");
                    this.polygon.Fill = new SolidBrush(Color.FromArgb(120, Color.White));
                    this.polygon.Stroke = new Pen(Color.Red, 2);
                }
                else
                {
                    this.polygon.Points.Clear();
                    foreach (var item in polygonPoints)
                    {
                        this.polygon.Points.Add(new PointLatLng(item.Lat, item.Lng));
                    }
                }
                // 图层中已包含此多边形
                if (this._overlay.Polygons.Contains(this.polygon))
                {
                    lock (thisLock)
                    {
                        mapControl.UpdatePolygonLocalPosition(this.polygon);
                    }
                }
                else
                    this._overlay.Polygons.Add(this.polygon);
            }
            catch (Exception ex)
            { LogError(ex); }
        }

        // pi 为线段的起始点，pj 为线段的终点，pk为待判断点
        public bool onsegment(GMap.NET.GPoint pi, GMap.NET.GPoint pj, GMap.NET.GPoint pk)
        {
            // Inclusive bounding-box test only. judge calls it after a zero cross product has
            // shown the three points to be collinear, and together the two mean pk lies on the
            // segment.
            if (Math.Min(pi.X, pj.X) <= pk.X && pk.X <= Math.Max(pi.X, pj.X))
            {
                if (Math.Min(pi.Y, pj.Y) <= pk.Y && pk.Y <= Math.Max(pi.Y, pj.Y))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The same box test widened by 5 pixels on every side, used by AddWPToMap to find edges
        /// near a click. A horizontal edge from (0,100) to (200,100) accepts x from -5 to 205 and y
        /// from 95 to 105.
        /// </summary>
        public bool onsegment2(GMap.NET.GPoint pi, GMap.NET.GPoint pj, GMap.NET.GPoint pk)
        {
            if (Math.Min(pi.X, pj.X) - 5 <= pk.X && pk.X <= Math.Max(pi.X, pj.X) + 5)
            {
                if (Math.Min(pi.Y, pj.Y) - 5 <= pk.Y && pk.Y <= Math.Max(pi.Y, pj.Y) + 5)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Tests pairs of non-adjacent edges of the closed outline in screen pixels at the current
        /// zoom and reports whether any pair touches or crosses. Edge i runs from corner i to i+1
        /// for i up to Count-3 and is compared with the edges starting at j+2, the last of which
        /// wraps to corner 0. With 4 corners it checks 0-1 against 2-3 and 1-2 against 3-0; with 5
        /// it checks all five non-adjacent pairs; with 3 or fewer it returns false.
        /// </summary>
        private bool JudgeIntersect()
        {
            for (int i = 0; i < ltPolygonPoints.Count - 2; i++)
            {
                for (int j = i; j < ltPolygonPoints.Count - 3 + i; j++)
                {
                    int indexj = 0;

                    // Stops before the second edge would start past the last corner.
                    if (j + 2 >= ltPolygonPoints.Count)
                    {
                        break;
                    }

                    // The edge that starts at the last corner closes the ring back to corner 0.
                    if (j + 3 < ltPolygonPoints.Count)
                    {
                        indexj = j + 3;
                    }
                    else
                    {
                        indexj = 0;
                    }

                    if (judge(mapControl.FromLatLngToLocal(ltPolygonPoints[i]), mapControl.FromLatLngToLocal(ltPolygonPoints[i + 1]), mapControl.FromLatLngToLocal(ltPolygonPoints[j + 2]), mapControl.FromLatLngToLocal(ltPolygonPoints[indexj])))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Segment test on pixels: p1-p2 and p3-p4 cross when the ends of each lie on opposite
        /// sides of the other's line. They also count as touching when an end is collinear with the
        /// other segment and inside its box. Example: p1 (0,0), p2 (10,10), p3 (0,10) and p4 (10,0)
        /// give d1 100, d2 -100, d3 -100 and d4 100, so both products are negative and it returns
        /// true.
        /// </summary>
        private bool judge(GMap.NET.GPoint p1, GMap.NET.GPoint p2, GMap.NET.GPoint p3, GMap.NET.GPoint p4)
        {
            double d1 = direction(p3, p4, p1);
            double d2 = direction(p3, p4, p2);
            double d3 = direction(p1, p2, p3);
            double d4 = direction(p1, p2, p4);

            if ((d1 * d2 < 0) && (d3 * d4 < 0))
                return true;
            else if ((d1 == 0) && onsegment(p3, p4, p1))
                return true;
            else if ((d2 == 0) && onsegment(p3, p4, p2))
                return true;
            else if ((d3 == 0) && onsegment(p1, p2, p3))
                return true;
            else if ((d4 == 0) && onsegment(p1, p2, p4))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Cross product of (pi - pk) and (pi - pj). Its sign tells which side of line pi-pj the
        /// point pk lies on, and zero means the points are collinear; judge only compares signs, so
        /// the orientation convention does not matter.
        /// </summary>
        private double direction(GMap.NET.GPoint pi, GMap.NET.GPoint pj, GMap.NET.GPoint pk)
        {
            return ((pi.X - pk.X) * (pi.Y - pj.Y) - (pi.Y - pk.Y) * (pi.X - pj.X));
        }

        /// <summary>
        /// 拖动
        /// </summary>
        /// <param name="pointno"></param>
        /// <param name="lat"></param>
        /// <param name="lng"></param>
        /// <param name="alt"></param>
        public void callMeDrag(string pointno, double lat, double lng, int alt)
        {
            // With no grabbed corner it appends a corner at lat, lng with altitude alt and runs no
            // crossing test; in every case it then rebuilds the overlay.
            if (CurentRectMarker == null)
            {
                GMap.Utilities.PointLatLngAlt pa = new GMap.Utilities.PointLatLngAlt();

                pa.Lat = lat;
                pa.Lng = lng;
                pa.Alt = (int)alt;
                pa.Tag = (ltPolygonPoints.Count).ToString();
                PointLatLngAltHdg plla = new PointLatLngAltHdg(pa);
                ltPolygonPoints.Add(plla);
            }
            writeKML();
        }

        /// <summary>
        /// Pixel distance from p to the nearest point of segment a-b. The parameter t is clamped to
        /// [0,1], so points past an end measure to that end, and a zero-length segment measures to
        /// a. Example: a (0,0), b (10,0) and p (5,3) give t 0.5 and a distance of 3; p (15,4) gives
        /// t 1.5, clamped to 1, and sqrt(41), about 6.4.
        /// </summary>
        private double segmentDistance(GMap.NET.GPoint a, GMap.NET.GPoint b, GMap.NET.GPoint p)
        {
            double dx = b.X - a.X;
            double dy = b.Y - a.Y;
            double len = dx * dx + dy * dy;
            double t = len == 0 ? 0 : ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / len;
            t = Math.Max(0, Math.Min(1, t));
            double ex = a.X + t * dx - p.X;
            double ey = a.Y + t * dy - p.Y;
            return Math.Sqrt(ex * ex + ey * ey);
        }

        /// <summary>
        /// The logging helpers tag each entry with the PolygonModel type.
        /// </summary>
        private void LogError(Exception ex)
        {
            LogHelper.Error(typeof(PolygonModel), ex);
        }

        private void LogError(string msg)
        {
            LogHelper.Error(typeof(PolygonModel), msg);
        }

        private void LogShowError(Exception ex, string msg)
        {
            LogHelper.ShowError(typeof(PolygonModel), ex.ToString(), msg);
        }

        private void LogInfo(string msg)
        {
            LogHelper.Info(typeof(PolygonModel), msg);
        }
        /// <summary>
        /// Repaints the whole map control.
        /// </summary>
        public void Refresh()
        {
            mapControl.Refresh();
        }
    }
}
