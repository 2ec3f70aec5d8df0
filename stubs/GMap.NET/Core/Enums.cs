// Stands in for GMap.NET: the enumerations and delegates of the map library that the callers name.
namespace GMap.NET
{
    /// <summary>Where tiles come from: the tile source, the cache, or the source with every tile kept in the cache.</summary>
    public enum AccessMode
    {
        ServerOnly,
        ServerAndCache,
        CacheOnly,
    }

    public enum MouseWheelZoomType
    {
        MousePositionAndCenter,
        MousePositionWithoutCenter,
        ViewCenter,
    }

    public enum GeoCoderStatusCode
    {
        Unknow,
        G_GEO_SUCCESS,
        G_GEO_MISSING_ADDRESS,
        G_GEO_UNKNOWN_ADDRESS,
        G_GEO_SERVER_ERROR,
    }

    public delegate void PositionChanged(PointLatLng point);
    public delegate void TileLoadStart();
    public delegate void TileLoadComplete(long ElapsedMilliseconds);
    public delegate void MapZoomChanged();
    public delegate void MapTypeChanged(MapProviders.GMapProvider type);
    public delegate void TileCacheStart();
    public delegate void TileCacheProgress(int tilesLeft);
    public delegate void TileCacheComplete();
}
