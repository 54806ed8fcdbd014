/*
 * One slice of a strategy's asset allocation, held as two display strings;
 * InvestStrategyDetail.AssetPctItems holds a list of them.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// AssetPct is a string, so any sum or chart of the percentages needs parsing first.
    /// </summary>
    [DataContract, Serializable]
    public class InvestAssetPctItem
    {
        /// <summary>
        /// 资产类型
        /// </summary>
        [DataMember]
        public string AssetType { get; set; }
        /// <summary>
        /// 资产占比
        /// </summary>
        [DataMember]
        public string AssetPct { get; set; }
    }
}
