namespace KingOfWordMemory.Config
{
    /// <summary>
    /// 配置信息接口：marks a class whose instances BaseConfigs keeps as settings.
    /// </summary>
    public interface IConfigInfo
    {
    }
}
