using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace KingOfWordMemory.Business.IntegratedClient.IntegratedServiceReference
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName = "IntegratedServiceReference.IIntegratedService")]
    public interface IIntegratedService
    {
        [OperationContractAttribute(Action = "http://tempuri.org/IIntegratedService/GetBookBasicInfoResult", ReplyAction = "http://tempuri.org/IIntegratedService/GetBookBasicInfoResultResponse")]
        KingOfWordMemory.DataContract.BookBasicInfoResult GetBookBasicInfoResult();
    }
}
