// Stand-in for the core service (ObvaRia.Business.Contract): not the real server. Hosts every service contract
// of the contract assembly over basicHttpBinding at http://127.0.0.1:<port>/<InterfaceName>, and answers a GET
// of http://127.0.0.1:<port>/ (the client's network test).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Text;
using System.Threading;
using System.Xml;

namespace CoreService
{
    public sealed class CoreServiceHost : IDisposable
    {
        private static Type _serviceType;

        private readonly List<ServiceHost> _hosts = new List<ServiceHost>();
        private readonly HttpListener _root = new HttpListener();

        /// <summary>
        /// Loads the store from dataFile and opens the hosts on 127.0.0.1:port (one store per process).
        /// Mono's WCF hands every request on a port to the first endpoint of a ServiceHost, so each contract
        /// gets a host of its own. A contract without operations (IMessage, IProtocol: the client never calls
        /// them) can't be hosted.
        /// </summary>
        public static CoreServiceHost Open(int port, string dataFile)
        {
            Type[] contracts = typeof(ObvaRia.Business.Contract.ILogin).Assembly.GetTypes()
                .Where(t => t.IsInterface && t.IsDefined(typeof(ServiceContractAttribute), false) && t.GetMethods().Length > 0)
                .OrderBy(t => t.Name).ToArray();
            Dispatcher.Store = new Store(dataFile);
            if (_serviceType == null)
            {
                MethodInfo[] operations;
                _serviceType = ServiceTypeBuilder.Build(contracts, out operations);
                Dispatcher.Operations = operations;
            }
            // Mono's WCF keeps a thread-pool thread waiting for requests per host: leave room for them and the calls
            int workers, ports;
            ThreadPool.GetMinThreads(out workers, out ports);
            ThreadPool.SetMinThreads(Math.Max(workers, 8 * contracts.Length), Math.Max(ports, 8 * contracts.Length));

            CoreServiceHost service = new CoreServiceHost();
            BasicHttpBinding binding = new BasicHttpBinding
            {
                HostNameComparisonMode = HostNameComparisonMode.Exact, // listen on 127.0.0.1 only
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max,
                SendTimeout = TimeSpan.FromMinutes(5),
                ReceiveTimeout = TimeSpan.FromMinutes(5)
            };
            foreach (Type contract in contracts)
            {
                ServiceHost host = new ServiceHost(_serviceType, new Uri(string.Format("http://127.0.0.1:{0}/{1}", port, contract.Name)));
                ServiceEndpoint endpoint = host.AddServiceEndpoint(contract, binding, string.Empty);
                foreach (OperationDescription operation in endpoint.Contract.Operations)
                {
                    DataContractSerializerOperationBehavior serializer = operation.Behaviors.Find<DataContractSerializerOperationBehavior>();
                    if (serializer != null)
                    {
                        serializer.MaxItemsInObjectGraph = int.MaxValue;
                    }
                }
                host.Description.Behaviors.Find<ServiceDebugBehavior>().IncludeExceptionDetailInFaults = true;
                host.Open();
                service._hosts.Add(host);
            }

            service._root.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            service._root.Start();
            service._root.BeginGetContext(service.AnswerRoot, null);
            return service;
        }

        public IEnumerable<Uri> Addresses
        {
            get { return _hosts.SelectMany(p => p.Description.Endpoints).Select(p => p.Address.Uri); }
        }

        /// <summary>
        /// Any request outside the contracts' addresses: the list of them
        /// </summary>
        private void AnswerRoot(IAsyncResult ar)
        {
            HttpListenerContext context;
            try
            {
                context = _root.EndGetContext(ar);
                _root.BeginGetContext(AnswerRoot, null);
            }
            catch (Exception)
            {
                return;
            }
            byte[] page = Encoding.UTF8.GetBytes("核心服务替身\n" + string.Join("\n", Addresses) + "\n");
            context.Response.ContentType = "text/plain; charset=utf-8";
            context.Response.OutputStream.Write(page, 0, page.Length);
            context.Response.Close();
        }

        public void Dispose()
        {
            _root.Close();
            foreach (ServiceHost host in _hosts)
            {
                host.Abort();
            }
        }
    }
}
