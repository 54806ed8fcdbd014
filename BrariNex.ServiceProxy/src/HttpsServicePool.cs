/*
 * Keeps one lazily created pool per contract type T that builds and caches WCF channels to a
 * service URI. Four appSettings flags are read once at type initialization. They decide whether
 * endpoints come from the config file, whether certificate message security is used, and whether a
 * GZip custom binding replaces WSHttpBinding. Callers set InterfaceUri, then read SeiviceClient,
 * which returns the cached channel for that URI and rebuilds it through CreateChannel when it or
 * the shared factory is closed or faulted. CreateNewChannel instead builds an uncached channel
 * wrapped in a ChannelManager<T> for one-off use and disposal.
 */
using System;
using System.Collections.Concurrent;
using System.Configuration;
using System.Net;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using System.Xml;
using BrariNex.GZipEncoder;


namespace BrariNex.ServiceProxy
{
    internal class HttpsServicePool<T>
    {
        /// <summary>
        /// Static fields exist per closed generic type, so each contract T gets its own pool;
        /// volatile plus the second null check inside the lock keeps two threads from both
        /// constructing one.
        /// </summary>
        private static volatile HttpsServicePool<T> _instance = null;
        private static readonly object _locker = new object();

        public static HttpsServicePool<T> Instance
        {
            get
            {
                if(_instance == null)
                {
                    lock(_locker)
                    {
                        if(_instance == null)
                        {
                            _instance = new HttpsServicePool<T>();
                        }
                    }
                }
                return _instance;
            }
        }

        #region 变量
        /// <summary>
        /// Cached channels are keyed by InterfaceUri; a ConcurrentDictionary rejects a null key, so
        /// InterfaceUri must not be null when a channel is fetched.
        /// </summary>
        private ConcurrentDictionary<string,T> _dicChannel = new ConcurrentDictionary<string,T>();
        private string _interfaceUri = string.Empty;
        private Binding _binding; //绑定类
        private WSHttpBinding _wsbinding;
        private CustomBinding _custombinding;
        /// <summary>
        /// Static initializers run in textual order before the constructor: _isCertificate must
        /// stay above _certificateFindValue, which reads it. A throw from GetClientCertFindValue
        /// here surfaces as TypeInitializationException on first use of the type.
        /// </summary>
        private static bool _isConfig = IsConfig();
        private static bool _isCertificate = IsCertificate();
        private static string _certificateFindValue = _isCertificate ? GetClientCertFindValue() : null;
        private static bool _isCompress = IsCompress();
        /// <summary>
        /// A single factory serves the whole pool; CreateChannel replaces it, so the state check in
        /// SeiviceClient always looks at the most recently built factory.
        /// </summary>
        private ChannelFactory<T> _factoryManager; //通道工厂类
        private T _channel;//服务通道
        #endregion

        #region 私有方法
        /// <summary>
        /// Compression wins over the config flag when choosing _binding. Config mode without
        /// compression leaves _binding null, which works because CreateChannel then builds from the
        /// named config endpoint and never reads _binding.
        /// </summary>
        private HttpsServicePool()
        {
            //初始化绑定类
            if(_isCompress)
            {
                this._binding = SetCustomBinding();
            }
            else if(!_isConfig) //从配置文件取终结点时不用代码中的绑定(Mono 的 WCF 建不了这个 WSHttpBinding)
            {
                this._binding = SetWSHttpBinding();
            }
        }

        /// <summary>
        /// 设置传输绑定
        /// </summary>
        /// <returns></returns>
        private WSHttpBinding SetWSHttpBinding()
        {
            // Caches the binding so repeated calls return the same instance; CreateNewChannel
            // bypasses this and builds a fresh one every time.
            if(this._wsbinding == null)
            {
                this._wsbinding = CreateWSHttpBinding();
            }
            return this._wsbinding;
        }

