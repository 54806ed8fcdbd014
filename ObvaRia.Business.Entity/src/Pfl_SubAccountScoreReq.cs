using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{  
    /// <summary>
    /// 卖家详情请求对象
    /// </summary>
    [DataContract]
    public class Pfl_SubAccountScoreReq
    {  
        /// <summary>
        /// 卖家客户号
        /// </summary>
        [DataMember]
        public string CustomerNo { get; set; }


        /// <summary>
        /// 卖家子账户号（所有子账户都传为All）
        /// </summary>
        [DataMember]
        public string SubAccountNo { get; set; }

    }
}
