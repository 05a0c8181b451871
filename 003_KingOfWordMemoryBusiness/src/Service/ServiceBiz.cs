using System.Runtime.CompilerServices;
using KingOfWordMemory.DataContract;
using KingOfWordMemory.Domain;
using KingOfWordMemory.Domain.Integrated;
using KingOfWordMemory.Domain.Integrated.Entity;
using KingOfWordMemory.Res;

namespace KingOfWordMemory.Business.Service
{
    /// <summary>
    /// do many service business in this class
    /// </summary>
    public class ServiceBiz : ServiceBizBase
    {
        /// <summary>
        /// The recharge request goes to the remote service, and the result says how it ended.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RechargeResult Recharge(RechargeInfo rechargeInfo) { return null; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RankInfo GetRankInfo(){ return null;}

        /// <summary>
        /// This overload takes a username, while the one above takes none.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RankInfo GetRankInfo(string username) { return null; }

        /// <summary>
        /// The amount is of type decimal, so fractional values are possible.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResultBase ExchangeMemoryCoinToMemoryBean(decimal paymentBlance) { return null; }

        /// <summary>
        /// This is the reverse of the exchange above and takes the same decimal amount type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResultBase ExchangeMemoryBeanToMemoryCoin(decimal paymentBlance) { return null; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ReportWordErrorResult ReportWordError(ErrorReportInfo info) { return null; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UserDynamicResult GetUserDynamics() { return null; }

        /// <summary>
        /// Same name as the service contract, so the result type matches the remote reply.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ServerAppInfosResult GetServerAppInfosResult() { return null; }

        /// <summary>
        /// The return type is the same BookBasicInfoResult that the service contract operation
        /// returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BookBasicInfoResult GetBookBasicInfoResult() { return null; }

        /// <summary>
        /// The username selects which account the validation e-mail is for.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SendValidateEmailResult SendValidateEmail(string username) { return null; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ServiceBiz() { }
    }
}
