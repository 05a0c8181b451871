/*
 * Outcome of a word purchase that inherits the serialized Result and Info and adds Value.
 */
namespace KingOfWordMemory.DataContract
{
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    [DataContract]
    public class BuyWordResult : ResultBase
    {
        /// <summary>
        /// 给用户看的详细说明（客户端填写，不在服务间传送）
        /// </summary>
        public string Value { get; set; }
    }
}
