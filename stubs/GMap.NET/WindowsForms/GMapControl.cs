// Stands in for GMap.NET: the map control. Web Mercator with 256-pixel tiles at whole zoom levels:
// Position is the geographic point at the middle of the control. It paints the provider's tiles
// (through GMaps, as its Mode says), the selected area, and the overlays' polygons, routes and markers
// through their OnRender; it pans by dragging with DragButton, zooms with the wheel, and raises the
// marker, polygon and route enter / leave / click events.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GMap.NET.MapProviders;
using GMap.NET.ObjectModel;
using GMap.NET.Projections;
using GMap.NET.WindowsForms.ToolTips;

namespace GMap.NET.WindowsForms
{
    public enum ScaleModes
    {
        Integer,
        Fractional,
    }

    public enum HelperLineOptions
    {
        DontShow,
        ShowAlways,
        ShowOnModifierKey,
    }

    public delegate void MarkerClick(GMapMarker item, MouseEventArgs e);
    public delegate void MarkerEnter(GMapMarker item);
    public delegate void MarkerLeave(GMapMarker item);
    public delegate void PolygonEnter(GMapPolygon item);
    public delegate void PolygonLeave(GMapPolygon item);
    public delegate void RouteEnter(GMapRoute item);
    public delegate void RouteLeave(GMapRoute item);

    public class GMapControl : UserControl
    {
        private readonly Dictionary<TileKey, Image> tiles = new Dictionary<TileKey, Image>();
        private PointLatLng position = new PointLatLng(0, 0);
        private int zoom;
        private int minZoom = 2;
        private int maxZoom = 17;
        private GMapProvider mapProvider;
        private RectLatLng selectedArea = RectLatLng.Empty;
        private bool dragging;
        private bool dragMoved;
        private MouseButtons dragButton;
        private Point dragStart;
        private GPoint dragStartCenter;

        public GMapControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Overlays = new ObservableCollectionThreadSafe<GMapOverlay>();
            Overlays.ItemAdded = o => o.Control = this;
            Overlays.Changed = Redraw;
            CanDragMap = true;
            DragButton = MouseButtons.Right;
            MouseWheelZoomType = MouseWheelZoomType.MousePositionAndCenter;
            EmptyTileColor = Color.Navy;
            SelectedAreaFillColor = Color.FromArgb(33, 65, 105, 225);
            LevelsKeepInMemmory = 5;
            MarkersEnabled = PolygonsEnabled = RoutesEnabled = true;
            ShowCenter = true;
        }

        #region events

        public event PositionChanged OnPositionChanged;
        public event TileLoadStart OnTileLoadStart;
        public event TileLoadComplete OnTileLoadComplete;
        public event MapZoomChanged OnMapZoomChanged;
        public event MapTypeChanged OnMapTypeChanged;
        public event MarkerClick OnMarkerClick;
        public event MarkerEnter OnMarkerEnter;
        public event MarkerLeave OnMarkerLeave;
        public event PolygonEnter OnPolygonEnter;
        public event PolygonLeave OnPolygonLeave;
        public event RouteEnter OnRouteEnter;
        public event RouteLeave OnRouteLeave;

        #endregion

        #region properties

        public ObservableCollectionThreadSafe<GMapOverlay> Overlays { get; private set; }

        /// <summary>The shared tile manager (mode, cache, cache events).</summary>
        public GMaps Manager { get { return GMaps.Instance; } }

        /// <summary>Folder of the tile cache (shared by every map control).</summary>
        public string CacheLocation
        {
            get { return Manager.PrimaryCache.CacheLocation; }
            set { Manager.PrimaryCache.CacheLocation = value; }
        }

        /// <summary>
        /// Always the single Web Mercator projection in this stub, whatever MapProvider is set.
        /// GMap.NET takes the projection from the provider, so a provider with another projection
        /// places tiles and items differently there.
        /// </summary>
        public MercatorProjection Projection { get { return MercatorProjection.Instance; } }

        /// <summary>The geographic point at the middle of the control.</summary>
        public PointLatLng Position
        {
            get { return position; }
            set
            {
                position = new PointLatLng(value.Lat, value.Lng);
                UpdateLocalPositions();
                Redraw();
                if (OnPositionChanged != null)
                    OnPositionChanged(position);
            }
        }

