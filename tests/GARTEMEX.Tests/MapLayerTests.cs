using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using GARTEMEX.Command.DataCache;
using GARTEMEX.Controller.Common;
using GARTEMEX.KMLParse;
using GARTEMEX.UI.KControls;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.Utilities;
using Xunit;

namespace GARTEMEX.Tests
{
    public class MapLayerTests
    {
        [Fact]
        public void UtmOfAKnownPointAndBack()
        {
            // On a zone's central meridian the easting is the false easting and the northing is
            // 0.9996 times the meridian arc: 4 984 944.378 m from the equator to 45° N on WGS84.
            PointLatLngAlt p = new PointLatLngAlt(45, 9);
            Assert.Equal(32, p.GetUTMZone());
            double[] en = p.ToUTM();
            Assert.Equal(500000, en[0], 3);
            Assert.Equal(4982950.40, en[1], 2);

            foreach (PointLatLngAlt q in new[] { new PointLatLngAlt(39.9042, 116.4074), new PointLatLngAlt(-33.8688, 151.2093) })
            {
                int zone = q.GetUTMZone();
                double[] xy = q.ToUTM();
                PointLatLngAlt back = new utmpos(xy[0], xy[1], zone).ToLLA();
                Assert.Equal(q.Lat, back.Lat, 9);
                Assert.Equal(q.Lng, back.Lng, 9);
            }
            Assert.Equal(-56, new PointLatLngAlt(-33.8688, 151.2093).GetUTMZone());
        }

        [Fact]
        public void SurveyLinesCoverABlockAtTheGivenSpacingAndAngle()
        {
            // A 600 m x 1000 m block laid out in UTM metres (zone 50), lanes 100 m apart.
            const int zone = 50;
            double e0 = 440000, n0 = 4420000;
            List<PointLatLngAlt> block = new List<PointLatLngAlt>
            {
                new utmpos(e0, n0, zone).ToLLA(), new utmpos(e0 + 600, n0, zone).ToLLA(),
                new utmpos(e0 + 600, n0 + 1000, zone).ToLLA(), new utmpos(e0, n0 + 1000, zone).ToLLA()
            };

            List<PointLatLngAlt> north = Grid.createGrid(block, 120, 100, 0, 0, 0, 0, Grid.StartPosition.BottomLeft, false, 0, 0);
            List<double[]> xy = north.Select(p => p.ToUTM(zone)).ToList();
            Assert.Equal(12, north.Count);
            Assert.All(north, p => Assert.Equal(120, p.Alt));
            for (int lane = 0; lane < 6; lane++)
            {
                double[] s = xy[2 * lane], e = xy[2 * lane + 1];
                Assert.Equal("S", north[2 * lane].Tag);
                Assert.Equal("E", north[2 * lane + 1].Tag);
                // Centred lanes: 50 m margin on both sides, 100 m apart, the full height of the block.
                Assert.Equal(e0 + 50 + 100 * lane, s[0], 3);
                Assert.Equal(s[0], e[0], 3);
                Assert.Equal(1000, Math.Abs(e[1] - s[1]), 3);
                // Flown back and forth, starting at the bottom left.
                Assert.Equal(lane % 2 == 0 ? n0 : n0 + 1000, s[1], 3);
            }

            // At 30° the lanes keep their bearing and their 100 m spacing, and stay in the block.
            List<PointLatLngAlt> slanted = Grid.createGrid(block, 120, 100, 0, 30, 0, 0, Grid.StartPosition.BottomLeft, false, 0, 0);
            xy = slanted.Select(p => p.ToUTM(zone)).ToList();
            Assert.True(slanted.Count >= 12);
            for (int i = 0; i + 1 < xy.Count; i += 2)
            {
                double bearing = Math.Atan2(xy[i + 1][0] - xy[i][0], xy[i + 1][1] - xy[i][1]) * 180 / Math.PI;
                Assert.Equal(30, (bearing + 360) % 180, 6);
                Assert.All(new[] { xy[i], xy[i + 1] }, c => Assert.InRange(c[0], e0 - 1e-6, e0 + 600 + 1e-6));
                Assert.All(new[] { xy[i], xy[i + 1] }, c => Assert.InRange(c[1], n0 - 1e-6, n0 + 1000 + 1e-6));
                if (i + 3 < xy.Count)
                {
                    // Distance between neighbouring lanes, across the lane direction.
                    double across = (xy[i + 2][0] - xy[i][0]) * Math.Cos(Math.PI / 6) - (xy[i + 2][1] - xy[i][1]) * Math.Sin(Math.PI / 6);
                    Assert.Equal(100, across, 6);
                }
            }
        }

