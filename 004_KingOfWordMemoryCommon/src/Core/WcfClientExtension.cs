using System;
using System.ServiceModel;

namespace KingOfWordMemory.Common.Core
{
    public static class WcfClientExtension
    {
        /// <summary>
        /// Never throws: any exception from work is caught and returned, so callers must check
        /// Result.
        /// </summary>
        public static WcfRunResult Using<T>(this T client, Action<T> work) where T : ICommunicationObject
        {
            var wcfRunResult = new WcfRunResult();
            try
            {
                work(client);
                wcfRunResult.Result = true;
            }
            catch (Exception ex)
            {
                wcfRunResult.Result = false;
                wcfRunResult.Exception = ex;
            }
            return wcfRunResult;
        }
    }
}
