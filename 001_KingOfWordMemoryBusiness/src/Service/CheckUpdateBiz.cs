using KingOfWordMemory.Business;
using KingOfWordMemory.Common.Core;
using KingOfWordMemory.Domain.Entity;
using KingOfWordMemory.Common;
using KingOfWordMemory.Common.Log;
using System.Runtime.Remoting;
using KingOfWordMemory.Business.Service;

namespace KingOfWordMemory.Business.Service
{
    public class CheckUpdateBiz : ServiceBizBase
    {
        /// <summary>
        /// 检查更新，如果有就返回更新
        /// </summary>
        public CheckMainAppHasUpdateResult ChekUpdate()
        {
            // Always returns null, so callers must treat a null result as "no update available".
            return null;
        }

        private CheckMainAppHasUpdateResult CheckMainAppHasUpdate()
        {
            return null;
        }

        /// <summary>
        /// 仅仅检查校对应用程序是否有更新。
        /// </summary>
        /// <returns></returns>
        private bool CheckUpdateAppHasUpdate()
        {
            // Always reports that an update exists, whatever the installed state.
            return true;
        }

        /// <summary>
        /// 校对数据应用程序
        /// </summary>
        public bool RepairUpdateApp()
        {
            // Always reports success; nothing is checked or repaired here.
            return true;
        }
    }
}
