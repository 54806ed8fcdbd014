/*
 * Creates WCF channels for contract T and wraps each one in a ChannelManager. The endpoint comes
 * either from the application configuration or from a binding and address supplied by the caller.
 * One shared instance per closed type T is created lazily behind a lock. The parameterless
 * CreateChannel searches the system.serviceModel/client endpoints through
 * GetChannelEndpointElement, trying a fixed series of names derived from T's name, and throws if
 * none match. The remaining methods read configuration sections and pick binding, behavior or
 * endpoint elements by case-insensitive name, optionally falling back to the first entry.
 */
using System;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;

namespace BrariNex.ServiceProxy
{
    public class ClientServiceFactory<T>
    {
        /// <summary>
        /// These prefixes are joined with UNDERLINE and T's name to form the endpoint names tried
        /// by the parameterless CreateChannel, for example NetTcpBinding_IFoo.
        /// </summary>
        private const string BASICHTTPBINDING = "BasicHttpBinding";
        private const string WSHTTPBINDING = "WSHttpBinding";
        private const string NETTCPBINDING = "NetTcpBinding";
        private const string NETMSMQBINDING = "NetMsmqBinding";
        private const string WEBHTTPBINDING = "WebHttpBinding";
        private const string UNDERLINE = "_";

        /// <summary>
        /// volatile ensures that a thread seeing a non-null instance outside the lock also sees it
        /// fully constructed. Static fields of a generic class exist once per closed type, so IFoo
        /// and IBar each get their own factory.
        /// </summary>
        private static volatile ClientServiceFactory<T> _instance = null;
        private static readonly object LOCK = new object();

