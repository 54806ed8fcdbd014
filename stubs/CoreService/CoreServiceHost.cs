// Stand-in for the core service (ObvaRia.Business.Contract): not the real server. Hosts every service contract
// of the contract assembly over basicHttpBinding on 127.0.0.1:<port>; the client calls each at
// http://127.0.0.1:<port>/<InterfaceName>, a GET of http://127.0.0.1:<port>/ answers the service's page.
using System;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml;

namespace CoreService
{
    public static class CoreServiceHost
    {
        private static Type _serviceType;
        private static Type _contract;

        /// <summary>
        /// Loads the store from dataFile and opens the host on 127.0.0.1:port (one store per process).
        /// Mono's WCF hands every request on a port to the first endpoint of a host, so all contracts are one
        /// endpoint at the base address, taking every address below it; the action picks the operation.
        /// A contract without operations (IMessage, IProtocol: the client never calls them) can't be hosted.
        /// </summary>
        public static ServiceHost Open(int port, string dataFile)
        {
            Dispatcher.Store = new Store(dataFile);
            if (_serviceType == null)
            {
                Type[] contracts = typeof(ObvaRia.Business.Contract.ILogin).Assembly.GetTypes()
                    .Where(t => t.IsInterface && t.IsDefined(typeof(ServiceContractAttribute), false) && t.GetMethods().Length > 0)
                    .OrderBy(t => t.Name).ToArray();
                MethodInfo[] operations;
                _serviceType = ServiceTypeBuilder.Build(contracts, out _contract, out operations);
                Dispatcher.Operations = operations;
            }

            ServiceHost host = new ServiceHost(_serviceType, new Uri(string.Format("http://127.0.0.1:{0}/", port)));
            BasicHttpBinding binding = new BasicHttpBinding
            {
                HostNameComparisonMode = HostNameComparisonMode.Exact, // listen on 127.0.0.1 only
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max,
                SendTimeout = TimeSpan.FromMinutes(5),
                ReceiveTimeout = TimeSpan.FromMinutes(5)
            };
            ServiceEndpoint endpoint = host.AddServiceEndpoint(_contract, binding, string.Empty);
            foreach (OperationDescription operation in endpoint.Contract.Operations)
            {
                DataContractSerializerOperationBehavior serializer = operation.Behaviors.Find<DataContractSerializerOperationBehavior>();
                if (serializer != null)
                {
                    serializer.MaxItemsInObjectGraph = int.MaxValue;
                }
            }
            ServiceDebugBehavior debug = host.Description.Behaviors.Find<ServiceDebugBehavior>();
            debug.IncludeExceptionDetailInFaults = true;
            debug.HttpHelpPageEnabled = false;
            host.Open();
            foreach (ChannelDispatcher channel in host.ChannelDispatchers)
            {
                foreach (EndpointDispatcher dispatcher in channel.Endpoints)
                {
                    dispatcher.AddressFilter = new MatchAllMessageFilter();
                }
            }
            return host;
        }
    }
}
