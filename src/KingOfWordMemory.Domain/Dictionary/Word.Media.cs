using System.IO;
using KingOfWordMemory.Domain.LocalBook;

namespace KingOfWordMemory.Domain.Dictionary
{
    /// <summary>
    /// 单词的发音、动画：由 AudioAddress、FlashAddress 得出，下载后存在记忆文件夹下（不是数据库的列）
    /// </summary>
    public partial class Word
    {
        private AudioInfo _AudioInfo;
        private FlashInfo _FlashInfo;

        /// <summary>
        /// 发音（首次读取时由 AudioAddress 生成）
        /// </summary>
        public AudioInfo AudioInfo
        {
            get
            {
                // Built once. A later change to AudioAddress shows only as Valid being false until
                // RefreshAudioInfo runs.
                if (_AudioInfo == null)
                {
                    RefreshAudioInfo();
                }

                return _AudioInfo;
            }
        }

        /// <summary>
        /// 动画；没有 FlashAddress 时为 null
        /// </summary>
        public FlashInfo FlashInfo
        {
            get
            {
                // Null also stands for "no FlashAddress", so with no address this rebuilds on
                // every read and stays null.
                if (_FlashInfo == null)
                {
                    RefreshFlashInfo();
                }

                return _FlashInfo;
            }
        }

        /// <summary>
        /// 发音、动画信息是否与单词现在的地址相符；地址改过后为 false，需 RefreshAudioInfo、RefreshFlashInfo
        /// </summary>
        public bool Valid
        {
            get
            {
                // Reading AudioInfo and FlashInfo here creates them if needed. The "|" must match
                // what the Refresh methods append.
                return AudioInfo.HttpPath == AudioAddress + "|"
                    && (FlashInfo == null ? string.IsNullOrEmpty(FlashAddress) : FlashInfo.HttpPath == FlashAddress + "|");
            }
        }

        public void RefreshAudioInfo()
        {
            // FilePath is relative. WordName "apple" gives Audio\apple.mp3.
            _AudioInfo = new AudioInfo { HttpPath = AudioAddress + "|", FilePath = Path.Combine("Audio", WordName + ".mp3") };
        }

        public void RefreshFlashInfo()
        {
            _FlashInfo = string.IsNullOrEmpty(FlashAddress) ? null : new FlashInfo { HttpPath = FlashAddress + "|", FilePath = Path.Combine("Flash", WordName + ".swf") };
        }
    }
}
