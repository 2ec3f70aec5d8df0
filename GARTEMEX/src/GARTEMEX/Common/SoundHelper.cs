/*
 * Plays a wave stream synchronously through one shared SoundPlayer, but only while IsCanPlay is
 * true.
 */
using System.IO;
using System.Media;


namespace GARTEMEX.Common
{
    public class SoundHelper
    {
        /// <summary>
        /// 播音器
        /// </summary>
        public static SoundPlayer Sound;
        
        /// <summary>
        /// 播放音频
        /// </summary>
        /// <param name="stream"></param>
        public static void Play(System.IO.Stream stream)
        {
            if (IsCanPlay)
            {
                // A new player is created only when the stream differs from the last one, so
                // repeated calls with the same stream reuse it.
                if (Sound == null || Sound.Stream != stream)
                {
                    Sound = new SoundPlayer(stream);
                }
                if (!Sound.IsLoadCompleted)
                {
                    Sound.Load();
                }
                // Rewinding lets the same stream replay from the start; PlaySync blocks the caller
                // until playback ends.
                stream.Position = 0;
                Sound.PlaySync();
            }
        }


        /// <summary>
        /// 是否允许播放
        /// </summary>
        public static bool IsCanPlay = true;
    }
}
