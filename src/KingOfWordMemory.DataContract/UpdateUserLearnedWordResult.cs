using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    /// <summary>
    /// 更新戴学习词汇数据时的返回结果
    /// </summary>
    [DataContract]
    public class UpdateUserLearnedWordResult : ResultBase
    {

    }
}
