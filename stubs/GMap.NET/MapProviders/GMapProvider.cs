// Stands in for GMap.NET: map providers. No tile server can be reached here, so every provider keeps
// its name and ids and takes its tiles from the local tile source (see Internals/LocalTileSource.cs).
using System;
using System.Net;
using GMap.NET.Internals;
using GMap.NET.Projections;

namespace GMap.NET
{
    public enum LanguageType
    {
        English,
        ChineseSimplified,
        ChineseTraditional,
        Korean,
    }

    /// <summary>Looks places up by name.</summary>
    public interface GeocodingProvider
    {
        GeoCoderStatusCode GetPoint(string keywords, out PointLatLng point);
    }
}

namespace GMap.NET.MapProviders
{
    public abstract class GMapProvider
    {
        /// <summary>Language asked of the tile servers; kept for the callers, the local tiles have no text to translate.</summary>
        public static LanguageType Language = LanguageType.ChineseSimplified;

        /// <summary>Proxy for the tile servers; kept for the callers, the local tile source needs none.</summary>
        public static IWebProxy WebProxy;

        protected GMapProvider(string name, int dbId, Guid id)
        {
            Name = name;
            DbId = dbId;
            Id = id;
        }

        public string Name { get; private set; }

        /// <summary>Key of this provider's tiles in the tile cache and in .gmdb files.</summary>
        public int DbId { get; private set; }

        public Guid Id { get; private set; }

        public MercatorProjection Projection { get { return MercatorProjection.Instance; } }

        /// <summary>Satellite and hybrid sources get darker generated tiles than road maps.</summary>
        internal virtual bool IsImagery { get { return false; } }

        /// <summary>The tile's image bytes (PNG or JPEG) from the local tile source.</summary>
        public virtual byte[] GetTileImage(GPoint pos, int zoom)
        {
            return LocalTileSource.GetTile(this, pos, zoom);
        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>A fixed id made from the provider's name.</summary>
        protected static Guid NameGuid(string name)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
                return new Guid(md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(name)));
        }
    }

    /// <summary>One provider class per name the callers use; each is a singleton.</summary>
    public abstract class NamedMapProvider<T> : GMapProvider where T : NamedMapProvider<T>, new()
    {
        public static readonly T Instance = new T();

        protected NamedMapProvider(string name, int dbId, bool imagery)
            : base(name, dbId, NameGuid(name))
        {
            isImagery = imagery;
        }

        private readonly bool isImagery;

        internal override bool IsImagery { get { return isImagery; } }
    }

    public class BingMapProvider : NamedMapProvider<BingMapProvider>
    { public BingMapProvider() : base("BingMap", 1, false) { } }

    public class BingSatelliteMapProvider : NamedMapProvider<BingSatelliteMapProvider>
    { public BingSatelliteMapProvider() : base("BingSatelliteMap", 2, true) { } }

    public class BingHybridMapProvider : NamedMapProvider<BingHybridMapProvider>
    { public BingHybridMapProvider() : base("BingHybridMap", 3, true) { } }

    public class GoogleMapProvider : NamedMapProvider<GoogleMapProvider>
    { public GoogleMapProvider() : base("GoogleMap", 4, false) { } }

    public class GoogleSatelliteMapProvider : NamedMapProvider<GoogleSatelliteMapProvider>
    { public GoogleSatelliteMapProvider() : base("GoogleSatelliteMap", 5, true) { } }

    public class GoogleHybridMapProvider : NamedMapProvider<GoogleHybridMapProvider>
    { public GoogleHybridMapProvider() : base("GoogleHybridMap", 6, true) { } }

    public class GoogleTerrainMapProvider : NamedMapProvider<GoogleTerrainMapProvider>
    { public GoogleTerrainMapProvider() : base("GoogleTerrainMap", 7, false) { } }

    public class GoogleChinaMapProvider : NamedMapProvider<GoogleChinaMapProvider>
    { public GoogleChinaMapProvider() : base("GoogleChinaMap", 8, false) { } }

    public class GoogleChinaSatelliteMapProvider : NamedMapProvider<GoogleChinaSatelliteMapProvider>
    { public GoogleChinaSatelliteMapProvider() : base("GoogleChinaSatelliteMap", 9, true) { } }

    public class GoogleChinaHybridMapProvider : NamedMapProvider<GoogleChinaHybridMapProvider>
    { public GoogleChinaHybridMapProvider() : base("GoogleChinaHybridMap", 10, true) { } }

    public class GoogleChinaTerrainMapProvider : NamedMapProvider<GoogleChinaTerrainMapProvider>
    { public GoogleChinaTerrainMapProvider() : base("GoogleChinaTerrainMap", 11, false) { } }

    public class GoogleKoreaMapProvider : NamedMapProvider<GoogleKoreaMapProvider>
    { public GoogleKoreaMapProvider() : base("GoogleKoreaMap", 12, false) { } }

    public class GoogleKoreaSatelliteMapProvider : NamedMapProvider<GoogleKoreaSatelliteMapProvider>
    { public GoogleKoreaSatelliteMapProvider() : base("GoogleKoreaSatelliteMap", 13, true) { } }

    public class GoogleKoreaHybridMapProvider : NamedMapProvider<GoogleKoreaHybridMapProvider>
    { public GoogleKoreaHybridMapProvider() : base("GoogleKoreaHybridMap", 14, true) { } }

    public class BaiduMapProvider : NamedMapProvider<BaiduMapProvider>
    { public BaiduMapProvider() : base("BaiduMap", 15, false) { } }

    public class TdtVectorMapProvider : NamedMapProvider<TdtVectorMapProvider>
    { public TdtVectorMapProvider() : base("TdtMap", 16, false) { } }

    public class TdtImageMapProvider : NamedMapProvider<TdtImageMapProvider>
    { public TdtImageMapProvider() : base("TdtSatelliteMap", 17, true) { } }

    public class WikiMapiaMapProvider : NamedMapProvider<WikiMapiaMapProvider>
    { public WikiMapiaMapProvider() : base("WikiMapiaMap", 18, false) { } }

    /// <summary>The road map that also answers place names, from the local list of places.</summary>
    public class OpenStreetMapProvider : NamedMapProvider<OpenStreetMapProvider>, GeocodingProvider
    {
        public OpenStreetMapProvider() : base("OpenStreetMap", 19, false) { }

        public GeoCoderStatusCode GetPoint(string keywords, out PointLatLng point)
        {
            return Places.Find(keywords, out point);
        }
    }

    public static class GMapProviders
    {
        public static readonly OpenStreetMapProvider OpenStreetMap = OpenStreetMapProvider.Instance;
    }
}
