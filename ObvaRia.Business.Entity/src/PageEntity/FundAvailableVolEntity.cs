using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// 基金可用余额实体
    /// </summary>
    [Serializable]
    [DataContract]
    public class FundAvailableVolEntity
    {
        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public string FundCode
        {
            // The string members stay null until set, and AvailableVol reads 0, so an unfilled
            // entity looks like a zero balance.
            get;
            set;
        }

        /// <summary>
        /// 可用余额
        /// </summary>
        [DataMember]
        public decimal AvailableVol { get; set; }

        /// <summary>
        /// 产品代码
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }

        /// <summary>
        /// 客户号
        /// </summary>
        [DataMember]
        public string CustomerNo { get; set; }

        /// <summary>
        /// 交易账户ID
        /// </summary>
        [DataMember]
        public string TransactionAccountID { get; set; }
    }
}
