namespace KingOfWordMemory.Control.Audio
{
    /// <summary>
    /// 单词发音的播放方式；每种方式的发音放在各自的目录下
    /// </summary>
    public enum VocabularySoundPlayMode
    {
        /// <summary>一般的播放</summary>
        SoundPlayNormal,
        /// <summary>标记单词时播放</summary>
        SoundPlayMarkWord,
        /// <summary>隔秒播放</summary>
        SoundPlaySecond,
        /// <summary>单独播放</summary>
        SoundPlaySolely
    }
}
