using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 组合收益区间明细
    /// </summary>
    [DataContract]
    public class Pfl_ProfitDetailReq
    {
        /// <summary>
        /// 客户编号
        /// </summary>
        [DataMember]
        public string CustomerNo { get; set; }
        /// <summary>
        /// 交易账户
        /// </summary>
        [DataMember]
        public string SubAccountNo { get; set; }

        /// <summary>
        /// 区间类型
        /// </summary>
        [DataMember]
        public int IntervalType { get; set; }

        /// <summary>
        /// 数据类型
        /// </summary>
        [DataMember]
        public int DataType { get; set; }

    }
}
