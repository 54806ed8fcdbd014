using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Per-fund ratio coefficient keyed by fund code. ConvertRatio is a decimal, so a missing row
    /// and a ratio of 0 cannot be told apart once read into this type.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Audit_FundRatio
    {
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public string FundCode { get; set; }

        /// <summary>
        /// 基金名称
        /// </summary>
        [DataMember]
        public string FundName { get; set; }

        /// <summary>
        /// 比例系数
        /// </summary>
        [DataMember]
        public decimal ConvertRatio { get; set; }

        /// <summary>
        /// 是否有效(1表示有效，0表示无效)
        /// </summary>
        [DataMember]
        public int IsEnabled { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }
    }
}
