// Stands in for GMap.NET: the shared tile manager. It gets tiles as Mode says (tile source, cache, or
// the source with every fetched tile written to the cache), writes the cache on a thread of its own
// (raising OnTileCacheStart / OnTileCacheProgress / OnTileCacheComplete from that thread), and
// exports the cache to, or imports it from, a .gmdb file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using GMap.NET.CacheProviders;
using GMap.NET.Internals;
using GMap.NET.MapProviders;

namespace GMap.NET
{
    public class GMaps : Singleton<GMaps>
    {
        private readonly Queue<CacheTask> cacheQueue = new Queue<CacheTask>();
        private readonly object queueSync = new object();
        private Thread cacheThread;
        private bool cacheBusy;
        private DateTime clearedBeforeUtc = DateTime.MinValue;

        public GMaps()
        {
            Mode = AccessMode.ServerAndCache;
            PrimaryCache = new TileDbCache();
            PrimaryCache.CacheLocation = Settings.CacheFolder.Length > 0 ? Settings.CacheFolder : Settings.BaseFolder;
        }

        public AccessMode Mode { get; set; }

        public TileDbCache PrimaryCache { get; private set; }

        public event TileCacheStart OnTileCacheStart;
        public event TileCacheProgress OnTileCacheProgress;
        public event TileCacheComplete OnTileCacheComplete;

        /// <summary>
        /// The tile's image bytes, or null when there is none: from the cache in CacheOnly mode, from the
        /// tile source otherwise; in ServerAndCache mode a tile not yet cached (or every tile, when
        /// refresh is set) is fetched from the source and queued for the cache.
        /// </summary>
        public byte[] GetTile(GMapProvider provider, GPoint pos, int zoom, bool refresh)
        {
            AccessMode mode = Mode;
            if (mode != AccessMode.ServerOnly && !refresh)
            {
                byte[] cached = PrimaryCache.GetImageFromCache(provider.DbId, pos, zoom);
                if (cached != null || mode == AccessMode.CacheOnly)
                    return cached;
            }
            if (mode == AccessMode.CacheOnly)
                return null;
            byte[] data = provider.GetTileImage(pos, zoom);
            if (data != null && mode == AccessMode.ServerAndCache)
                EnqueueCacheTask(new CacheTask { Type = provider.DbId, Pos = pos, Zoom = zoom, Data = data, FetchedUtc = DateTime.UtcNow });
            return data;
        }

        /// <summary>Blocks until every queued tile is in the cache. Not to be called on a thread that the cache events wait for.</summary>
        public void WaitForCache()
        {
            lock (queueSync)
            {
                while (cacheQueue.Count > 0 || cacheBusy)
                    Monitor.Wait(queueSync);
            }
        }

        /// <summary>Writes the whole cache to a .gmdb file; false when it fails or the cache holds no tile.</summary>
        public bool ExportToGMDB(string file)
        {
            try
            {
                return PrimaryCache.ExportTo(file) > 0;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("ExportToGMDB: " + ex);
                return false;
            }
        }

        /// <summary>Adds the tiles of a .gmdb file to the cache; false when the file can't be read or holds no tile.</summary>
        public bool ImportFromGMDB(string file)
        {
            try
            {
                return PrimaryCache.ImportFrom(file) > 0;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("ImportFromGMDB: " + ex);
                return false;
            }
        }

        /// <summary>
        /// Tiles fetched before a cache clear (and before its date) are dropped rather than written
        /// after it; tiles fetched after the clear are kept, whatever its date.
        /// </summary>
        internal void NoteCacheCleared(DateTime date)
        {
            lock (queueSync)
            {
                DateTime utc = date.ToUniversalTime() < DateTime.UtcNow ? date.ToUniversalTime() : DateTime.UtcNow;
                if (utc > clearedBeforeUtc)
                    clearedBeforeUtc = utc;
            }
        }

        private void EnqueueCacheTask(CacheTask task)
        {
            lock (queueSync)
            {
                cacheQueue.Enqueue(task);
                if (cacheThread == null)
                {
                    cacheThread = new Thread(CacheLoop) { IsBackground = true, Name = "GMap.NET tile cache" };
                    cacheThread.Start();
                }
                Monitor.PulseAll(queueSync);
            }
        }

        private void CacheLoop()
        {
            while (true)
            {
                CacheTask task;
                bool first;
                lock (queueSync)
                {
                    while (cacheQueue.Count == 0)
                        Monitor.Wait(queueSync);
                    first = !cacheBusy;
                    cacheBusy = true;
                }
                if (first)
                    Thread.Sleep(100); // let the tiles of one map pass or prefetch gather into one batch
                lock (queueSync)
                    task = cacheQueue.Dequeue();
                if (first)
                    Raise(() => { if (OnTileCacheStart != null) OnTileCacheStart(); });

                bool stale;
                lock (queueSync)
                    stale = task.FetchedUtc < clearedBeforeUtc;
                if (!stale)
                {
                    try
                    {
                        PrimaryCache.PutImageToCache(task.Data, task.Type, task.Pos, task.Zoom, task.FetchedUtc);
                    }
                    catch (IOException ex)
                    {
                        System.Diagnostics.Debug.WriteLine("tile cache: " + ex.Message);
                    }
                }

                int left;
                lock (queueSync)
                    left = cacheQueue.Count;
                Raise(() => { if (OnTileCacheProgress != null) OnTileCacheProgress(left); });
                if (left == 0)
                {
                    Raise(() => { if (OnTileCacheComplete != null) OnTileCacheComplete(); });
                    lock (queueSync)
                    {
                        if (cacheQueue.Count == 0)
                        {
                            cacheBusy = false;
                            Monitor.PulseAll(queueSync);
                        }
                    }
                }
            }
        }

        /// <summary>A handler's exception must not end the cache thread (and with it the program).</summary>
        private static void Raise(Action a)
        {
            try
            {
                a();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("tile cache event: " + ex);
            }
        }

        private class CacheTask
        {
            public int Type;
            public GPoint Pos;
            public int Zoom;
            public byte[] Data;
            public DateTime FetchedUtc;
        }
    }

    public static class Stuff
    {
        /// <summary>
        /// Whether tiles can be had. No internet is reached here: the host name is not used, and the
        /// answer is whether the local tile source (the TileFolder setting of GMap.NET.ini) is there.
        /// </summary>
        public static bool PingNetwork(string hostNameOrAddress)
        {
            return LocalTileSource.IsAvailable;
        }
    }
}
