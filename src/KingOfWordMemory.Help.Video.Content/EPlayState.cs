namespace KingOfWordMemory.Help.Video.Content {
    /// <summary>
    /// 动画显示的状态
    /// </summary>
    public enum EPlayState {
        /// <summary>
        /// 未准备好
        /// </summary>
        Ready,
        /// <summary>
        /// 正在进行
        /// </summary>
        Playing,
        /// <summary>
        /// 暂停
        /// </summary>
        Pasue,
        /// <summary>
        /// 停止
        /// </summary>
        Stop,
    }
}
