namespace KingOfWordMemory.DataContract
{
    /// <summary>
    /// 更新词汇
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class UpdateWord
    {
    }
}
