// Stands in for SharpKml (not served here): the KML reader that GARTEMEX's KMLParse/SharpKml.cs calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace KmlParse.SharpKml
{
    /// <summary>
    /// A point placemark. lat and lng keep the first and second value of the KML coordinate as
    /// written (KML writes longitude first), which is the order KMLParse/SharpKml.cs reads them in.
    /// type numbers the placemark's style: placemarks that share a style share a type.
    /// </summary>
    public class KmlMarker
    {
        public string name;
        public double lat;
        public double lng;
        public int type;
    }

    /// <summary>
    /// A line string or a polygon's outer ring: each entry of linePoint is { latitude, longitude,
    /// altitude }; color and width come from the placemark's LineStyle.
    /// </summary>
    public class KmlLine
    {
        public List<double[]> linePoint = new List<double[]>();
        public Color color = Color.White;
        public double width = 1;
    }

    /// <summary>
    /// A parsed KML document: its point placemarks and its lines, in document order. Elements are
    /// matched by local name, whatever KML namespace (or none) the file uses.
    /// </summary>
    public class KmlFile
    {
        private readonly List<KmlMarker> markers = new List<KmlMarker>();
        private readonly List<KmlLine> lines = new List<KmlLine>();
        private readonly Dictionary<string, XmlElement> styles = new Dictionary<string, XmlElement>();
        private readonly List<string> styleTypes = new List<string>();

        /// <param name="kml">the text of a KML document</param>
        public KmlFile(string kml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(kml);

            foreach (XmlElement style in Descendants(doc.DocumentElement, "Style", "StyleMap"))
                if (style.HasAttribute("id"))
                    styles[style.GetAttribute("id")] = style;

            foreach (XmlElement placemark in Descendants(doc.DocumentElement, "Placemark"))
            {
                string name = Text(placemark, "name");
                foreach (XmlElement point in Descendants(placemark, "Point"))
                {
                    foreach (double[] c in Coordinates(Text(point, "coordinates")))
                        markers.Add(new KmlMarker { name = name, lat = c[0], lng = c[1], type = StyleType(placemark) });
                }
                XmlElement style = StyleOf(placemark);
                XmlElement lineStyle = style == null ? null : Descendants(style, "LineStyle").FirstOrDefault();
                foreach (XmlElement path in Descendants(placemark, "LineString", "LinearRing"))
                {
                    if (path.LocalName == "LinearRing" && (path.ParentNode == null || path.ParentNode.LocalName != "outerBoundaryIs"))
                        continue;
                    KmlLine line = new KmlLine();
                    foreach (double[] c in Coordinates(Text(path, "coordinates")))
                        line.linePoint.Add(new double[] { c[1], c[0], c[2] });
                    if (lineStyle != null)
                    {
                        string color = Text(lineStyle, "color");
                        if (color.Length > 0)
                            line.color = ParseColor(color);
                        double width;
                        if (double.TryParse(Text(lineStyle, "width"), NumberStyles.Float, CultureInfo.InvariantCulture, out width))
                            line.width = width;
                    }
                    lines.Add(line);
                }
            }
        }

        public List<KmlMarker> getMarkerList()
        {
            return markers;
        }

        public List<KmlLine> getLineList()
        {
            return lines;
        }

        private static IEnumerable<XmlElement> Descendants(XmlElement root, params string[] names)
        {
            foreach (XmlNode n in root.GetElementsByTagName("*"))
                if (n is XmlElement && names.Contains(n.LocalName))
                    yield return (XmlElement)n;
        }

        /// <summary>
        /// The trimmed text of the first child element with that local name, or "".
        /// </summary>
        private static string Text(XmlElement node, string name)
        {
            foreach (XmlNode n in node.ChildNodes)
                if (n is XmlElement && n.LocalName == name)
                    return n.InnerText.Trim();
            return "";
        }

        /// <summary>
        /// The placemark's own Style, or the one its styleUrl names (through a StyleMap's normal pair).
        /// </summary>
        private XmlElement StyleOf(XmlElement placemark)
        {
            foreach (XmlNode n in placemark.ChildNodes)
                if (n is XmlElement && n.LocalName == "Style")
                    return (XmlElement)n;
            string url = Text(placemark, "styleUrl").TrimStart('#');
            XmlElement style;
            for (int depth = 0; depth < 4 && styles.TryGetValue(url, out style); depth++)
            {
                if (style.LocalName != "StyleMap")
                    return style;
                url = "";
                foreach (XmlElement pair in Descendants(style, "Pair"))
                    if (Text(pair, "key") == "normal")
                        url = Text(pair, "styleUrl").TrimStart('#');
            }
            return null;
        }

        private int StyleType(XmlElement placemark)
        {
            string key = Text(placemark, "styleUrl");
            int index = styleTypes.IndexOf(key);
            if (index < 0)
            {
                styleTypes.Add(key);
                index = styleTypes.Count - 1;
            }
            return index;
        }

        /// <summary>
        /// The tuples of a coordinates element ("x,y[,z]" separated by white space), as { x, y, z }.
        /// </summary>
        private static IEnumerable<double[]> Coordinates(string text)
        {
            foreach (string tuple in text.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = tuple.Split(',');
                if (parts.Length < 2)
                    continue;
                double[] c = new double[3];
                bool ok = true;
                for (int i = 0; i < parts.Length && i < 3; i++)
                    ok &= double.TryParse(parts[i], NumberStyles.Float, CultureInfo.InvariantCulture, out c[i]);
                if (ok)
                    yield return c;
            }
        }

        /// <summary>
        /// KML colours are aabbggrr in hex.
        /// </summary>
        private static Color ParseColor(string aabbggrr)
        {
            uint v;
            if (!uint.TryParse(aabbggrr.PadLeft(8, 'f'), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out v))
                return Color.White;
            return Color.FromArgb((int)(v >> 24), (int)(v & 0xff), (int)((v >> 8) & 0xff), (int)((v >> 16) & 0xff));
        }
    }
}
