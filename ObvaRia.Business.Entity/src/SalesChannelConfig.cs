using System;


using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Per-fund, per-distributor channel setting, keyed by FundCode and DistributorCode2. Value1
    /// through Value3 are generic Decimal slots whose meaning is presumably given by
    /// SalesChannelFieldConfig. Unset values read as 0 rather than as missing.
    /// </summary>
    [DataContractAttribute]
    [Serializable]
    public class SalesChannelConfig
    {
        /// <summary>
        ///ID
        /// </summary>
        [DataMemberAttribute]
        public String ID { get; set; }


        /// <summary>
        ///基金代码
        /// </summary>
        [DataMemberAttribute]
        public String FundCode { get; set; }


        /// <summary>
        ///销售机构代码
        /// </summary>
        [DataMemberAttribute]
        public String DistributorCode2 { get; set; }


        /// <summary>
        ///字段需求1
        /// </summary>
        [DataMemberAttribute]
        public Decimal Value1 { get; set; }


        /// <summary>
        ///字段需求2
        /// </summary>
        [DataMemberAttribute]
        public Decimal Value2 { get; set; }


        /// <summary>
        ///字段需求3
        /// </summary>
        [DataMemberAttribute]
        public Decimal Value3 { get; set; }


        /// <summary>
        ///是否启用标识
        /// </summary>
        [DataMemberAttribute]
        public Int32 IsEnabled { get; set; }


        /// <summary>
        ///创建时间
        /// </summary>
        [DataMemberAttribute]
        public DateTime CreateTime { get; set; }


        /// <summary>
        ///修改时间
        /// </summary>
        [DataMemberAttribute]
        public DateTime UpdateTime { get; set; }
    }
}