        public static ClientServiceFactory<T> Instance
        {
            get
            {
                // The outer null test skips locking once the instance exists. The inner test,
                // inside the lock, stops two threads that both saw null from each constructing
                // one.
                if(_instance == null)
                {
                    lock(LOCK)
                    {
                        if(_instance == null)
                        {
                            _instance = new ClientServiceFactory<T>();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// Private, so Instance is the only way to obtain a factory.
        /// </summary>
        private ClientServiceFactory()
        {
        }

        /// <summary>
        /// 创建通道
        /// </summary>
        /// <returns></returns>
        public ChannelManager<T> CreateChannel()
        {
            //约定以下查找顺序
            //以客户端实例名查找
            ChannelEndpointElement endpoint = GetChannelEndpointElement(typeof(T).Name,false);
            // Each name is compared case-insensitively, and the search stops at the first hit. For
            // T named IOrderService the names tried are IOrderService,
            // BasicHttpBinding_IOrderService, WSHttpBinding_IOrderService,
            // NetTcpBinding_IOrderService, NetMsmqBinding_IOrderService and
            // WebHttpBinding_IOrderService. returnDefault is false throughout, so an endpoint with
            // an unrelated name is never picked.
            if(endpoint == null)
            {
                //以 BasicHttpBinding_服务实例名 格式查找
                endpoint = GetChannelEndpointElement(BASICHTTPBINDING + UNDERLINE + typeof(T).Name,false);
            }
            if(endpoint == null)
            {
                //以 WSHttpBinding_服务实例名 格式查找
                endpoint = GetChannelEndpointElement(WSHTTPBINDING + UNDERLINE + typeof(T).Name,false);
            }
            if(endpoint == null)
            {
                //以 NetTcpBinding_服务实例名 格式查找
                endpoint = GetChannelEndpointElement(NETTCPBINDING + UNDERLINE + typeof(T).Name,false);
            }
            if(endpoint == null)
            {
                //以 NetMsmqBinding_服务实例名 格式查找
                endpoint = GetChannelEndpointElement(NETMSMQBINDING + UNDERLINE + typeof(T).Name,false);
            }
            if(endpoint == null)
            {
                //以 WebHttpBinding_服务实例名 格式查找
                endpoint = GetChannelEndpointElement(WEBHTTPBINDING + UNDERLINE + typeof(T).Name,false);
            }
            // Reached when no name matched or when the configuration has no client section; the
            // exception names endpoint.
            if(endpoint == null)
            {
                throw new ArgumentNullException("endpoint");
            }
            // The factory is built from the matched element's own Name rather than from the probe
            // string, so the configuration's exact spelling is used. The factory is local, and the
            // returned manager keeps only the channel.
            ChannelFactory<T> factory = new ChannelFactory<T>(endpoint.Name);
            return new ChannelManager<T>(factory.CreateChannel());
        }

        /// <summary>
        /// 创建通道
        /// </summary>
        /// <param name="endpointConfigurationName"></param>
        /// <returns></returns>
        public ChannelManager<T> CreateChannel(string endpointConfigurationName)
        {
            // endpointConfigurationName must name an endpoint in the client section; the
            // ChannelFactory constructor resolves it from configuration.
            ChannelFactory<T> factory = new ChannelFactory<T>(endpointConfigurationName);
            return new ChannelManager<T>(factory.CreateChannel());
        }

        /// <summary>
        /// 创建通道
        /// </summary>
        /// <param name="binding"></param>
        /// <param name="remoteAddress"></param>
        /// <returns></returns>
        public ChannelManager<T> CreateChannel(Binding binding,EndpointAddress remoteAddress)
        {
            // Entirely code-driven, with no configuration lookup;
            // HttpsServicePool.CreateNewChannel builds its channels through this overload.
            ChannelFactory<T> factory = new ChannelFactory<T>(binding,remoteAddress);
            return new ChannelManager<T>(factory.CreateChannel());
        }

        /// <summary>
        /// 创建通道
        /// </summary>
        /// <param name="endpointConfigurationName"></param>
        /// <param name="remoteAddress"></param>
        /// <returns></returns>
        public ChannelManager<T> CreateChannel(string endpointConfigurationName,EndpointAddress remoteAddress)
        {
            // Takes binding and behaviors from the named configuration endpoint but replaces its
            // address with remoteAddress.
            ChannelFactory<T> factory = new ChannelFactory<T>(endpointConfigurationName,remoteAddress);
            return new ChannelManager<T>(factory.CreateChannel());
        }

        /// <summary>
        /// 创建通道
        /// </summary>
        /// <param name="binding"></param>
        /// <param name="remoteAddress"></param>
        /// <returns></returns>
        public ChannelManager<T> CreateChannel(Binding binding,string remoteAddress)
        {
            // remoteAddress is a URI string that the ChannelFactory constructor parses into an
            // endpoint address.
            ChannelFactory<T> factory = new ChannelFactory<T>(binding,remoteAddress);
            return new ChannelManager<T>(factory.CreateChannel());
        }

        #region 配置节点
        /// <summary>
        /// 获取绑定节点
        /// </summary>
        /// <returns></returns>
        public BindingsSection GetBindingsSection() 
        {
            // GetSection returns null for an absent section, and the as-cast also gives null if
            // the section has another type. The binding and behavior lookups below use these
            // results without a null check, so those sections must exist in configuration.
            return ConfigurationManager.GetSection("system.serviceModel/bindings") as BindingsSection;
        }

        /// <summary>
        /// 获取服务节点
        /// </summary>
        /// <returns></returns>
        public ServicesSection GetServicesSection() 
        {
            return ConfigurationManager.GetSection("system.serviceModel/services") as ServicesSection;
        }

        /// <summary>
        /// 获取行为节点
        /// </summary>
        /// <returns></returns>
        public BehaviorsSection GetBehaviorsSection() 
        {
            return ConfigurationManager.GetSection("system.serviceModel/behaviors") as BehaviorsSection;
        }

        /// <summary>
        /// 获取客户端节点
        /// </summary>
        /// <returns></returns>
        public System.ServiceModel.Configuration.ClientSection GetClientSection() 
        {
            return ConfigurationManager.GetSection("system.serviceModel/client") as ClientSection;
        }
        #endregion

        #region 绑定节点
        /// <summary>
        /// 获取指定名称的BasicHttpBinding配置节
        /// </summary>
        /// <param name="name">绑定名称</param>
        /// <param name="returnDefault">如果不存在，是否返回第一个绑定配置</param>
        /// <returns></returns>
        public BasicHttpBindingElement GetBasicHttpBindingElement(string name,bool returnDefault)
        {
            // name must be non-null. Both sides are upper-cased before comparing, so a request for
            // mybinding finds an element named MyBinding.
            var items = GetBindingsSection().BasicHttpBinding.Bindings.Cast<BasicHttpBindingElement>();
            var binding = items.FirstOrDefault(w => w.Name.ToUpper() == name.ToUpper());
            // When returnDefault is set and nothing matches, the first element in declaration
            // order is returned. An empty collection yields null either way.
            if(binding == null && returnDefault)
            {
                binding = items.FirstOrDefault();
            }
            return binding;
        }

        /// <summary>
        /// 获取指定名称的NetTcpBinding配置节
        /// </summary>
        /// <param name="name">绑定名称</param>
        /// <param name="returnDefault">如果不存在，是否返回第一个绑定配置</param>
        /// <returns></returns>
        public NetTcpBindingElement GetNetTcpBindingElement(string name,bool returnDefault)
        {
            var items = GetBindingsSection().NetTcpBinding.Bindings.Cast<NetTcpBindingElement>();
            var binding = items.FirstOrDefault(w => w.Name.ToUpper() == name.ToUpper());
            if(binding == null && returnDefault)
            {
                binding = items.FirstOrDefault();
            }
            return binding;
        }

        /// <summary>
        /// 获取指定名称的WSHttpBinding配置节
        /// </summary>
        /// <param name="name">绑定名称</param>
        /// <param name="returnDefault">如果不存在，是否返回第一个绑定配置</param>
        /// <returns></returns>
        public WSHttpBindingElement GetWSHttpBindingElement(string name,bool returnDefault)
        {
            var items = GetBindingsSection().WSHttpBinding.Bindings.Cast<WSHttpBindingElement>();
            var binding = items.FirstOrDefault(w => w.Name.ToUpper() == name.ToUpper());
            if(binding == null && returnDefault)
            {
                binding = items.FirstOrDefault();
            }
            return binding;
        }
        #endregion

        #region 行为节点
        /// <summary>
        /// 获取指定名称的服务节点行为配置节
        /// </summary>
        /// <param name="name">绑定名称</param>
        /// <param name="returnDefault">如果不存在，是否返回第一个绑定配置</param>
        /// <returns></returns>
        public ServiceBehaviorElement GetServiceBehaviorElement(string name,bool returnDefault)
        {
            // Searches only the serviceBehaviors collection, using the same case-insensitive
            // matching and first-entry fallback as the binding lookups.
            var items = GetBehaviorsSection().ServiceBehaviors.Cast<ServiceBehaviorElement>();
            var behavior = items.FirstOrDefault(w => w.Name.ToUpper() == name.ToUpper());
            if(behavior == null && returnDefault)
            {
                behavior = items.FirstOrDefault();
            }
            return behavior;
        }
        #endregion

        #region 客户端节点
        /// <summary>
        /// 获取指定名称的终结节点配置节
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="returnDefault">如果不存在，是否返回第一个绑定配置</param>
        /// <returns></returns>
        public ChannelEndpointElement GetChannelEndpointElement(string name,bool returnDefault)
        {
            // Unlike the binding and behavior lookups, this one tolerates a missing client section
            // or endpoint collection and returns null. GetClientSection is called again for each
            // check.
            if(GetClientSection() != null && GetClientSection().Endpoints != null)
            {
                var items = GetClientSection().Endpoints.Cast<ChannelEndpointElement>();
                if(items != null)
                {
                    // For example, name "nettcpbinding_ifoo" matches an endpoint configured as
                    // NetTcpBinding_IFoo. With returnDefault true and no match, the first
                    // configured endpoint is returned instead.
                    var endpoint = items.FirstOrDefault(w => w.Name.ToUpper() == name.ToUpper());
                    if(endpoint == null && returnDefault)
                    {
                        endpoint = items.FirstOrDefault();
                    }
                    return endpoint;
                }
            }
            return null;
        }
        #endregion
    }
}
