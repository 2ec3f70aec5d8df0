/*
 * Imports placemarks and lines from a KML or KMZ file into the shared static KmlModel lists for
 * display. Both loaders turn the file into KML text, parse it with KmlFile and call build. build
 * converts each coordinate from WGS84 into the datum of the current map type before storing it:
 * BD09 for names containing Baidu, GCJ02 for GoogleChina, unchanged otherwise. Each load appends
 * to what KmlModel already holds, and Clear empties the line lists.
 */
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GARTEMEX;
using GARTEMEX.Utilities;
using GARTEMEX.Controller;
using KmlParse.SharpKml;
using KmlParse.SharpKmz;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GARTEMEX.KMLParse
{
    class SharpKml
    {
        /// <summary>
        /// Map provider name fixed at construction; it is tested with Contains, so it must not be
        /// null and matching is case-sensitive.
        /// </summary>
        private string mapType;
        private KmlFile kmlfile;
        public SharpKml(string type)
        {
            mapType = type;
        }

        /// <summary>
        /// 导入KMZ文件
        /// <param name="filepath">文件路径</param>
        /// </summary>
        public void LadKMZ(string filepath)
        {
            KmzFile kmzfile = KmzFile.Open(filepath);

            // KmzFile pulls the KML document text out of the archive; from here on the path is the
            // same as LadKML.
            string docKml = kmzfile.ReadKml();

            kmlfile = new KmlFile(docKml);
            build();
        }
        /// <summary>
        /// 导入KML文件
        /// <param name="filepath">文件路径</param>
        /// </summary>
        public void LadKML(string filepath)
        {
            string docKml = System.IO.File.ReadAllText(filepath);
            kmlfile = new KmlFile(docKml);
            build();
        }
        /// <summary>
        /// 创建kml地图坐标标记
        /// </summary>
        void build()
        {
            PointLatLng point = new PointLatLng();
            double lat = 0;
            double lng = 0;
            for (int a = 0; a < kmlfile.getMarkerList().Count; a++)
            {
                lat = kmlfile.getMarkerList()[a].lat; lng = kmlfile.getMarkerList()[a].lng;
                // Baidu is tested first, so a name containing both strings uses BD09. Every marker
                // branch passes the lng field first, so all three map types see the same argument
                // order.
                if (mapType.Contains("Baidu"))
                {
                    point = new GARTEMEX.Controller.Model.adsb.PointLatLngAltHdg((GARTEMEX.Utilities.PLLConversion.Convert_WGS84_To_BD09(lng, lat)));
                }
                else if (mapType.Contains("GoogleChina"))
                {
                    point = new GARTEMEX.Controller.Model.adsb.PointLatLngAltHdg((GARTEMEX.Utilities.PLLConversion.Convert_WGS84_To_GCJ02(lng, lat)));
                }
                else
                {
                    point = new GARTEMEX.Controller.Model.adsb.PointLatLngAltHdg(new PointLatLng(lng, lat));
                }
                // Markers go straight to KmlModel.addkmlmarker with a null fourth argument; lines
                // are collected in the lists below instead.
                KmlModel.addkmlmarker(kmlfile.getMarkerList()[a].name, Convert.ToDouble(point.Lng), Convert.ToDouble(point.Lat), null, kmlfile.getMarkerList()[a].type);
            }
            for (int a = 0; a < kmlfile.getLineList().Count; a++)
            {
                List<GARTEMEX.Controller.Model.adsb.PointLatLngAltHdg> linePoint = new List<GARTEMEX.Controller.Model.adsb.PointLatLngAltHdg>();
                for (int b = 0; b < kmlfile.getLineList()[a].linePoint.Count; b++)
                {
                    // Element 0 of each stored point is passed first to the converter and to
                    // PointLatLng in all three branches.
                    lat = kmlfile.getLineList()[a].linePoint[b][0]; lng = kmlfile.getLineList()[a].linePoint[b][1];
                    if (mapType.Contains("Baidu"))
                    {
                        linePoint.Add((new GARTEMEX.Controller.Model.adsb.PointLatLngAltHdg((GARTEMEX.Utilities.PLLConversion.Convert_WGS84_To_BD09(lat, lng)))));
                    }
                    else if (mapType.Contains("GoogleChina"))
                    {
                        linePoint.Add((new GARTEMEX.Controller.Model.adsb.PointLatLngAltHdg((PLLConversion.Convert_WGS84_To_GCJ02(lat, lng)))));
                    }
                    else
                    {
                        linePoint.Add((new GARTEMEX.Controller.Model.adsb.PointLatLngAltHdg(new PointLatLng(lat, lng))));
                    }
                }
                // Color, width and points are appended together so index a refers to the same line
                // in all three lists; Clear empties them together to keep them aligned.
                KmlModel.linecolor.Add(kmlfile.getLineList()[a].color);
                KmlModel.linewidth.Add(kmlfile.getLineList()[a].width);
                KmlModel.linePoints.Add(linePoint);
            }


        }

        /// <summary>
        /// 清除地图上的标记
        /// </summary>
        public void Clear()
        {
            // Only the line lists are reset here; markers added through addkmlmarker are left as
            // they are.
            KmlModel.linecolor.Clear();
            KmlModel.linewidth.Clear();
            KmlModel.linePoints.Clear();
        }
    }
}
