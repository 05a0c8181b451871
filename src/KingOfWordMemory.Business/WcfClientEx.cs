using KingOfWordMemory.Business.LoginServiceReference;
using System.ServiceModel;

namespace KingOfWordMemory.Business
{
    public static class WcfClientEx
    {
        public static void AutoClose(this LoginServiceClient client)
        {
            // A client still in Created state never opened a channel, so it is not closed; a
            // faulted one cannot be closed and is aborted.
            if (client.State == CommunicationState.Faulted)
            {
                client.Abort();
            }
            else if (client.State != CommunicationState.Created)
            {
                client.Close();
            }
        }
    }
}
