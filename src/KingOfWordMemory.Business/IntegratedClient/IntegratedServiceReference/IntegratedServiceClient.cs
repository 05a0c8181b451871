using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using KingOfWordMemory.DataContract;

namespace KingOfWordMemory.Business.IntegratedClient.IntegratedServiceReference
{
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class IntegratedServiceClient : ClientBase<IIntegratedService>, IIntegratedService
    {
        
        public IntegratedServiceClient()
        {
        }
        
        public IntegratedServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public IntegratedServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public IntegratedServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public IntegratedServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
 

        public BookBasicInfoResult GetBookBasicInfoResult()
        {
            return Channel.GetBookBasicInfoResult();
        }

    }
    
     
}
