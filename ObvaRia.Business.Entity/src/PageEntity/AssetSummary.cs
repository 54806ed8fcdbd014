using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// 资产汇总
    /// </summary>
    [Serializable]
    [DataContract]
    public class AssetSummary
    {
        /// <summary>
        /// 持有份额
        /// </summary>
        [DataMember]
        public decimal HoldCount { get; set; }
        /// <summary>
        /// 总资产
        /// </summary>
        [DataMember]
        public decimal TotalAsset { get; set; }
    }
}