        /// <summary>Whole zoom levels, kept between MinZoom and MaxZoom.</summary>
        public double Zoom
        {
            get { return zoom; }
            set
            {
                int z = Math.Max(minZoom, Math.Min(maxZoom, (int)Math.Round(value)));
                if (z == zoom)
                    return;
                zoom = z;
                UpdateLocalPositions();
                DropTilesFarFromZoom();
                Redraw();
                if (OnMapZoomChanged != null)
                    OnMapZoomChanged();
            }
        }

        public int MinZoom
        {
            get { return minZoom; }
            set
            {
                minZoom = value;
                if (zoom < minZoom)
                    Zoom = minZoom;
            }
        }

        public int MaxZoom
        {
            get { return maxZoom; }
            set
            {
                maxZoom = value;
                if (zoom > maxZoom)
                    Zoom = maxZoom;
            }
        }

        public GMapProvider MapProvider
        {
            get { return mapProvider; }
            set
            {
                if (mapProvider == value)
                    return;
                mapProvider = value;
                Redraw();
                if (OnMapTypeChanged != null)
                    OnMapTypeChanged(value);
            }
        }

        /// <summary>The area drawn filled with SelectedAreaFillColor (e.g. the area to download).</summary>
        public RectLatLng SelectedArea
        {
            get { return selectedArea; }
            set
            {
                selectedArea = value;
                Redraw();
            }
        }

        public Color SelectedAreaFillColor { get; set; }
        public Color EmptyTileColor { get; set; }
        public bool ShowCenter { get; set; }
        public bool ShowTileGridLines { get; set; }
        public bool CanDragMap { get; set; }
        public MouseButtons DragButton { get; set; }
        public MouseWheelZoomType MouseWheelZoomType { get; set; }
        public bool MarkersEnabled { get; set; }
        public bool PolygonsEnabled { get; set; }
        public bool RoutesEnabled { get; set; }

        /// <summary>Zoom levels whose tiles stay in memory on either side of the current one.</summary>
        public int LevelsKeepInMemmory { get; set; }

        // Kept for the designer code; the stand-in draws north up, in plain colours, at whole zoom
        // levels, and reads its tiles locally (nothing to retry), without helper lines.
        public float Bearing { get; set; }
        public bool GrayScaleMode { get; set; }
        public bool NegativeMode { get; set; }
        public int RetryLoadTile { get; set; }
        public ScaleModes ScaleMode { get; set; }
        public HelperLineOptions HelperLineOption { get; set; }

        #endregion

        #region geometry

        private GPoint CenterPixel()
        {
            return Projection.FromLatLngToPixel(position, zoom);
        }

        /// <summary>Control pixel of a geographic point.</summary>
        public GPoint FromLatLngToLocal(PointLatLng point)
        {
            GPoint p = Projection.FromLatLngToPixel(point, zoom);
            GPoint c = CenterPixel();
            return new GPoint(p.X - c.X + Width / 2, p.Y - c.Y + Height / 2);
        }

        /// <summary>Geographic point of a control pixel.</summary>
        public PointLatLng FromLocalToLatLng(int x, int y)
        {
            GPoint c = CenterPixel();
            return Projection.FromPixelToLatLng(c.X + x - Width / 2, c.Y + y - Height / 2, zoom);
        }

        /// <summary>Centres the area and takes the largest zoom at which it fits the control; false for an empty area.</summary>
        public bool SetZoomToFitRect(RectLatLng rect)
        {
            if (rect.IsEmpty)
                return false;
            int z = maxZoom;
            for (; z > minZoom; z--)
            {
                GPoint tl = Projection.FromLatLngToPixel(rect.LocationTopLeft, z);
                GPoint rb = Projection.FromLatLngToPixel(rect.LocationRightBottom, z);
                if (rb.X - tl.X <= Width && rb.Y - tl.Y <= Height)
                    break;
            }
            Position = rect.LocationMiddle;
            Zoom = z;
            return true;
        }

        /// <summary>The area that holds every visible marker of the overlay with the id (of all overlays when null); null when there is none.</summary>
        public RectLatLng? GetRectOfAllMarkers(string overlayId)
        {
            double left = double.MaxValue, top = double.MinValue, right = double.MinValue, bottom = double.MaxValue;
            bool any = false;
            foreach (GMapOverlay o in Overlays.Snapshot())
            {
                if (overlayId != null && o.Id != overlayId || !o.IsVisibile)
                    continue;
                foreach (GMapMarker m in o.Markers.Snapshot())
                {
                    if (!m.IsVisible)
                        continue;
                    any = true;
                    left = Math.Min(left, m.Position.Lng);
                    right = Math.Max(right, m.Position.Lng);
                    top = Math.Max(top, m.Position.Lat);
                    bottom = Math.Min(bottom, m.Position.Lat);
                }
            }
            if (!any)
                return null;
            return RectLatLng.FromLTRB(left, top, right, bottom);
        }

