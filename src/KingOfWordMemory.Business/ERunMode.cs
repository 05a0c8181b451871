namespace KingOfWordMemory.Business
{
    /// <summary>
    /// 运行模式：业务通过 WCF 服务访问，或编译在 DLL 中直接运行。
    /// </summary>
    public enum ERunMode
    {
        WCFService,
        CompiledInDLL
    }
}