        /// <summary>
        /// 创建WS绑定
        /// </summary>
        /// <returns></returns>
        private WSHttpBinding CreateWSHttpBinding()
        {
            // Message size and reader quotas are raised to int.MaxValue so that large payloads and
            // deep XML are not rejected by the default limits.
            var binding = new WSHttpBinding
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferPoolSize = 6553500,
            };
            binding.ReliableSession = new OptionalReliableSession() { Enabled = true };
            binding.ReaderQuotas = new XmlDictionaryReaderQuotas()
            {
                MaxDepth = int.MaxValue,
                MaxStringContentLength = int.MaxValue,
                MaxArrayLength = int.MaxValue,
                MaxBytesPerRead = int.MaxValue,
                MaxNameTableCharCount = int.MaxValue
            };
            binding.ReceiveTimeout = new TimeSpan(0,5,0);
            binding.SendTimeout = new TimeSpan(0,5,0);
            // No security by default; with isCertificate the client authenticates with a
            // certificate at message level, with a security context kept for the session and the
            // service credential negotiated rather than configured up front.
            var securityMode = new WSHttpSecurity() { Mode = SecurityMode.None };
            if(_isCertificate)
            {
                securityMode = new WSHttpSecurity() { Mode = SecurityMode.Message };
                securityMode.Message = new NonDualMessageSecurityOverHttp()
                {
                    ClientCredentialType = MessageCredentialType.Certificate,
                    EstablishSecurityContext = true,
                    NegotiateServiceCredential = true,
                };
            }
            binding.Security = securityMode;
            return binding;
        }

        /// <summary>
        /// 设置自定义绑定
        /// </summary>
        /// <returns></returns>
        private CustomBinding SetCustomBinding()
        {
            if(this._custombinding == null)
            {
                this._custombinding = CreateCustomBinding();
            }
            return this._custombinding;
        }

        /// <summary>
        /// 创建自定义绑定
        /// </summary>
        /// <returns></returns>
        private CustomBinding CreateCustomBinding()
        {
            // Element order matters in a CustomBinding: protocol elements (reliable session,
            // security) come first, then the message encoder, and the transport must be last.
            var customBinding = new CustomBinding();
            customBinding.ReceiveTimeout = new TimeSpan(0,5,0);
            customBinding.SendTimeout = new TimeSpan(0,5,0);
            customBinding.Elements.Add(new ReliableSessionBindingElement()
            {
                FlowControlEnabled = true,
                MaxPendingChannels = 10,
                MaxTransferWindowSize = 10
            });
            if(_isCertificate)
            {
                //专门用于证书安全认证.
                var security = SecurityBindingElement.CreateAnonymousForCertificateBindingElement();//默认的方式就是用证书来进行验证.
                // Lets client and service clocks differ by up to 59 minutes before message
                // timestamps are rejected.
                security.LocalClientSettings.MaxClockSkew = new TimeSpan(0,59,0);
                security.LocalServiceSettings.MaxClockSkew = new TimeSpan(0,59,0);
                customBinding.Elements.Add(security);
            }
            if(_isCompress)
            {
                //GZipMessageEncodingBindingElement 的作用是gzip压缩
                customBinding.Elements.Add(new GZipMessageEncodingBindingElement());
            }
            else
            {
                customBinding.Elements.Add(new TextMessageEncodingBindingElement()
                {
                    MaxReadPoolSize = int.MaxValue,
                    MaxWritePoolSize = int.MaxValue
                });
            }
            // HTTP authentication stays anonymous, so any caller authentication comes from the
            // security element added above when certificates are enabled.
            customBinding.Elements.Add(new HttpTransportBindingElement()
            {
                HostNameComparisonMode = HostNameComparisonMode.StrongWildcard,
                ManualAddressing = false,
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferPoolSize = 6553500,
                MaxBufferSize = int.MaxValue,
                AuthenticationScheme = AuthenticationSchemes.Anonymous,
                BypassProxyOnLocal = false,
                UseDefaultWebProxy = true,
                Realm = "BelviVioServer"//服务器端的名称
            });
            return customBinding;
        }
        #endregion

