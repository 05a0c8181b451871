using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    /// <summary>
    /// 更新词典学习情况的结果返回对象
    /// </summary>
    [DataContract]
    public class UpdateBookLearnStatusResult : ResultBase
    {
    }
}
