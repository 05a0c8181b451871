	
namespace KingOfWordMemory.Domain.Entity	
{	
    /// <summary>	
    /// 启动模式	
    /// </summary>	
    public enum EAppStartupMode	
    {	
        /// <summary>	
        /// 普通	
        /// </summary>	
        Normal = 1,	
        /// <summary>	
        /// 悄悄地	
        /// </summary>	
        Cmd = 2	
    }	
}