        public void UpdateMarkerLocalPosition(GMapMarker marker)
        {
            GPoint p = FromLatLngToLocal(marker.Position);
            marker.LocalPosition = new Point((int)p.X + marker.Offset.X, (int)p.Y + marker.Offset.Y);
        }

        public void UpdatePolygonLocalPosition(GMapPolygon polygon)
        {
            polygon.LocalPoints.Clear();
            foreach (PointLatLng p in polygon.Points.ToArray())
                polygon.LocalPoints.Add(FromLatLngToLocal(p));
            polygon.UpdateGraphicsPath();
        }

        public void UpdateRouteLocalPosition(GMapRoute route)
        {
            route.LocalPoints.Clear();
            foreach (PointLatLng p in route.Points.ToArray())
                route.LocalPoints.Add(FromLatLngToLocal(p));
        }

        /// <summary>
        /// Pixel positions follow the map as in GMap.NET: they are worked out when the map moves, zooms
        /// or resizes and when an item comes in or moves, not as the map paints (a marker may shift its
        /// LocalPosition in OnRender and keep it until the map moves).
        /// </summary>
        private void UpdateLocalPositions()
        {
            foreach (GMapOverlay o in Overlays.Snapshot())
                UpdateOverlayLocalPositions(o);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            UpdateLocalPositions();
            base.OnSizeChanged(e);
        }

        internal void UpdateOverlayLocalPositions(GMapOverlay overlay)
        {
            foreach (GMapMarker m in overlay.Markers.Snapshot())
                UpdateMarkerLocalPosition(m);
            foreach (GMapPolygon p in overlay.Polygons.Snapshot())
                UpdatePolygonLocalPosition(p);
            foreach (GMapRoute r in overlay.Routes.Snapshot())
                UpdateRouteLocalPosition(r);
        }

        #endregion

        #region tiles, cache and places

        /// <summary>Drops the tiles in memory, so that they are read again as the manager's Mode says.</summary>
        public void ReloadMap()
        {
            ClearTiles();
            Redraw();
        }

        /// <summary>
        /// Fetches the tiles of the selected area at the current zoom anew from the tile source; in
        /// ServerAndCache mode they go to the cache, whose writer then reports start, progress and completion.
        /// </summary>
        public void UpdataSelectedArea()
        {
            GMapProvider provider = mapProvider;
            if (selectedArea.IsEmpty || provider == null)
                return;
            foreach (GPoint p in Projection.GetAreaTileList(selectedArea, zoom, 0))
                StoreTile(new TileKey(provider.DbId, zoom, p.X, p.Y), Manager.GetTile(provider, p, zoom, true));
            Redraw();
        }

