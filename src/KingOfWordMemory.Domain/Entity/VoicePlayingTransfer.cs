/*
 * Pairs a word identity with a file path to play. Both are independent settable strings that start
 * null, and setting one never changes the other.
 */
namespace KingOfWordMemory.Domain.Entity
{
    public class VoicePlayingTransfer
    {
        private string _Identity;

        private string _FilePath;

        public string FilePath
        {
            get
            {
                return this._FilePath;
            }
            set
            {
                this._FilePath = value;
            }
        }

        /// <summary>
        /// 单词标识
        /// </summary>
        public string Identity
        {
            get
            {
                return this._Identity;
            }
            set
            {
                this._Identity = value;
            }
        }
    }
}
