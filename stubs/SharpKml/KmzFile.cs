// Stands in for SharpKml (not served here): the KMZ (zipped KML) reader that GARTEMEX's KMLParse/SharpKml.cs calls.
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace KmlParse.SharpKmz
{
    /// <summary>
    /// A KMZ archive; its main document is doc.kml, or else the first .kml entry.
    /// </summary>
    public class KmzFile
    {
        private readonly byte[] data;

        private KmzFile(byte[] data)
        {
            this.data = data;
        }

        public static KmzFile Open(string path)
        {
            return new KmzFile(File.ReadAllBytes(path));
        }

        /// <summary>
        /// The text of the archive's main KML document, or null when it has none.
        /// </summary>
        public string ReadKml()
        {
            using (ZipArchive zip = new ZipArchive(new MemoryStream(data), ZipArchiveMode.Read))
            {
                ZipArchiveEntry entry = zip.Entries.FirstOrDefault(e => e.FullName.Equals("doc.kml", StringComparison.OrdinalIgnoreCase))
                    ?? zip.Entries.FirstOrDefault(e => e.FullName.EndsWith(".kml", StringComparison.OrdinalIgnoreCase));
                if (entry == null)
                    return null;
                using (StreamReader reader = new StreamReader(entry.Open()))
                    return reader.ReadToEnd();
            }
        }
    }
}