        /// <summary>Asks for a file name and exports the tile cache to it.</summary>
        public bool ShowExportDialog()
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.AddExtension = true;
                dlg.DefaultExt = "gmdb";
                dlg.Filter = "GMap.NET DB files (*.gmdb)|*.gmdb";
                dlg.FileName = "DataExp";
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return false;
                bool ok = Manager.ExportToGMDB(dlg.FileName);
                MessageBox.Show(ok ? "Complete!" : "Failed!", "GMap.NET", MessageBoxButtons.OK,
                    ok ? MessageBoxIcon.Information : MessageBoxIcon.Error);
                return ok;
            }
        }

        /// <summary>Centres the map on a place named in the local list of places.</summary>
        public GeoCoderStatusCode SetPositionByKeywords(string keys)
        {
            GeocodingProvider gp = mapProvider as GeocodingProvider ?? GMapProviders.OpenStreetMap;
            PointLatLng pt;
            GeoCoderStatusCode status = gp.GetPoint(keys, out pt);
            if (status == GeoCoderStatusCode.G_GEO_SUCCESS)
                Position = pt;
            return status;
        }

        private void ClearTiles()
        {
            lock (tiles)
            {
                foreach (Image img in tiles.Values)
                    img.Dispose();
                tiles.Clear();
            }
        }

        private void DropTilesFarFromZoom()
        {
            lock (tiles)
            {
                foreach (TileKey k in new List<TileKey>(tiles.Keys))
                {
                    if (Math.Abs(k.Zoom - zoom) > LevelsKeepInMemmory)
                    {
                        tiles[k].Dispose();
                        tiles.Remove(k);
                    }
                }
            }
        }

        private Image StoreTile(TileKey key, byte[] data)
        {
            if (data == null)
                return null;
            Image img;
            try
            {
                using (MemoryStream ms = new MemoryStream(data))
                using (Image decoded = Image.FromStream(ms))
                    img = new Bitmap(decoded);
            }
            catch (ArgumentException)
            {
                return null;
            }
            lock (tiles)
            {
                Image old;
                if (tiles.TryGetValue(key, out old))
                    old.Dispose();
                tiles[key] = img;
            }
            return img;
        }

        private void DrawTiles(Graphics g)
        {
            GMapProvider provider = mapProvider;
            if (provider == null)
                return;
            GPoint c = CenterPixel();
            long left = c.X - Width / 2, top = c.Y - Height / 2;
            long max = Projection.GetTileMatrixMaxXY(zoom).X;
            long x0 = Math.Max(0, FloorDiv(left, 256)), x1 = Math.Min(max, FloorDiv(left + Width, 256));
            long y0 = Math.Max(0, FloorDiv(top, 256)), y1 = Math.Min(max, FloorDiv(top + Height, 256));
            Stopwatch watch = null;
            var visible = new HashSet<TileKey>();
            for (long x = x0; x <= x1; x++)
            {
                for (long y = y0; y <= y1; y++)
                {
                    TileKey key = new TileKey(provider.DbId, zoom, x, y);
                    visible.Add(key);
                    Image img;
                    lock (tiles)
                        tiles.TryGetValue(key, out img);
                    if (img == null)
                    {
                        if (watch == null)
                        {
                            watch = Stopwatch.StartNew();
                            if (OnTileLoadStart != null)
                                OnTileLoadStart();
                        }
                        // Tiles missing from memory are fetched synchronously here, on the
                        // painting thread, so one paint waits for every missing tile. GMap.NET
                        // queues them to background loader threads and repaints as each arrives. A
                        // tile that yields no image is not stored, so the next paint fetches it
                        // again.
                        img = StoreTile(key, Manager.GetTile(provider, new GPoint(x, y), zoom, false));
                    }
                    Rectangle r = new Rectangle((int)(x * 256 - left), (int)(y * 256 - top), 256, 256);
                    if (img != null)
                        g.DrawImage(img, r);
                    else
                        using (Brush b = new SolidBrush(EmptyTileColor))
                            g.FillRectangle(b, r);
                    if (ShowTileGridLines)
                        g.DrawRectangle(Pens.White, r);
                }
            }
            // Raised once for each paint that fetched at least one tile, with the milliseconds
            // those fetches took. In GMap.NET it is raised when the background load queue empties.
            if (watch != null && OnTileLoadComplete != null)
                OnTileLoadComplete(watch.ElapsedMilliseconds);
            lock (tiles)
            {
                if (tiles.Count > 4 * visible.Count + 256)
                {
                    foreach (TileKey k in new List<TileKey>(tiles.Keys))
                    {
                        if (!visible.Contains(k))
                        {
                            tiles[k].Dispose();
                            tiles.Remove(k);
                        }
                    }
                }
            }
        }

        private static long FloorDiv(long a, long b)
        {
            return a >= 0 ? a / b : -((-a + b - 1) / b);
        }

        #endregion

        #region painting

        /// <summary>Repaints from any thread.</summary>
        internal void Redraw()
        {
            if (!IsHandleCreated || IsDisposed)
                return;
            if (InvokeRequired)
            {
                try
                {
                    BeginInvoke(new MethodInvoker(Invalidate));
                }
                catch (InvalidOperationException)
                {
                }
            }
            else
            {
                Invalidate();
            }
        }

        /// <summary>
        /// Repaints now on the map's own thread; called from another thread it asks for a repaint there, as on Windows,
        /// where the paint message goes to the window's thread (Mono would paint on the calling thread, at the same time
        /// as the map's own thread, and GDI+ corrupts its memory).
        /// </summary>
        public override void Refresh()
        {
            if (InvokeRequired)
                Redraw();
            else
                base.Refresh();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            DrawTiles(g);
            if (!selectedArea.IsEmpty)
            {
                GPoint tl = FromLatLngToLocal(selectedArea.LocationTopLeft);
                GPoint rb = FromLatLngToLocal(selectedArea.LocationRightBottom);
                Rectangle r = Rectangle.FromLTRB((int)tl.X, (int)tl.Y, (int)rb.X, (int)rb.Y);
                using (Brush b = new SolidBrush(SelectedAreaFillColor))
                    g.FillRectangle(b, r);
                using (Pen p = new Pen(Color.FromArgb(180, SelectedAreaFillColor.R, SelectedAreaFillColor.G, SelectedAreaFillColor.B), 2))
                    g.DrawRectangle(p, r);
            }
            DrawOverlays(g);
            if (ShowCenter)
            {
                int cx = Width / 2, cy = Height / 2;
                g.DrawLine(Pens.Red, cx - 10, cy, cx + 10, cy);
                g.DrawLine(Pens.Red, cx, cy - 10, cx, cy + 10);
            }
            base.OnPaint(e);
        }

        private void DrawOverlays(Graphics g)
        {
            var tips = new List<GMapMarker>();
            foreach (GMapOverlay o in Overlays.Snapshot())
            {
                if (!o.IsVisibile)
                    continue;
                if (PolygonsEnabled)
                {
                    foreach (GMapPolygon p in o.Polygons.Snapshot())
                    {
                        if (!p.IsVisible)
                            continue;
                        UpdatePolygonLocalPosition(p);
                        Render(() => p.OnRender(g));
                    }
                }
                if (RoutesEnabled)
                {
                    foreach (GMapRoute r in o.Routes.Snapshot())
                    {
                        if (!r.IsVisible)
                            continue;
                        UpdateRouteLocalPosition(r);
                        Render(() => r.OnRender(g));
                    }
                }
                if (MarkersEnabled)
                {
                    foreach (GMapMarker m in o.Markers.Snapshot())
                    {
                        if (!m.IsVisible)
                            continue;
                        Render(() => m.OnRender(g));
                        if (!string.IsNullOrEmpty(m.ToolTipText)
                            && (m.ToolTipMode == MarkerTooltipMode.Always || m.ToolTipMode == MarkerTooltipMode.OnMouseOver && m.IsMouseOver))
                            tips.Add(m);
                    }
                }
            }
            foreach (GMapMarker m in tips)
                Render(() => (m.ToolTip ?? (m.ToolTip = new GMapToolTip(m))).OnRender(g));
        }

        /// <summary>A faulty item must not stop the rest of the map from painting.</summary>
        private static void Render(Action draw)
        {
            try
            {
                draw();
            }
            catch (Exception ex)
            {
                Debug.WriteLine("GMapControl render: " + ex.Message);
            }
        }

        #endregion

        #region mouse

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!Focused)
                Focus();
            // the MouseDown handlers run first; as in GMap.NET a press on a marker does not drag the map
            base.OnMouseDown(e);
            dragMoved = false;
            if (CanDragMap && e.Button == DragButton && !IsMouseOverMarker)
            {
                dragging = true;
                dragButton = e.Button;
                dragStart = e.Location;
                dragStartCenter = CenterPixel();
            }
        }

        /// <summary>Whether the mouse is over a marker that takes the mouse (of a visible overlay).</summary>
        private bool IsMouseOverMarker
        {
            get
            {
                foreach (GMapOverlay o in Overlays.Snapshot())
                    if (o.IsVisibile && MarkersEnabled)
                        foreach (GMapMarker m in o.Markers.Snapshot())
                            if (m.IsMouseOver && m.IsVisible && m.IsHitTestVisible)
                                return true;
                return false;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // a release that never reached OnMouseUp (a subclass may skip it) ends the drag too
            if (dragging && (e.Button & dragButton) == 0)
                dragging = false;
            if (dragging && (e.Location != dragStart || dragMoved))
            {
                dragMoved = true;
                Position = Projection.FromPixelToLatLng(dragStartCenter.X - (e.X - dragStart.X), dragStartCenter.Y - (e.Y - dragStart.Y), zoom);
            }
            else if (!dragging)
            {
                UpdateMouseOver(e.X, e.Y);
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (dragging && e.Button == dragButton)
                dragging = false;
            base.OnMouseUp(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (!dragMoved && OnMarkerClick != null)
            {
                foreach (GMapOverlay o in Overlays.Snapshot())
                {
                    if (!o.IsVisibile || !MarkersEnabled)
                        continue;
                    foreach (GMapMarker m in o.Markers.Snapshot())
                    {
                        if (m.IsVisible && m.IsHitTestVisible && m.LocalArea.Contains(e.X, e.Y))
                            OnMarkerClick(m, e);
                    }
                }
            }
            base.OnMouseClick(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // the MouseWheel handlers run before the zoom changes, as they do in GMap.NET
            base.OnMouseWheel(e);
            int step = e.Delta > 0 ? 1 : e.Delta < 0 ? -1 : 0;
            if (step != 0 && zoom + step >= minZoom && zoom + step <= maxZoom)
            {
                PointLatLng mouse = FromLocalToLatLng(e.X, e.Y);
                if (MouseWheelZoomType == MouseWheelZoomType.MousePositionAndCenter)
                {
                    position = mouse;
                    Zoom = zoom + step;
                    Position = mouse;
                }
                else if (MouseWheelZoomType == MouseWheelZoomType.MousePositionWithoutCenter)
                {
                    Zoom = zoom + step;
                    // keep the geographic point under the mouse where it was
                    GPoint p = Projection.FromLatLngToPixel(mouse, zoom);
                    Position = Projection.FromPixelToLatLng(p.X - (e.X - Width / 2), p.Y - (e.Y - Height / 2), zoom);
                }
                else
                {
                    Zoom = zoom + step;
                }
            }
        }

        /// <summary>The map takes the focus as the mouse enters it, so that the wheel zooms it.</summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // This stub takes the focus on every entry. GMap.NET lets DisableFocusOnMouseEnter
            // turn this off, and the stub has no such switch.
            Focus();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            UpdateMouseOver(int.MinValue, int.MinValue);
            base.OnMouseLeave(e);
        }

        /// <summary>Marks what lies under the pixel and raises enter and leave events as that changes.</summary>
        private void UpdateMouseOver(int x, int y)
        {
            foreach (GMapOverlay o in Overlays.Snapshot())
            {
                bool shown = o.IsVisibile;
                foreach (GMapMarker m in o.Markers.Snapshot())
                {
                    bool over = shown && MarkersEnabled && m.IsVisible && m.IsHitTestVisible && m.LocalArea.Contains(x, y);
                    if (over == m.IsMouseOver)
                        continue;
                    m.IsMouseOver = over;
                    if (over && OnMarkerEnter != null)
                        OnMarkerEnter(m);
                    else if (!over && OnMarkerLeave != null)
                        OnMarkerLeave(m);
                    Redraw();
                }
                foreach (GMapPolygon p in o.Polygons.Snapshot())
                {
                    bool over = shown && PolygonsEnabled && p.IsVisible && p.IsHitTestVisible && p.IsInsideLocal(x, y);
                    if (over == p.IsMouseOver)
                        continue;
                    p.IsMouseOver = over;
                    if (over && OnPolygonEnter != null)
                        OnPolygonEnter(p);
                    else if (!over && OnPolygonLeave != null)
                        OnPolygonLeave(p);
                }
                foreach (GMapRoute r in o.Routes.Snapshot())
                {
                    bool over = shown && RoutesEnabled && r.IsVisible && r.IsHitTestVisible && r.IsOnLineLocal(x, y);
                    if (over == r.IsMouseOver)
                        continue;
                    r.IsMouseOver = over;
                    if (over && OnRouteEnter != null)
                        OnRouteEnter(r);
                    else if (!over && OnRouteLeave != null)
                        OnRouteLeave(r);
                }
            }
        }

        #endregion

        private struct TileKey : IEquatable<TileKey>
        {
            public readonly int Type;
            public readonly int Zoom;
            public readonly long X;
            public readonly long Y;

            public TileKey(int type, int zoom, long x, long y)
            {
                Type = type;
                Zoom = zoom;
                X = x;
                Y = y;
            }

            public bool Equals(TileKey o) { return Type == o.Type && Zoom == o.Zoom && X == o.X && Y == o.Y; }
            public override bool Equals(object obj) { return obj is TileKey && Equals((TileKey)obj); }
            public override int GetHashCode() { return ((Type * 31 + Zoom) * 397 ^ X.GetHashCode()) * 397 ^ Y.GetHashCode(); }
        }
    }

    /// <summary>The map control under the name that GARTEMEX's MapControl derives from.</summary>
    public class Map : GMapControl
    {
    }
}
