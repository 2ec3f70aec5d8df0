/*
 * Writes two kinds of KML file from a list of PointLine entries: a waypoint file and a
 * track-playback file. CreateWPKML passes each point through the form's PointLatLngDevOffset,
 * writes one named Placemark per point inside a Folder, and then writes one Polygon that joins all
 * the points. Both the waypoints and the Polygon use one shared style. CreatPOSKml writes the raw
 * coordinates as numbered Point placemarks with no shared style or Polygon. Both methods build an
 * XmlDocument in memory, strip the empty namespace declarations, reparse it, and save it to fPath,
 * replacing any existing file.
 */
using GMap.NET;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using GARTEMEX.Download;
using GARTEMEX.UI;

namespace GARTEMEX.KMLParse
{
    /// <summary>
    /// Builds KML files from a list of PointLine entries. Both methods pass every exception on
    /// to the caller, so a caller can tell when no file was written.
    /// </summary>
    class CreateKML
    {
        //创建WPKML文件
        public static void CreateWPKML(FrmMain frmMian, List<GARTEMEX.UI.KControls.PointLine> dataSource, string fPath)
        {
            

            #region 航点路线
            try
            {
                //初始化文档
                XmlDocument myXD = new XmlDocument();
                //声明
                XmlDeclaration declare = myXD.CreateXmlDeclaration("1.0", "UTF-8", null);
                myXD.AppendChild(declare);
                //添加根元素kml
                XmlElement root = myXD.CreateElement("kml", "http://earth.google.com/kml/2.2");
                //关联根元素
                myXD.AppendChild(root);


                //添加节点Document
                XmlNode documentNode = myXD.CreateElement("Document", null);
                // Only this style is defined in the file; its id is matched by the "#fyPolyStyle"
                // URLs in the StyleMap pairs below.
                XmlNode styleNode = myXD.CreateElement("Style");
                XmlAttribute styleAttr = myXD.CreateAttribute("id");
                styleAttr.InnerText = "fyPolyStyle";
                styleNode.Attributes.Append(styleAttr);

                XmlNode lineStyleNode = myXD.CreateElement("LineStyle");
                // KML colors are eight hex digits in alpha, blue, green, red order, not the usual
                // RGB order.
                XmlElement lineStrColor = myXD.CreateElement("color");//十六进制
                lineStrColor.InnerText = "ffff00ff";
                lineStyleNode.AppendChild(lineStrColor);
                XmlElement lineStrWidth = myXD.CreateElement("width");
                lineStrWidth.InnerText = "3";
                lineStyleNode.AppendChild(lineStrWidth);
                styleNode.AppendChild(lineStyleNode);

                XmlNode polyStyleNode = myXD.CreateElement("PolyStyle");
                XmlElement polyStrColor = myXD.CreateElement("color");//十六进制        
                polyStrColor.InnerText = "5500ff00";//绿色透明
                polyStyleNode.AppendChild(polyStrColor);
                styleNode.AppendChild(polyStyleNode);
                documentNode.AppendChild(styleNode);



                // The StyleMap maps both the normal and the highlight state to the same
                // fyPolyStyle, so a placemark looks the same whether or not it is highlighted.
                // Placemarks refer to the map, not to the style directly.
                XmlNode styleMapNode = myXD.CreateElement("StyleMap");
                XmlAttribute styleMapAttr = myXD.CreateAttribute("id");
                styleMapAttr.InnerText = "fyStyleMap";
                styleMapNode.Attributes.Append(styleMapAttr);

                XmlNode pairNodeNLow = myXD.CreateElement("Pair");
                XmlElement styleNLowUrlKey = myXD.CreateElement("key");
                styleNLowUrlKey.InnerText = "normal";
                pairNodeNLow.AppendChild(styleNLowUrlKey);

                XmlElement styleNLowUrl = myXD.CreateElement("styleUrl");
                styleNLowUrl.InnerText = "#fyPolyStyle";
                pairNodeNLow.AppendChild(styleNLowUrl);

                XmlNode pairNodeHigh = myXD.CreateElement("Pair");
                XmlElement styleHighUrlKey = myXD.CreateElement("key");
                styleHighUrlKey.InnerText = "highlight";
                pairNodeHigh.AppendChild(styleHighUrlKey);

                XmlElement styleHighUrl = myXD.CreateElement("styleUrl");
                styleHighUrl.InnerText = "#fyPolyStyle";
                pairNodeHigh.AppendChild(styleHighUrl);

                styleMapNode.AppendChild(pairNodeNLow);
                styleMapNode.AppendChild(pairNodeHigh);
                documentNode.AppendChild(styleMapNode);

                //fol模型
                XmlNode lineStrFolNode = myXD.CreateElement("Folder");
                // An empty list still writes a valid file, with an empty Folder and a Polygon
                // whose coordinates hold only a newline.
                int poinNum = dataSource.Count;
                for (int i = 0; i < poinNum; i++)
                {
                    string lgtude = dataSource[i].Longitude.ToString();
                    string lttude = dataSource[i].Latitude.ToString();
                    // PointLatLng takes latitude first and longitude second, the reverse of the
                    // order KML uses when the coordinate string is built below.
                    PointLatLng clickLla = new PointLatLng(Convert.ToDouble(lttude), Convert.ToDouble(lgtude));
                    PointLatLng devLLa = new PointLatLng();
                    //点偏移坐标系
                    devLLa=frmMian.PointLatLngDevOffset(clickLla);

                    // KML wants "lng,lat,alt" with '.' decimals, so invariant culture keeps a
                    // comma-decimal culture from adding extra commas. For example, an offset point
                    // at lng 114.25, lat 30.5 with Height 100 gives "114.25,30.5,100".
                    string regiontude = devLLa.Lng.ToString(CultureInfo.InvariantCulture) + "," + devLLa.Lat.ToString(CultureInfo.InvariantCulture) + "," + Convert.ToString(dataSource[i].Height, CultureInfo.InvariantCulture).Trim();
                    string strAbility = dataSource[i].IsATO.ToString().Equals("true") ? "absolute" : "absolute";

                    XmlNode itemStrPlace = myXD.CreateElement("Placemark");
                    XmlElement itemName = myXD.CreateElement("name");
                    // Placemark names follow the list index, so the list order gives wp0, wp1, wp2
                    // and so on.
                    string strCount = "wp" + i;
                    itemName.InnerText = strCount;

                    itemStrPlace.AppendChild(itemName);
                    
                    XmlElement itemStyleUrl = myXD.CreateElement("styleUrl");
                    itemStyleUrl.InnerText = "#fyStyleMap";
                    itemStrPlace.AppendChild(itemStyleUrl);

                    XmlNode branchStrPoint = myXD.CreateElement("Point");
                    XmlNode branchStrPointAlt = myXD.CreateElement("altitudeMode");
                    XmlNode branchStrPointCor = myXD.CreateElement("coordinates");

                    branchStrPointAlt.InnerText = strAbility;
                    branchStrPointCor.InnerText = regiontude;

                    branchStrPoint.AppendChild(branchStrPointAlt);
                    branchStrPoint.AppendChild(branchStrPointCor);
                   
                    itemStrPlace.AppendChild(branchStrPoint);
                   
                    lineStrFolNode.AppendChild(itemStrPlace);
                }
                documentNode.AppendChild(lineStrFolNode);
                ////路线
                XmlNode lineStr = myXD.CreateElement("Placemark");
                XmlElement lineCount = myXD.CreateElement("name");
                lineCount.InnerText = "航线";

                lineStr.AppendChild(lineCount);
                
                XmlElement lineStrUrl = myXD.CreateElement("styleUrl");
                lineStrUrl.InnerText = "#fyStyleMap";
                lineStr.AppendChild(lineStrUrl);

                // The route is written as an extruded, tessellated Polygon whose outer ring is the
                // waypoint sequence, with absolute altitudes, rather than as a LineString.
                XmlNode lineStrPoly = myXD.CreateElement("Polygon");

                XmlElement lineStrTessel = myXD.CreateElement("tessellate");
                lineStrTessel.InnerText = "true";
                lineStrPoly.AppendChild(lineStrTessel);

                XmlElement lineStrExtr = myXD.CreateElement("extrude");
                lineStrExtr.InnerText = "true";
                lineStrPoly.AppendChild(lineStrExtr);

                XmlElement lineStrAbility = myXD.CreateElement("altitudeMode");
                lineStrAbility.InnerText = "absolute";
                lineStrPoly.AppendChild(lineStrAbility);

                XmlNode lineStrBount = myXD.CreateElement("outerBoundaryIs");
                XmlNode lineStrRing = myXD.CreateElement("LinearRing");
                XmlNode lineStrCoor = myXD.CreateElement("coordinates");

                string tmpStr = "\n";
                // The offset is worked out again here for each point, so the ring only lines up
                // with the placemarks if PointLatLngDevOffset returns the same result for the same
                // input on both passes.
                for (int i = 0; i < poinNum; i++)
                {
                    string lgtude = dataSource[i].Longitude.ToString();
                    string lttude = dataSource[i].Latitude.ToString(); 
                    PointLatLng clickLla = new PointLatLng(Convert.ToDouble(lttude), Convert.ToDouble(lgtude));
                    PointLatLng devLLa = new PointLatLng();
                    //点偏移坐标系
                    devLLa = frmMian.PointLatLngDevOffset(clickLla);

                    string regiontude = devLLa.Lng.ToString(CultureInfo.InvariantCulture) + "," + devLLa.Lat.ToString(CultureInfo.InvariantCulture) + "," + Convert.ToString(dataSource[i].Height, CultureInfo.InvariantCulture).Trim();
                    
                    // Each tuple is put on its own line after a leading newline; KML accepts any
                    // whitespace between coordinate tuples.
                    tmpStr += regiontude + "\n";
                }
                lineStrCoor.InnerText = tmpStr;

                // The Polygon is attached before its children are filled in; the DOM allows
                // building in either order, because the document is only serialized once root is
                // complete.
                lineStr.AppendChild(lineStrPoly);
                lineStrPoly.AppendChild(lineStrBount);
                lineStrBount.AppendChild(lineStrRing);
                lineStrRing.AppendChild(lineStrCoor);

                documentNode.AppendChild(lineStr);


                // Children created without a namespace sit under a root in the KML namespace, so
                // serializing them would write xmlns="" on Document. The next line removes that
                // text and reparses, so every element takes the root's default namespace.
                root.AppendChild(documentNode);


                //保存
                myXD.LoadXml(myXD.OuterXml.Replace(" xmlns=\"\"", ""));
                // Save overwrites fPath; a failure here, or in the offset call above, reaches the
                // caller through the rethrow.
                myXD.Save(fPath);


            }
            catch (Exception ex)
            {
                throw;
            }
            #endregion
        }
        //POS回放写文件
        public static void CreatPOSKml(List<GARTEMEX.UI.KControls.PointLine> dataSource, string fPath)
        {
            #region 航迹线路
            try
            {
                //初始化文档
                XmlDocument myXD = new XmlDocument();
                //声明
                XmlDeclaration declare = myXD.CreateXmlDeclaration("1.0", "UTF-8", null);
                myXD.AppendChild(declare);
                //添加根元素kml
                XmlElement root = myXD.CreateElement("kml", "http://earth.google.com/kml/2.2");
                //关联根元素
                myXD.AppendChild(root);


                //添加节点Document
                XmlNode documentNode = myXD.CreateElement("Document", null);
                ////路径文件夹节点

                XmlNode lineStrFNode = myXD.CreateElement("Folder");
                // Points are written in list order, and each one becomes its own Placemark in a
                // single Folder.
                int poNum = dataSource.Count;
                for (int i = 0; i < poNum; i++)
                {
                    //线路节点
                    XmlNode lineStrNode = myXD.CreateElement("Style");
                    XmlAttribute styleAttr = myXD.CreateAttribute("id");
                    styleAttr.Value = "yellowLineGreenPoly";
                    lineStrNode.Attributes.Append(styleAttr);

                    XmlNode lineStrBranch = myXD.CreateElement("LineStyle");
                    XmlElement _branch = myXD.CreateElement("color");
                    _branch.InnerText = "ff0000";
                    lineStrBranch.AppendChild(_branch);
                    XmlElement _width = myXD.CreateElement("width");
                    _width.InnerText = "3";
                    lineStrBranch.AppendChild(_width);
                    lineStrNode.AppendChild(lineStrBranch);

                    string lgtudeStr = dataSource[i].Longitude.ToString();
                    string lttudeStr = dataSource[i].Latitude.ToString();
                    // These are the list's raw longitude, latitude and height, with no device
                    // offset, joined with invariant culture. For example, Longitude 114.25,
                    // Latitude 30.5 and Height 100 give "114.25,30.5,100".
                    string regiontude = Convert.ToString(dataSource[i].Longitude, CultureInfo.InvariantCulture) + "," + Convert.ToString(dataSource[i].Latitude, CultureInfo.InvariantCulture) + "," + Convert.ToString(dataSource[i].Height, CultureInfo.InvariantCulture).Trim();
                    string strAbility = dataSource[i].IsATO.ToString().Equals("true") ? "absolute" : "absolute";

                    XmlNode itemStrPlace = myXD.CreateElement("Placemark");
                    XmlElement itemName = myXD.CreateElement("name");
                    // Names are the bare zero-based index, such as "0" and "1", with no "wp"
                    // prefix.
                    string strCount = i + "";
                    itemName.InnerText = strCount;

                    itemStrPlace.AppendChild(itemName);

                    XmlElement itemStyleUrl = myXD.CreateElement("styleUrl");
                    string styleUrl = "#default0";
                    itemStyleUrl.InnerText = styleUrl;
                    itemStrPlace.AppendChild(itemStyleUrl);
                    //线路

                    XmlNode branchStrPoint = myXD.CreateElement("Point");
                    // The Point here gets only a coordinates element and no altitudeMode, unlike
                    // the waypoint file.
                    XmlNode branchStrPointAlt = myXD.CreateElement("coordinates");

                    branchStrPointAlt.InnerText = regiontude;

                    branchStrPoint.AppendChild(branchStrPointAlt);//多个点可以用：0,0,431……处分割
                    itemStrPlace.AppendChild(branchStrPoint);

                    lineStrFNode.AppendChild(itemStrPlace);
                }
                documentNode.AppendChild(lineStrFNode);

                // Saving follows the same path as the waypoint file: the empty xmlns declarations
                // are stripped from the serialized text, the text is reparsed so all elements
                // inherit the KML namespace, and the result is written to fPath.
                root.AppendChild(documentNode);

                //保存
                myXD.LoadXml(myXD.OuterXml.Replace(" xmlns=\"\"", ""));
                myXD.Save(fPath);


            }
            catch (Exception ex)
            {
                throw;
            }
            #endregion

        }



    }
}