        #region 内部属性
        public string InterfaceUri
        {
            get { return this._interfaceUri; }
            set { this._interfaceUri = value; }
        }
        #endregion

        /// <summary>
        /// 获取服务通道
        /// </summary>
        internal T SeiviceClient
        {
            // InitServiceChannel first ensures a channel exists for the current URI, and creating
            // one also creates the factory, so _factoryManager is set before the state check. A
            // Closed or Faulted channel or factory cannot be reused: after a network fault the
            // channel reports Faulted, and the next read rebuilds both and returns the new
            // channel.
            get
            {
                this._channel = InitServiceChannel();
                var serviceColl = this._channel as ICommunicationObject;
                if(serviceColl.State == CommunicationState.Faulted ||
                     serviceColl.State == CommunicationState.Closed ||
                      this._factoryManager.State == CommunicationState.Closed ||
                       this._factoryManager.State == CommunicationState.Faulted)
                {
                    CreateChannel();
                }
                return this._channel;
            }
        }

        /// <summary>
        /// 创建新的通道
        /// </summary>
        /// <returns></returns>
        internal ChannelManager<T> CreateNewChannel()
        {
            // Builds a new binding on each call, ignores the isConfig flag and always uses
            // InterfaceUri. The result is not put in the dictionary, so the caller owns it through
            // the returned ChannelManager<T>.
            Binding binding = null;
            EndpointAddress endPoint = null;
            if(_isCompress) { binding = CreateCustomBinding(); } else { binding = CreateWSHttpBinding(); }
            if(string.IsNullOrWhiteSpace(this._interfaceUri)) { throw new Exception("没有配置中台服务地址"); }
            var uri = new Uri(this._interfaceUri);
            // With certificates, the endpoint identity must match what the service presents: an
            // X509 identity from X509CertFacotry.CreateServer for the custom binding, a DNS
            // identity for WSHttpBinding.
            if(_isCertificate)
            {
                if(binding is CustomBinding)
                {
                    //客户端放证书
                    endPoint = new EndpointAddress(uri,EndpointIdentity.CreateX509CertificateIdentity(X509CertFacotry.CreateServer()));
                }
                else
                {
                    //客户端放证书 服务端放JJTongServer
                    endPoint = new EndpointAddress(uri,EndpointIdentity.CreateDnsIdentity("BelviVioServer"));
                }
            }
            else
            {
                endPoint = new EndpointAddress(uri);
            }
            return ClientServiceFactory<T>.Instance.CreateChannel(binding,endPoint);
        }

        /// <summary>
        /// 创建服务通道
        /// </summary>
        private void CreateChannel()
        {
            if(_isConfig)
            {
                // Config mode looks up a client endpoint by name; for a contract type named
                // IOrderService this is WSHttpBinding_IOrderService, which must exist in the
                // configuration file or the ChannelFactory constructor throws.
                var endpointConfigurationName = string.Format("WSHttpBinding_{0}",typeof(T).Name);
                this._factoryManager = new ChannelFactory<T>(endpointConfigurationName);
            }
            else
            {
                this._factoryManager = new ChannelFactory<T>(this._binding,GetEndPointAddress());
                if(_isCertificate)
                {
                    // Credentials are set on the factory before any channel is created, because
                    // the factory takes them when it opens.
                    this._factoryManager.Credentials.ClientCertificate.Certificate = X509CertFacotry.Create();
                    //自主验证.否则服务端证书验证会失败，服务端认证的不是同一个证书
                    this._factoryManager.Credentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.None;
                }
            }
            // Raises MaxItemsInObjectGraph for every operation that carries a
            // DataContractSerializer behavior; this has to happen before CreateChannel below,
            // which opens the factory and applies the behaviors.
            foreach(OperationDescription op in this._factoryManager.Endpoint.Contract.Operations)
            {
                DataContractSerializerOperationBehavior dataContractBehavior = op.Behaviors.Find<DataContractSerializerOperationBehavior>();
                if(dataContractBehavior != null)
                {
                    dataContractBehavior.MaxItemsInObjectGraph = int.MaxValue;
                }
            }
            // The channel itself is wrapped in NoContextChannel<T>, and its transparent proxy is
            // what gets cached and returned, so all calls go through that wrapper.
            this._channel = (T)new NoContextChannel<T>(this._factoryManager.CreateChannel()).GetTransparentProxy(); //Mono: 调用时不带界面线程的同步上下文
            // Indexer assignment adds or replaces the entry, so a rebuilt channel overwrites the
            // dead one under the same URI.
            this._dicChannel[this._interfaceUri] = this._channel;
        }

