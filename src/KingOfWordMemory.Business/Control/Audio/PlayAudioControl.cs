using System;
using System.IO;
using System.Windows.Media;

namespace KingOfWordMemory.Control.Audio
{
    /// <summary>
    /// 播放单词的发音
    /// </summary>
    public class PlayAudioControl
    {
        /// <summary>
        /// Kept and reused, so a new word is opened on the same player instead of a second player.
        /// </summary>
        private MediaPlayer _Player;

        /// <summary>
        /// 把已取得的发音 pp.ServerAudioPath 拷到用户自定义目录 pp.CustomAudioPath 并播放；没有发音文件时不播放
        /// </summary>
        public void PlayAudio(PassParameter pp)
        {
            if (!File.Exists(pp.ServerAudioPath))
            {
                return;
            }

            Directory.CreateDirectory(pp.CustomAudioPath);
            string path = Path.GetFullPath(Path.Combine(pp.CustomAudioPath, Path.GetFileName(pp.ServerAudioPath)));
            // Full paths are compared because File.Copy rejects copying a file onto itself, as
            // happens when the audio already sits in CustomAudioPath.
            if (path != Path.GetFullPath(pp.ServerAudioPath))
            {
                File.Copy(pp.ServerAudioPath, path, true);
            }

            _Player = _Player ?? new MediaPlayer();
            _Player.Open(new Uri(path));
            _Player.Play();
        }
    }
}
