/*
 * Declares an endpoint behavior that is also a configuration extension element, but every hook is
 * empty. Applying it changes neither binding parameters nor the client or dispatch runtime.
 */
namespace KingOfWordMemory.Business
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Configuration;
    using System.ServiceModel.Description;
    using System.ServiceModel.Dispatcher;

    public class MyClientBehavior : BehaviorExtensionElement, IEndpointBehavior
    {
        /// <summary>
        /// Returns null, and BehaviorType below also returns null, so configuration gets neither a
        /// behavior instance nor a type from this element.
        /// </summary>
        protected override object CreateBehavior()
        {
            return null;
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }

        public override Type BehaviorType
        {
            get
            {
                return null;
            }
        }
    }
}
