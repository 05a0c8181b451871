using System;
using System.ServiceModel;

namespace KingOfWordMemory.Common.Core
{
    public static class WcfClientExtension
    {
        /// <summary>
        /// Never throws: any exception from work is caught and returned, so callers must check
        /// Result. The client is closed after work, or aborted when work or the close fails.
        /// </summary>
        public static WcfRunResult Using<T>(this T client, Action<T> work) where T : ICommunicationObject
        {
            var wcfRunResult = new WcfRunResult();
            try
            {
                work(client);
                client.Close();
                wcfRunResult.Result = true;
            }
            catch (Exception ex)
            {
                client.Abort();
                wcfRunResult.Result = false;
                wcfRunResult.Exception = ex;
            }
            return wcfRunResult;
        }
    }
}
