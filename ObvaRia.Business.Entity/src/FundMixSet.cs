/*
 * Holds per-fund, per-TA redemption settings: how many days after the trade (T+N) redemption is
 * allowed, and whether a redemption must be taken whole.
 */
using Dt.Base;
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Per its comment, IsRedeemAll is the text "0" for split redemption or "1" for whole
    /// redemption, while IsEnabled is an int.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = DataConstant.DataNamespace)]
    public class FundMixSet
    {
        //基金代码
        [DataMember]
        public string FundCode { get; set; }
        //TA代码
        [DataMember]
        public string TaNo { get; set; }
        //可T+N日赎回
        [DataMember]
        public int TDaysRedeem { get; set; }
        //是否强制赎回全部 0-可拆单赎回 1--不可拆单赎回
        [DataMember]
        public string IsRedeemAll { get; set; }
        /// <summary>
        /// These timestamps are non-nullable and stay DateTime.MinValue unless set.
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }
        [DataMember]
        public DateTime UpdateTime { get; set; }
        //启用状态
        [DataMember]
        public int IsEnabled { get; set; }
    }
}
