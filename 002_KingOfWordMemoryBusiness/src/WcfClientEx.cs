using KingOfWordMemory.Business.LoginServiceReference;
using System.ServiceModel;

namespace KingOfWordMemory.Business
{
    public static class WcfClientEx
    {
        public static void AutoClose(this LoginServiceClient client)
        {
            // A client still in Created state never opened a channel, so it is not closed.
            if (client.State != CommunicationState.Created)
            {
                client.Close();
            }
        }
    }
}
