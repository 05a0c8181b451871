// Stand-in for the integrated service (IIntegratedService) the client's IntegratedServiceReference
// calls: served by the same host beside the login service, at http://127.0.0.1:<port>/IntegratedService,
// answering from the BookBasicInfo of the same data file.
using System;
using KingOfWordMemory.DataContract;
using IIntegratedService = KingOfWordMemory.Business.IntegratedClient.IntegratedServiceReference.IIntegratedService;

namespace KingOfWordMemory.Stubs
{
    public partial class LoginService : IIntegratedService
    {
        /// <summary>
        /// The integrated service's address as AppConfig.WcfServices gives it: without "http://".
        /// </summary>
        private string IntegratedServiceAddress
        {
            get { return new Uri(_address).Authority + "/IntegratedService"; }
        }

        public BookBasicInfoResult GetBookBasicInfoResult()
        {
            return _store.Load().BookBasicInfo ?? new BookBasicInfoResult();
        }
    }
}
