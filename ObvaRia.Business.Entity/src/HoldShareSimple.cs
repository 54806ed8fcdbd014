using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    ///基金
    /// </summary>
    [DataContract]
    public class HoldShareSimple
    {
        /// <summary>
        ///分红方式
        /// </summary>
        [DataMember]
        public string DividendMethod { set; get; }
        /// <summary>
        ///在途份额
        /// </summary>
        [DataMember]
        public decimal OnWayVol { set; get; }
        /// <summary>
        ///可用份额
        /// </summary>
        [DataMember]
        public decimal AvailableVol { set; get; }
        /// <summary>
        ///总份额
        /// </summary>
        [DataMember]
        public decimal TotalVol { set; get; }
        /// <summary>
        ///总资产值
        /// </summary>
        [DataMember]
        public decimal AssetValue { set; get; }
        /// <summary>
        ///累计分红金额
        /// </summary>
        [DataMember]
        public decimal UnitAccrual { set; get; }
        //净值日期
        [DataMember]
        public DateTime NavDate { set; get; }
        //基金净值
        [DataMember]
        public decimal Nav { set; get; }
        //基金名称
        [DataMember]
        public string FundName { get; set; }
        //基金代码
        [DataMember]
        public string FundCode { get; set; }
        //客户号
        [DataMember]
        public string CustomerNo { set; get; }
        /// <summary>
        /// 基金交易账号
        /// </summary>
        [DataMember]
        public string TransactionAccountId { set; get; }
    }
}
