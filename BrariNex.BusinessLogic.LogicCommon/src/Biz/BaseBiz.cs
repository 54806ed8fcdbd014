/*
 * Hands out service clients for the core service, each tagged with the current token. The endpoint
 * URLs are formatted once from configuration during type initialization, while OnlyMonetaryFund
 * rereads its setting on every get. Each getter asks HttpsServiceManager for a client of its
 * contract at _core_service_url and passes it to SetToken, which opens an OperationContextScope on
 * the client's channel and adds Token as an outgoing header. Token is shared by all threads, but
 * the open scope is kept per thread, and requesting a context-channel client disposes the scope
 * left by the previous such request on that thread.
 */
using BrariNex.ServiceProxy;
using ObvaRia.Business.Contract;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;
using System.ServiceModel;
using System.ServiceModel.Channels;
using ZenreFen.FISP.Interface.Clear.ReImport;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    /// <summary>
    /// Every member is static, so the configuration values, Token and the client getters are shared
    /// by all callers; there is no instance state.
    /// </summary>
    public class BaseBiz
    {
        /// <summary>
        /// Endpoint format string; the service IP fills its first placeholder.
        /// </summary>
        public static string _core_service_format = BrariNex.Utility.ConfigOperator.GetConfigValueByKey("coreserviceformat");

        /// <summary>
        /// Read during type initialization, like the other configuration-backed fields; it feeds
        /// only _clear_service_url below.
        /// </summary>
        private static string _clear_service_format = BrariNex.Utility.ConfigOperator.GetConfigValueByKey("clearserviceformat");

        /// <summary>
        /// Fills the {0} placeholder of both endpoint formats, so both URLs use the same host
        /// value.
        /// </summary>
        public static string _service_ip = BrariNex.Utility.ConfigOperator.GetConfigValueByKey("service_ip");

        public static string _qualaViaDistributorCode2 = BrariNex.Utility.ConfigOperator.GetConfigValueByKey("QualaViaDistributorCode2");

        /// <summary>
        /// Returns _qualaViaDistributorCode2 itself, so the two names always give the same value,
        /// and assigning the public field changes both.
        /// </summary>
        public static string _tianTianDistributorCode2 { get { return _qualaViaDistributorCode2; } }

        /// <summary>
        /// Fixed in code rather than read from configuration, unlike the code field above.
        /// </summary>
        public static string _qualaViaDistributorName = "示例分销有限公司";

        /// <summary>
        /// Built once when the class is first used, so later config changes are not picked up.
        /// </summary>
        public static string _core_service_url = string.Format(_core_service_format, _service_ip);

        /// <summary>
        /// Static initializers run in textual order, so both URL fields must stay below the format
        /// and IP fields. If they were placed above, string.Format would get a null format and
        /// throw, which fails the type initializer. Example: format "{0}/clear" with IP "h1" gives
        /// "h1/clear".
        /// </summary>
        public static string _clear_service_url = string.Format(_clear_service_format, _service_ip);

        private static bool _onlyMonetaryFund = false;

        /// <summary>
        /// True whenever the only_monetary_fund setting has any non-blank value, including "false";
        /// the private field is not read.
        /// </summary>
        public static bool OnlyMonetaryFund
        {
            get
            {
                // Read on each get and not cached. A value such as "0" still yields true; only a
                // null, empty or whitespace-only value yields false.
                if (!string.IsNullOrWhiteSpace(BrariNex.Utility.ConfigOperator.GetConfigValueByKey("only_monetary_fund")))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Token sent as a message header on every client built below; it must be set before a
        /// client is requested.
        /// </summary>
        public static string Token { get; set; } = string.Empty;

        /// <summary>
        /// Name of the header, which together with NS identifies the token in each outgoing
        /// message.
        /// </summary>
        private const string TOKENKEY = "em_token";
        private const string NS = "http://tempuri.org";
        /// <summary>
        /// ThreadStatic gives each thread its own slot, starting null, so a get on one thread never
        /// disposes a scope opened on another thread.
        /// </summary>
        [System.ThreadStatic]
        private static OperationContextScope _tokenScope;
        /// <summary>
        /// Adds the token header only for clients that are WCF context channels; any other client
        /// goes out without it.
        /// </summary>
        private static void SetToken<T>(T client) where T : class
        {
            // A null client, or one that does not implement IContextChannel, is returned
            // untouched, and any earlier scope on this thread is then left open.
            if (client != null && client is System.ServiceModel.IContextChannel)
            {
                // The scope stays as the current operation context on this thread after the method
                // returns, until the next client is requested on this thread.
                if (_tokenScope != null)
                {
                    // Disposing the earlier scope first restores the context that was current
                    // before it, so scopes do not pile up on a thread and only the newest client's
                    // scope stays open.
                    _tokenScope.Dispose();
                    _tokenScope = null;
                }
                // While this scope is open, OperationContext.Current is the context for this
                // client's channel, which is why the header is added through
                // OperationContext.Current.
                _tokenScope = new OperationContextScope(client as System.ServiceModel.IContextChannel);
                // Token is read at this moment, so assigning a new Token later does not change a
                // header that was already added; an empty Token still produces a header, with an
                // empty value.
                MessageHeader header = MessageHeader.CreateHeader(TOKENKEY, NS, Token);
                OperationContext.Current.OutgoingMessageHeaders.Add(header);
            }
        }

        /// <summary>
        /// Each property get builds a new client and attaches the current token; keep the client
        /// returned by one get for the call it is used for.
        /// </summary>
        public static ILogin _iLogin
        {
            get
            {
                // Every getter below follows this pattern: get the client, attach the token,
                // return it. If ServiceClient returns null, SetToken does nothing and null is
                // passed back to the caller.
                ILogin ilg = HttpsServiceManager<ILogin>.ServiceClient(_core_service_url);
                SetToken(ilg);
                return ilg;
            }
        }

        public static IAccount _iAccount
        {
            get
            {
                IAccount iag = HttpsServiceManager<IAccount>.ServiceClient(_core_service_url);
                SetToken(iag);
                return iag;
            }
        }

        public static IAsset _iAsset
        {
            get
            {
                IAsset iat = HttpsServiceManager<IAsset>.ServiceClient(_core_service_url);
                SetToken(iat);
                return iat;
            }
        }


        public static IBusinApply _iBusinApply
        {
            get
            {
                IBusinApply ioa = HttpsServiceManager<IBusinApply>.ServiceClient(_core_service_url);
                SetToken(ioa);
                return ioa;
            }
        }

        public static IPrivilage _iPrivilage
        {
            get
            {
                IPrivilage ipl = HttpsServiceManager<IPrivilage>.ServiceClient(_core_service_url);
                SetToken(ipl);
                return ipl;
            }
        }
        public static IPrivilageV2 _iPrivilageV2
        {
            get
            {
                // Same sequence as the IPrivilage getter and the same core URL, so the two getters
                // differ only in the contract type requested.
                IPrivilageV2 ipl = HttpsServiceManager<IPrivilageV2>.ServiceClient(_core_service_url);
                SetToken(ipl);
                return ipl;
            }
        }
        public static IInvestGroup _iInvestGroup
        {
            get
            {
                IInvestGroup iig = HttpsServiceManager<IInvestGroup>.ServiceClient(_core_service_url);
                SetToken(iig);
                return iig;
            }
        }

        public static IProduct _iProduct
        {
            get
            {
                IProduct ipt = HttpsServiceManager<IProduct>.ServiceClient(_core_service_url);
                SetToken(ipt);
                return ipt;
            }
        }

        public static IPublicInfo _iPublicInfo
        {
            get
            {
                IPublicInfo ipi = HttpsServiceManager<IPublicInfo>.ServiceClient(_core_service_url);
                SetToken(ipi);
                return ipi;
            }
        }

        public static IMessage _iMessage
        {
            get
            {
                IMessage imsg = HttpsServiceManager<IMessage>.ServiceClient(_core_service_url);
                SetToken(imsg);
                return imsg;

            }
        }

        /// <summary>
        /// Uses the core service URL, not the clear service URL.
        /// </summary>
        public static IReImportService _iReImportService
        {
            get
            {
                IReImportService irs = HttpsServiceManager<IReImportService>.ServiceClient(_core_service_url);
                SetToken(irs);
                return irs;

            }
        }
        #region 网点沟通模块
        public static IWebChat _iWebChat
        {
            get
            {
                IWebChat iwct = HttpsServiceManager<IWebChat>.ServiceClient(_core_service_url);
                SetToken(iwct);
                return iwct;
            }
        }
        #endregion

        #region 企业

        public static IEnterpriseV2 _iEnterpriseV2
        {
            get
            {
                IEnterpriseV2 ient = HttpsServiceManager<IEnterpriseV2>.ServiceClient(_core_service_url);
                SetToken(ient);
                return ient;
            }
        }

        #endregion

        #region 产品
        public static IProductV2Contract _iProductV2Contract
        {
            get
            {
                IProductV2Contract ipt = HttpsServiceManager<IProductV2Contract>.ServiceClient(_core_service_url);
                SetToken(ipt);
                return ipt;
            }
        }

        #endregion

        #region 地区
        public static IRegionsContract _iRegionsContract
        {
            get
            {
                IRegionsContract ipt = HttpsServiceManager<IRegionsContract>.ServiceClient(_core_service_url);
                SetToken(ipt);
                return ipt;
            }
        }

        #endregion

        #region 协议管理
        public static IProtocol _iProtocol
        {
            get
            {
                IProtocol ipt = HttpsServiceManager<IProtocol>.ServiceClient(_core_service_url);
                SetToken(ipt);
                return ipt;
            }
        }

        #endregion

        #region 上传文件
        public static IUploadFile _iUploadFile
        {
            get
            {
                IUploadFile ipt = HttpsServiceManager<IUploadFile>.ServiceClient(_core_service_url);
                SetToken(ipt);
                return ipt;
            }
        }

        #endregion

        #region v2客户账户分配
        public static IAccountV2 _iAccountV2
        {
            get
            {
                IAccountV2 client = HttpsServiceManager<IAccountV2>.ServiceClient(_core_service_url);
                SetToken(client);
                return client;
            }
        }

        #endregion

        #region 账户
        public static ObvaRia.Business.Contract.IBankAccount _iBankAccount
        {
            get
            {
                // Written with the full namespace so the interface from ObvaRia.Business.Contract
                // is requested explicitly.
                ObvaRia.Business.Contract.IBankAccount ipt = HttpsServiceManager<ObvaRia.Business.Contract.IBankAccount>.ServiceClient(_core_service_url);
                SetToken(ipt);
                return ipt;
            }
        }
        #endregion

        #region 账户
        public static ObvaRia.Business.Contract.IAssetV2 _iAssetV2
        {
            get
            {
                ObvaRia.Business.Contract.IAssetV2 ipt = HttpsServiceManager<ObvaRia.Business.Contract.IAssetV2>.ServiceClient(_core_service_url);
                SetToken(ipt);
                return ipt;
            }
        }
        #endregion

        #region 内部池

        public static IFundPool _iFundPool
        {
            get
            {
                IFundPool ipt = HttpsServiceManager<IFundPool>.ServiceClient(_core_service_url);
                SetToken(ipt);
                return ipt;
            }
        }


        #endregion

        #region IMenu服务

        public static IMenu _iMenu
        {
            get
            {
                IMenu ipt = HttpsServiceManager<IMenu>.ServiceClient(_core_service_url);
                SetToken(ipt);
                return ipt;
            }
        }

        #endregion

        #region IClearAudit

        public static IClearAudit _iClearAudit
        {
            get
            {
                IClearAudit ipt = HttpsServiceManager<IClearAudit>.ServiceClient(_core_service_url);
                SetToken(ipt);
                return ipt;
            }
        }


        #endregion

        #region IInvestManager
        public static IInvestManager _iInvestManager
        {
            get
            {
                IInvestManager ipt = HttpsServiceManager<IInvestManager>.ServiceClient(_core_service_url);
                SetToken(ipt);
                return ipt;
            }
        }

        public static IPortfolioBag _iPortfolioBag
        {
            get
            {
                // Requesting this client right after another one on the same thread disposes the
                // first client's scope inside SetToken, leaving only this client's scope open.
                IPortfolioBag iPortfolioBag = HttpsServiceManager<IPortfolioBag>.ServiceClient(_core_service_url);
                SetToken(iPortfolioBag);
                return iPortfolioBag;
            }
        }
        #endregion

    }
}