        [Fact]
        public void WaypointKmlReadsBackOntoTheSameMapPoints()
        {
            // On a GoogleChina map the points are GCJ-02: CreateKML writes them back in WGS-84 and the
            // KML reader shifts them onto the map again.
            var waypoints = new List<PointLine>
            {
                new PointLine { ID = 1, Latitude = "25.2720198", Longitude = "110.2961940", Height = 390 },
                new PointLine { ID = 2, Latitude = "25.2744798", Longitude = "110.2944777", Height = 400 },
                new PointLine { ID = 3, Latitude = "25.2709931", Longitude = "110.3005523", Height = 390 },
            };
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".kml");
            CreateKML.CreateWPKML(Map("GoogleChinaMap"), waypoints, file);
            var overlay = new GMapOverlay("kml");
            new KmlModel(new GMapControl(), overlay);
            KmlModel.linePoints.Clear();
            KmlModel.linecolor.Clear();
            KmlModel.linewidth.Clear();
            new SharpKml("GoogleChinaMap").LadKML(file);
            File.Delete(file);

            // Each waypoint comes back as a marker, and the route as one line through them all.
            Assert.Equal(3, overlay.Markers.Count);
            Assert.Single(KmlModel.linePoints);
            for (int i = 0; i < 3; i++)
            {
                foreach (PointLatLng p in new[] { overlay.Markers[i].Position, KmlModel.linePoints[0][i] })
                {
                    Assert.Equal(double.Parse(waypoints[i].Latitude), p.Lat, 6);
                    Assert.Equal(double.Parse(waypoints[i].Longitude), p.Lng, 6);
                }
            }
        }

