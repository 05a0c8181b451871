/*
 * Fetches book basic info from the integrated remote service: a client comes from the inherited
 * GetIntegratedServiceClient, one request is made, the client is closed and the data contract is
 * returned.
 */
using System.Runtime.CompilerServices;
using KingOfWordMemory.DataContract;
using KingOfWordMemory.Domain;
using KingOfWordMemory.Domain.Integrated;
using KingOfWordMemory.Domain.Integrated.Entity;
using KingOfWordMemory.Res;
using KingOfWordMemory.Business.IntegratedClient.IntegratedServiceReference;

namespace KingOfWordMemory.Business.Service
{
    /// <summary>
    /// do many service business in this class
    /// </summary>
    public partial class ServiceBiz : ServiceBizBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BookBasicInfoResult GetBookBasicInfoResult()
        {
            IntegratedServiceClient client = GetIntegratedServiceClient();
            BookBasicInfoResult result = client.GetBookBasicInfoResult();
            // Close runs only after the reply has arrived, so the result is already held locally
            // when the channel shuts.
            client.Close();
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ServiceBiz() { }

        /// <summary>
        /// 服务业务上下文（ServiceBizContext）创建它；上下文之间经 BC 互通，无需另存
        /// </summary>
        public ServiceBiz(ServiceBizContext serviceBizContext) : this() { }
    }
}
