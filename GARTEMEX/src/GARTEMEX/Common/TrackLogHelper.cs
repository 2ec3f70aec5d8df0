/*
 * Keeps one shared logger that owns an open binary track file and a matching text file.
 * CreateNewLog closes any current pair before opening a new one named by the time. addLog(byte[])
 * appends already-encoded records. addLog(string) and addActionLog append timestamped lines. Every
 * method that touches the streams takes the same lock. When no log is open, writes are silently
 * dropped. The static Encryption/Decryption pair encodes single bytes or arrays and has no state.
 */
using System;
using System.IO;
using System.Text;

namespace GARTEMEX.Common
{
    /// <summary>
    /// 飞行轨迹日志（.glog）：每条记录为 8 字节时间（1970-01-01 起的微秒数，高字节在前）加一帧原始数据，
    /// 所有字节逐个经过 Encryption（与位置无关，回放时可逐字节或整块 Decryption）。同名 .txt 记录操作和飞控提示文本。
    /// </summary>
    public class TrackLogHelper
    {
        /// <summary>
        /// Lazily created under _instanceLocker, so concurrent first calls share one instance.
        /// </summary>
        private static TrackLogHelper _instance;
        private static readonly object _instanceLocker = new object();

        /// <summary>
        /// Guards both streams, so a write can never interleave with close or reopen.
        /// </summary>
        private readonly object _locker = new object();
        private FileStream _trackStream;
        private StreamWriter _textWriter;

        public static TrackLogHelper getInstance()
        {
            lock (_instanceLocker)
            {
                if (_instance == null) _instance = new TrackLogHelper();
                return _instance;
            }
        }

        /// <summary>
        /// 在 dir 下新建 FYLink 轨迹日志，返回文件路径，失败返回 ""
        /// </summary>
        public string CreateNewFYLinkLog(string dir)
        {
            return CreateNewLog(dir);
        }

        /// <summary>
        /// 在 dir 下新建轨迹日志（从连接窗口连接时），返回文件路径，失败返回 ""
        /// </summary>
        public string CreateNewTorvoToLog(string dir)
        {
            return CreateNewLog(dir);
        }

        /// <summary>
        /// Names have one-second resolution, so two calls in the same second truncate the same
        /// .glog (FileMode.Create) but append to the same .txt.
        /// </summary>
        private string CreateNewLog(string dir)
        {
            lock (_locker)
            {
                try
                {
                    // The nested lock in closeCurLog is re-entrant on the same thread, so calling
                    // it here does not deadlock.
                    closeCurLog();
                    Directory.CreateDirectory(dir);
                    string name = DateTime.Now.ToString("yyyyMMddHHmmss");
                    string path = Path.Combine(dir, name + ".glog");
                    // FileShare.Read lets other readers open the file while it is being written.
                    _trackStream = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.Read);
                    _textWriter = new StreamWriter(Path.Combine(dir, name + ".txt"), true, Encoding.UTF8);
                    return path;
                }
                catch (Exception ex)
                {
                    Helper.LogHelper.Error(typeof(TrackLogHelper), ex);
                    // If the .txt open fails after the .glog opened, this disposes the half-open
                    // pair and leaves both fields null.
                    closeCurLog();
                    return "";
                }
            }
        }

        public void closeCurLog()
        {
            lock (_locker)
            {
                if (_trackStream != null) _trackStream.Dispose();
                if (_textWriter != null) _textWriter.Dispose();
                _trackStream = null;
                _textWriter = null;
            }
        }

        /// <summary>
        /// 写入一条已编码的轨迹记录（时间加一帧数据，已逐字节 Encryption，见 FYLinkData.TrackLogRecord）
        /// </summary>
        public void addLog(byte[] record)
        {
            // The empty-record check happens before taking the lock.
            if (record == null || record.Length == 0) return;
            lock (_locker)
            {
                if (_trackStream == null) return;
                _trackStream.Write(record, 0, record.Length);
                // Each record is flushed at once, so data already written stays on disk if the
                // process stops.
                _trackStream.Flush();
            }
        }

        /// <summary>
        /// 记录飞控的提示文本
        /// </summary>
        public void addLog(string text)
        {
            writeText(text);
        }

        /// <summary>
        /// 记录用户操作
        /// </summary>
        public void addActionLog(string text)
        {
            writeText("【操作】" + text);
        }

        private void writeText(string text)
        {
            lock (_locker)
            {
                if (_textWriter == null) return;
                _textWriter.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + text);
                _textWriter.Flush();
            }
        }

        /// <summary>
        /// 加密一个字节：循环左移 3 位再与 0x5A 异或（与字节位置无关）
        /// </summary>
        public static byte Encryption(byte value)
        {
            // Shifting an int and casting to byte drops the bits beyond the low eight. Example:
            // 0x01 shifts to 0x08, and 0x08 ^ 0x5A gives 0x52.
            return (byte)(((value << 3) | (value >> 5)) ^ 0x5A);
        }

        /// <summary>
        /// 解密一个字节，Encryption 的逆运算
        /// </summary>
        public static byte Decryption(byte value)
        {
            int v = value ^ 0x5A;
            // This reverses that example: 0x52 ^ 0x5A gives 0x08, then 0x08 >> 3 gives 0x01, and
            // 0x08 << 5 (0x100) loses its bits in the byte cast.
            return (byte)((v >> 3) | (v << 5));
        }

        public static byte[] Encryption(byte[] data)
        {
            // A null input gives null, and an empty array gives a new empty array.
            if (data == null) return null;
            byte[] result = new byte[data.Length];
            for (int i = 0; i < data.Length; i++) result[i] = Encryption(data[i]);
            return result;
        }

        public static byte[] Decryption(byte[] data)
        {
            if (data == null) return null;
            byte[] result = new byte[data.Length];
            for (int i = 0; i < data.Length; i++) result[i] = Decryption(data[i]);
            return result;
        }
    }
}
