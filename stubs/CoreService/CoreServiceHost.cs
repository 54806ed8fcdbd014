// Stand-in for the core service (ObvaRia.Business.Contract): not the real server. Hosts every service contract
// of the contract assembly over basicHttpBinding at http://127.0.0.1:<port>/<InterfaceName>.
using System;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;
using System.Xml;

namespace CoreService
{
    public static class CoreServiceHost
    {
        private static Type _serviceType;

        /// <summary>
        /// Loads the store from dataFile and opens the host on 127.0.0.1:port (one host per process).
        /// A contract without operations (IMessage, IProtocol: the client never calls them) can't be hosted.
        /// </summary>
        public static ServiceHost Open(int port, string dataFile)
        {
            Type[] contracts = typeof(ObvaRia.Business.Contract.ILogin).Assembly.GetTypes()
                .Where(t => t.IsInterface && t.IsDefined(typeof(ServiceContractAttribute), false) && t.GetMethods().Length > 0).OrderBy(t => t.Name).ToArray();
            Dispatcher.Store = new Store(dataFile);
            if (_serviceType == null)
            {
                MethodInfo[] operations;
                _serviceType = ServiceTypeBuilder.Build(contracts, out operations);
                Dispatcher.Operations = operations;
            }

            // Mono's WCF keeps one thread-pool thread waiting per endpoint: leave room for them and the calls
            int workers, ports;
            ThreadPool.GetMinThreads(out workers, out ports);
            ThreadPool.SetMinThreads(Math.Max(workers, 4 * contracts.Length), Math.Max(ports, 4 * contracts.Length));

            ServiceHost host = new ServiceHost(_serviceType, new Uri(string.Format("http://127.0.0.1:{0}/", port)));
            BasicHttpBinding binding = new BasicHttpBinding
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max,
                SendTimeout = TimeSpan.FromMinutes(5),
                ReceiveTimeout = TimeSpan.FromMinutes(5)
            };
            foreach (Type contract in contracts)
            {
                ServiceEndpoint endpoint = host.AddServiceEndpoint(contract, binding, contract.Name);
                foreach (OperationDescription operation in endpoint.Contract.Operations)
                {
                    DataContractSerializerOperationBehavior serializer = operation.Behaviors.Find<DataContractSerializerOperationBehavior>();
                    if (serializer != null)
                    {
                        serializer.MaxItemsInObjectGraph = int.MaxValue;
                    }
                }
            }
            ServiceDebugBehavior debug = host.Description.Behaviors.Find<ServiceDebugBehavior>();
            if (debug == null)
            {
                debug = new ServiceDebugBehavior();
                host.Description.Behaviors.Add(debug);
            }
            debug.IncludeExceptionDetailInFaults = true;
            host.Open();
            return host;
        }
    }
}