        [Fact]
        public void PlanSavedIsLoadedBackWithItsBlocks()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            DCASFilePath paths = DataCache.KDCASFilePath;
            DataCache.KDCASFilePath = new DCASFilePath { KPathAirLine = folder };
            try
            {
                FrmMain main = Map("BingSatelliteMap");
                var block = new FrmMain.PlanParaModel
                {
                    BlockName = "A1", PlanName = "Rect", Startdirect = 3, RotateAngle = 19.12,
                    Points = new List<PointLatLng> { new PointLatLng(25.2712, 110.2948), new PointLatLng(25.2700, 110.2986), new PointLatLng(25.2728, 110.2997), new PointLatLng(25.2740, 110.2959) },
                    str相机型号 = "ILCE-5100 (20mm)", d旁向重叠率 = 40, d航向重叠率 = 80, d拍摄高程 = 150, d航线高度 = 240, _curDrawType = FrmMain.DrawType.DrawRectNew,
                };
                Assert.True((bool)typeof(FrmMain).GetMethod("SavePlanFileEx", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(main, new object[] { new List<FrmMain.PlanParaModel> { block }, "p.pla" }));

                List<FrmMain.PlanParaModel> plan = null;
                bool loaded = false;
                MainWindowRun.AnswerFileDialog(() => loaded = main.LoadPlanFileEx(out plan), Path.Combine(folder, "p.pla"));
                Assert.True(loaded);
                FrmMain.PlanParaModel back = Assert.Single(plan);
                Assert.Equal(new object[] { "A1", "Rect", 3, 19.12, "ILCE-5100 (20mm)", 40.0, 80.0, 150.0, 240.0, FrmMain.DrawType.DrawRectNew },
                    new object[] { back.BlockName, back.PlanName, back.Startdirect, back.RotateAngle, back.str相机型号, back.d旁向重叠率, back.d航向重叠率, back.d拍摄高程, back.d航线高度, back._curDrawType });
                Assert.Equal(block.Points, back.Points);
            }
            finally
            {
                DataCache.KDCASFilePath = paths;
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ACornerClickedBesideAnEdgeGoesIntoThatEdge()
        {
            // A survey outline whose first edge is a long diagonal; the click lies 5 px above the
            // bottom edge (second edge), and also inside the diagonal's bounding box.
            var map = new GMapControl { Size = new System.Drawing.Size(800, 700), Zoom = 15, Position = new PointLatLng(25.27, 110.29) };
            var corners = new[] { new[] { 100, 100 }, new[] { 500, 500 }, new[] { 100, 500 }, new[] { 50, 300 } }
                .Select(c => map.FromLocalToLatLng(c[0], c[1])).ToList();
            var outline = new GARTEMEX.Controller.Model.PolygonModel(map, corners, new GMapOverlay("polygon"));
            PointLatLng click = map.FromLocalToLatLng(300, 495);

            outline.AddWPToMap(click.Lat, click.Lng, 0);

            // The new corner comes between the bottom edge's ends, not after the first corner.
            Assert.Equal(5, outline.ltPolygonPoints.Count);
            Assert.Equal(new[] { corners[0], corners[1], click, corners[2], corners[3] },
                outline.ltPolygonPoints.Select(p => new PointLatLng(p.Lat, p.Lng)));
        }

        [Fact]
        public void KmlTrackLoadTellsWhetherItLoaded()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".kml");
            var overlay = new GMapOverlay("track");
            MethodInfo load = typeof(PublicMothod).GetMethod("LoadKML");
            try
            {
                foreach (bool good in new[] { true, false })
                {
                    // The second file's last trail entry has no altitude.
                    File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"UTF-8\"?><kml xmlns=\"http://www.opengis.net/kml/2.2\"><Document><Placemark><name>轨迹</name><LineString><coordinates>"
                        + "110.2948,25.2712,100 " + (good ? "110.2986,25.2700,100" : "110.2986,25.2700") + "</coordinates></LineString></Placemark></Document></kml>");
                    object loaded = load.Invoke(new PublicMothod(), new object[] { overlay, file, new GMapControl() });
                    Assert.Equal(good, loaded);
                    Assert.Equal(good ? 1 : 0, overlay.Routes.Count);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void CompletedStripPointMovesWhenDragged()
        {
            var map = new GMapControl { Size = new System.Drawing.Size(800, 700), Zoom = 15, Position = new PointLatLng(25.28, 110.29) };
            var strip = new List<PointLatLng> { new PointLatLng(25.2800, 110.2900), new PointLatLng(25.2850, 110.2950), new PointLatLng(25.2900, 110.2990) };
            var model = new GMap.Controller.Model.GMapPolygonRoundWayAirServiceModel(map, new GMapOverlay("zonal"), strip, 0.0002, 100, 1, 0);
            model.Complete(new GMapOverlay("waypoint"));
            // The route is the strip with a guide point at each end; the strip's second point is dragged.
            Assert.Equal(5, model.ResultPoint.Count);
            var moved = new PointLatLng(25.2860, 110.2940);

            model.ChangePosition(2, moved);

            Assert.Equal(moved, model.completeLinePointList[2].Position);
            Assert.Equal(model.ResultPoint.Where((p, i) => i != 2), model.completeLinePointList.Where((m, i) => i != 2).Select(m => m.Position));
        }

        [Fact]
        public void VtLandingPointsAssignedStayWhereTheyWerePut()
        {
            var fall = new PointLatLngAlt(22.6, 113.9);
            var model = VtLandingModel(fall);

            PointLatLng tangent = fall.newpos(0, 600);
            model.TangentPoint = tangent;
            Assert.InRange(new PointLatLngAlt(model.TangentPoint).GetDistance(tangent), 0, 1);

            // The VT point keeps its 75 m from touchdown; the approach turns toward it, at the same length.
            PointLatLng vt = fall.newpos(90, 75);
            model.VtPoint = vt;
            Assert.InRange(new PointLatLngAlt(model.VtPoint).GetDistance(vt), 0, 1);
            Assert.InRange(new PointLatLngAlt(model.TangentPoint).GetDistance(fall.newpos(90, 600)), 0, 1);
        }

        [Fact]
        public void VtTouchdownMovedTakesItsVtPointAlong()
        {
            string mode = FrmMain.FYMode;
            FrmMain.FYMode = "PANDA3-VT";
            try
            {
                var fall = new PointLatLngAlt(22.6, 113.9);
                var model = VtLandingModel(fall);

                // The touchdown point is typed 300 m further north, as the landing boxes set it.
                PointLatLngAlt moved = fall.newpos(0, 300);
                model.FallPoint = moved;

                // The pattern moves with it: VT point 75 m and tangent point 175 m due west of it.
                Assert.InRange(moved.GetDistance(new PointLatLngAlt(model.VtPoint)), 74, 76);
                Assert.InRange(new PointLatLngAlt(model.VtPoint).GetDistance(moved.newpos(270, 75)), 0, 1);
                Assert.InRange(new PointLatLngAlt(model.TangentPoint).GetDistance(moved.newpos(270, 175)), 0, 1);
            }
            finally
            {
                FrmMain.FYMode = mode;
            }
        }

        /// <summary>A VT landing pattern at the touchdown point on a map of its own: approach due west, 100 m beyond the VT point.</summary>
        private static GARTEMEX.Controller.Model.FallPointModel VtLandingModel(PointLatLngAlt fall)
        {
            var map = new GMapControl { Size = new System.Drawing.Size(800, 700), Zoom = 15, Position = fall };
            var overlay = new GMapOverlay("land");
            map.Overlays.Add(overlay);
            return new GARTEMEX.Controller.Model.FallPointModel(overlay, fall, 270, 100, 50, 1, true);
        }

        /// <summary>
        /// The main window as its map-point conversions see it, on a map of the given source; the
        /// window itself is not built.
        /// </summary>
        private static FrmMain Map(string mapSource)
        {
            var main = (FrmMain)FormatterServices.GetUninitializedObject(typeof(FrmMain));
            GC.SuppressFinalize(main);
            typeof(FrmMain).GetField("_curMapProvider", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main, mapSource);
            return main;
        }
    }
}
