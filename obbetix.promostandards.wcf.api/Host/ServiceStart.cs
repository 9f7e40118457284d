using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using obbetix.promostandards.wcf.api.Extension;

namespace obbetix.promostandards.wcf.api.Host
{
    /// <summary>
    /// Opens one WCF service: a ServiceHost with a BasicHttpBinding endpoint at
    /// &lt;base&gt;/&lt;Service&gt;.svc, instances made by the given factory, the Inspector on every
    /// message and the TaskReplyBehavior on every operation.
    /// </summary>
    public class ServiceStart : IServiceBehavior, IInstanceProvider, IDispatchMessageInspector
    {
        private readonly Func<object> create;

        private ServiceStart(Func<object> create)
        {
            this.create = create;
        }

        public static ServiceHost Open<TService, TContract>(Uri baseAddress, Func<TService> create)
        {
            var host = new ServiceHost(typeof(TService), new Uri(baseAddress, typeof(TService).Name + ".svc"));
            // Exact host name matching makes Mono listen on the base address's own host, not on every
            // interface.
            var binding = new BasicHttpBinding { HostNameComparisonMode = HostNameComparisonMode.Exact };
            ServiceEndpoint endpoint = host.AddServiceEndpoint(typeof(TContract), binding, "");
            TaskReplyBehavior.Apply(endpoint.Contract);
            host.Description.Behaviors.Add(new ServiceStart(() => create()));
            host.Open();
            return host;
        }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcher channelDispatcher in serviceHostBase.ChannelDispatchers)
                foreach (EndpointDispatcher endpointDispatcher in channelDispatcher.Endpoints)
                {
                    endpointDispatcher.DispatchRuntime.InstanceProvider = this;
                    endpointDispatcher.DispatchRuntime.MessageInspectors.Add(new Inspector());
                    endpointDispatcher.DispatchRuntime.MessageInspectors.Add(this);
                }
        }

        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters) { }
        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase) { }

        public object GetInstance(InstanceContext instanceContext) => create();
        public object GetInstance(InstanceContext instanceContext, Message message) => create();
        public void ReleaseInstance(InstanceContext instanceContext, object instance) { }

        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext) => null;

        /// <summary>
        /// Mono's HTTP reply writes the body before it asks IsFault, which a reply the Inspector has
        /// rebuilt from a reader can no longer answer then; a buffered copy answers it at any time.
        /// </summary>
        public void BeforeSendReply(ref Message reply, object correlationState)
        {
            reply = reply.CreateBufferedCopy(int.MaxValue).CreateMessage();
        }
    }
}
