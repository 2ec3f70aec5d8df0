// Stands in for GMap.NET: the tile cache, kept in one file of this stand-in's own .gmdb format:
//   "GMDBTILE", int32 version (1), then records: int32 provider DbId, int32 zoom, int64 x, int64 y,
//   int64 time (UTC ticks when the tile was fetched), int32 length, the image bytes.
// Records are appended; a later record of a tile replaces an earlier one. The export files that
// GMaps.ExportToGMDB writes and ImportFromGMDB reads have the same format.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GMap.NET.CacheProviders
{
    public class TileDbCache
    {
        private static readonly byte[] Magic = Encoding.ASCII.GetBytes("GMDBTILE");
        private const int Version = 1;

        private readonly object sync = new object();
        private Dictionary<TileKey, Entry> index;
        private string folder;

        /// <summary>Folder that holds the cache file (TileDB/Data.gmdb).</summary>
        public string CacheLocation
        {
            get { lock (sync) return folder; }
            set
            {
                lock (sync)
                {
                    if (string.Equals(folder, value, StringComparison.Ordinal))
                        return;
                    folder = value;
                    index = null;
                }
            }
        }

        private string FileName
        {
            get { return Path.Combine(Path.Combine(folder, "TileDB"), "Data.gmdb"); }
        }

        internal bool PutImageToCache(byte[] tile, int type, GPoint pos, int zoom, DateTime fetchedUtc)
        {
            lock (sync)
            {
                Dictionary<TileKey, Entry> idx = Index();
                using (FileStream fs = Open(FileMode.OpenOrCreate, FileAccess.ReadWrite))
                {
                    fs.Seek(0, SeekOrigin.End);
                    var key = new TileKey(type, zoom, pos.X, pos.Y);
                    idx[key] = Write(new BinaryWriter(fs), key, fetchedUtc.Ticks, tile);
                }
                return true;
            }
        }

        internal byte[] GetImageFromCache(int type, GPoint pos, int zoom)
        {
            lock (sync)
            {
                Entry e;
                if (!Index().TryGetValue(new TileKey(type, zoom, pos.X, pos.Y), out e))
                    return null;
                using (FileStream fs = Open(FileMode.Open, FileAccess.Read))
                {
                    fs.Seek(e.Offset, SeekOrigin.Begin);
                    byte[] data = new byte[e.Length];
                    int read = 0;
                    while (read < data.Length)
                        read += fs.Read(data, read, data.Length - read);
                    return data;
                }
            }
        }

        /// <summary>Deletes the tiles fetched before the date (of one provider, or of all when type is null); returns how many.</summary>
        public int DeleteOlderThan(DateTime date, int? type)
        {
            if (type == null)
                GMaps.Instance.NoteCacheCleared(date);
            lock (sync)
            {
                long limit = date.ToUniversalTime().Ticks;
                int deleted = 0;
                var kept = new List<KeyValuePair<TileKey, Entry>>();
                foreach (var kv in Index())
                {
                    if (kv.Value.Ticks < limit && (type == null || kv.Key.Type == type.Value))
                        deleted++;
                    else
                        kept.Add(kv);
                }
                if (deleted > 0)
                    Rewrite(kept);
                return deleted;
            }
        }

        /// <summary>Writes every tile of the cache into a new file of the same format; returns how many.</summary>
        internal int ExportTo(string file)
        {
            lock (sync)
            {
                Dictionary<TileKey, Entry> idx = Index();
                using (FileStream src = Open(FileMode.OpenOrCreate, FileAccess.Read))
                using (FileStream dst = new FileStream(file, FileMode.Create, FileAccess.Write))
                {
                    BinaryWriter w = new BinaryWriter(dst);
                    w.Write(Magic);
                    w.Write(Version);
                    foreach (var kv in idx)
                        Write(w, kv.Key, kv.Value.Ticks, ReadAt(src, kv.Value));
                    w.Flush();
                }
                return idx.Count;
            }
        }

        /// <summary>Adds every tile of a file of this format to the cache; returns how many.</summary>
        internal int ImportFrom(string file)
        {
            var tiles = new List<KeyValuePair<TileKey, byte[]>>();
            var times = new List<long>();
            using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                foreach (var r in ReadRecords(fs, true))
                {
                    fs.Seek(r.Value.Offset, SeekOrigin.Begin);
                    tiles.Add(new KeyValuePair<TileKey, byte[]>(r.Key, ReadAt(fs, r.Value)));
                    times.Add(r.Value.Ticks);
                }
            }
            lock (sync)
            {
                Dictionary<TileKey, Entry> idx = Index();
                using (FileStream fs = Open(FileMode.OpenOrCreate, FileAccess.ReadWrite))
                {
                    fs.Seek(0, SeekOrigin.End);
                    BinaryWriter w = new BinaryWriter(fs);
                    for (int i = 0; i < tiles.Count; i++)
                        idx[tiles[i].Key] = Write(w, tiles[i].Key, times[i], tiles[i].Value);
                    w.Flush();
                }
            }
            return tiles.Count;
        }

        private Dictionary<TileKey, Entry> Index()
        {
            if (index != null)
                return index;
            index = new Dictionary<TileKey, Entry>();
            if (File.Exists(FileName))
            {
                using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    foreach (var r in ReadRecords(fs, false))
                        index[r.Key] = r.Value;
                }
            }
            return index;
        }

        private FileStream Open(FileMode mode, FileAccess access)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FileName));
            FileStream fs = new FileStream(FileName, mode, access, FileShare.ReadWrite);
            if (fs.Length == 0 && access != FileAccess.Read)
            {
                BinaryWriter w = new BinaryWriter(fs);
                w.Write(Magic);
                w.Write(Version);
                w.Flush();
            }
            return fs;
        }

        private void Rewrite(List<KeyValuePair<TileKey, Entry>> kept)
        {
            string tmp = FileName + ".tmp";
            var fresh = new Dictionary<TileKey, Entry>();
            using (FileStream src = Open(FileMode.Open, FileAccess.Read))
            using (FileStream dst = new FileStream(tmp, FileMode.Create, FileAccess.Write))
            {
                BinaryWriter w = new BinaryWriter(dst);
                w.Write(Magic);
                w.Write(Version);
                foreach (var kv in kept)
                    fresh[kv.Key] = Write(w, kv.Key, kv.Value.Ticks, ReadAt(src, kv.Value));
                w.Flush();
            }
            File.Delete(FileName);
            File.Move(tmp, FileName);
            index = fresh;
        }

        private static Entry Write(BinaryWriter w, TileKey key, long ticks, byte[] data)
        {
            w.Write(key.Type);
            w.Write(key.Zoom);
            w.Write(key.X);
            w.Write(key.Y);
            w.Write(ticks);
            w.Write(data.Length);
            long offset = w.BaseStream.Position;
            w.Write(data);
            return new Entry { Offset = offset, Length = data.Length, Ticks = ticks };
        }

        private static byte[] ReadAt(FileStream fs, Entry e)
        {
            fs.Seek(e.Offset, SeekOrigin.Begin);
            byte[] data = new byte[e.Length];
            int read = 0;
            while (read < data.Length)
            {
                int n = fs.Read(data, read, data.Length - read);
                if (n <= 0)
                    throw new EndOfStreamException();
                read += n;
            }
            return data;
        }

        /// <summary>The records of a .gmdb stream (the last one of each tile wins); a file of another format throws.</summary>
        private static IEnumerable<KeyValuePair<TileKey, Entry>> ReadRecords(FileStream fs, bool strict)
        {
            var list = new Dictionary<TileKey, Entry>();
            BinaryReader r = new BinaryReader(fs);
            byte[] magic = r.ReadBytes(Magic.Length);
            if (magic.Length < Magic.Length || Encoding.ASCII.GetString(magic) != "GMDBTILE" || r.ReadInt32() != Version)
                throw new InvalidDataException("not a tile database");
            while (fs.Position + 36 <= fs.Length)
            {
                var key = new TileKey(r.ReadInt32(), r.ReadInt32(), r.ReadInt64(), r.ReadInt64());
                long ticks = r.ReadInt64();
                int length = r.ReadInt32();
                if (length < 0 || fs.Position + length > fs.Length)
                {
                    if (strict)
                        throw new InvalidDataException("truncated tile database");
                    break;
                }
                list[key] = new Entry { Offset = fs.Position, Length = length, Ticks = ticks };
                fs.Seek(length, SeekOrigin.Current);
            }
            return list;
        }

        private struct Entry
        {
            public long Offset;
            public int Length;
            public long Ticks;
        }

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
}
