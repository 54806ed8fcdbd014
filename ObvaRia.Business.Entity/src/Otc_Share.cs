using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Holding of one customer in one fund. MarketVol is the redeemable part and can be lower than
    /// TotalVol.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Otc_Share
    {
        /// <summary>
        /// 客户名
        /// </summary>
        [DataMember]
        public string CustomerName { set; get; }

        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public string FundCode { set; get; }

        /// <summary>
        /// 基金名称
        /// </summary>
        [DataMember]
        public string FundName { set; get; }

        /// <summary>
        /// 总份额
        /// </summary>
        [DataMember]
        public decimal TotalVol { set; get; }

        /// <summary>
        /// 基金净值
        /// </summary>
        [DataMember]
        public decimal Nav { set; get; }

        /// <summary>
        /// 可赎回份额
        /// </summary>
        [DataMember]
        public decimal MarketVol { set; get; }

        /// <summary>
        /// 净值日期
        /// </summary>
        [DataMember]
        public string NavDate { set; get; }
    }
}
