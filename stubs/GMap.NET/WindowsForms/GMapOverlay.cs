// Stands in for GMap.NET: a layer of markers, polygons and routes on a map control. Whatever is added
// gets its pixel positions from the control and is painted by it.
using System;
using GMap.NET.ObjectModel;

namespace GMap.NET.WindowsForms
{
    public class GMapOverlay : IDisposable
    {
        private bool isVisibile = true;
        private GMapControl control;

        public GMapOverlay(string id)
        {
            Id = id;
            Markers = new ObservableCollectionThreadSafe<GMapMarker>();
            Polygons = new ObservableCollectionThreadSafe<GMapPolygon>();
            Routes = new ObservableCollectionThreadSafe<GMapRoute>();
            Markers.ItemAdded = m =>
            {
                m.Overlay = this;
                if (control != null)
                    control.UpdateMarkerLocalPosition(m);
            };
            Polygons.ItemAdded = p =>
            {
                p.Overlay = this;
                if (control != null)
                    control.UpdatePolygonLocalPosition(p);
            };
            Routes.ItemAdded = r =>
            {
                r.Overlay = this;
                if (control != null)
                    control.UpdateRouteLocalPosition(r);
            };
            Markers.Changed = Polygons.Changed = Routes.Changed = () =>
            {
                if (control != null)
                    control.Redraw();
            };
        }

        public string Id { get; set; }

        public ObservableCollectionThreadSafe<GMapMarker> Markers { get; private set; }
        public ObservableCollectionThreadSafe<GMapPolygon> Polygons { get; private set; }
        public ObservableCollectionThreadSafe<GMapRoute> Routes { get; private set; }

        /// <summary>The map control that the overlay is on (set when it is added to the control's Overlays).</summary>
        public GMapControl Control
        {
            get { return control; }
            internal set
            {
                control = value;
                if (control != null)
                {
                    control.UpdateOverlayLocalPositions(this);
                    control.Redraw();
                }
            }
        }

        public bool IsVisibile
        {
            get { return isVisibile; }
            set
            {
                isVisibile = value;
                if (control != null)
                {
                    if (value)
                        control.UpdateOverlayLocalPositions(this);
                    control.Redraw();
                }
            }
        }

        /// <summary>Removes every marker, polygon and route.</summary>
        public void Clear()
        {
            Markers.Clear();
            Routes.Clear();
            Polygons.Clear();
        }

        public virtual void Dispose()
        {
            Clear();
        }
    }
}