        /// <summary>
        /// 获取终端点地址
        /// </summary>
        /// <returns></returns>
        private EndpointAddress GetEndPointAddress()
        {
            EndpointAddress addr = null;
            // Outside config mode InterfaceUri must be assigned before the first SeiviceClient
            // read; an unparsable string makes the Uri constructor throw UriFormatException.
            if(string.IsNullOrWhiteSpace(this._interfaceUri)) { throw new Exception("没有配置中台服务地址"); }
            var uri = new Uri(this._interfaceUri);
            if(_isCertificate)
            {
                // Same identity choice as CreateNewChannel, but based on the type of the cached
                // _binding.
                if(this._binding is CustomBinding)
                {
                    //客户端放证书
                    addr = new EndpointAddress(uri,EndpointIdentity.CreateX509CertificateIdentity(X509CertFacotry.CreateServer()));
                }
                else
                {
                    //客户端放证书 服务端放JJTongServer
                    addr = new EndpointAddress(uri,EndpointIdentity.CreateDnsIdentity("BelviVioServer"));
                }
            }
            else
            {
                addr = new EndpointAddress(uri);
            }
            return addr;
        }

        /// <summary>
        /// 初始化服务通道
        /// </summary>
        /// <returns>通道</returns>
        private T InitServiceChannel()
        {
            // Only a missing key triggers creation; an existing but closed or faulted channel is
            // returned unchanged and left to SeiviceClient to replace.
            var key = this._interfaceUri;
            if(!this._dicChannel.ContainsKey(key))
            {
                CreateChannel();
            }
            return this._dicChannel[key];
        }

        #region 配置
        /// <summary>
        /// 获取是否从配置文件获取服务终结点
        /// </summary>
        /// <returns></returns>
        private static bool IsConfig()
        {
            var enabled = false;
            // TryParse yields false when the setting is missing or not a boolean: "true" or "True"
            // gives true, while "1" or "yes" gives false. The other flag readers follow the same
            // rule.
            bool.TryParse(ConfigurationManager.AppSettings["isConfig"],out enabled);
            return enabled;
        }

        /// <summary>
        /// 获取是否启用证书
        /// </summary>
        /// <returns></returns>
        private static bool IsCertificate()
        {
            var enabled = false;
            bool.TryParse(ConfigurationManager.AppSettings["isCertificate"],out enabled);
            return enabled;
        }

        /// <summary>
        /// 获取使用证书标识
        /// </summary>
        /// <returns></returns>
        private static string GetClientCertFindValue()
        {
            var value = ConfigurationManager.AppSettings["CertificateFindValue"];
            // Null and empty values are rejected, but a whitespace-only value passes because
            // IsNullOrEmpty is used.
            if(string.IsNullOrEmpty(value)) { throw new Exception("客户端证书不能为空"); }
            return value;
        }

        /// <summary>
        /// 获取是否启用压缩
        /// </summary>
        /// <returns></returns>
        private static bool IsCompress()
        {
            var enabled = false;
            // When true, this flag outranks isConfig in the constructor's binding choice and
            // selects the custom binding in CreateNewChannel.
            bool.TryParse(ConfigurationManager.AppSettings["isCompress"],out enabled);
            return enabled;
        }
        #endregion
    }
}
