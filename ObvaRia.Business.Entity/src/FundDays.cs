using System;
using System.Runtime.Serialization;
namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Per-fund day counts as plain ints, with no unit defined here. Both IsEnabled and IsDel
    /// exist, so a usable row needs IsEnabled = 1 and IsDel = 0.
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public class FundDays
    {
        ///<summary>
        ///基金代码
        ///</summary>
        [DataMember]
        public string FundCode { get; set; }

        ///<summary>
        ///赎回到账日
        ///</summary>
        [DataMember]
        public int CashDays { get; set; }

        ///<summary>
        ///申购确认日
        ///</summary>
        [DataMember]
        public int RgCfmDays { get; set; }

        ///<summary>
        ///交易确认日
        ///</summary>
        [DataMember]
        public int TradeCfmDays { get; set; }

        ///<summary>
        ///赎回确认日
        ///</summary>
        [DataMember]
        public int RedeemCfmDays { get; set; }

        ///<summary>
        ///分红到账日
        ///</summary>
        [DataMember]
        public int DivideDays { get; set; }

        ///<summary>
        ///最新净值公布日
        ///</summary>
        [DataMember]
        public int NavDays { get; set; }

        ///<summary>
        ///是否有效（0 否 1 是）
        ///</summary>
        [DataMember]
        public int IsEnabled { get; set; }

        ///<summary>
        ///是否已经删除（0 否 1 是）
        ///</summary>
        [DataMember]
        public int IsDel { get; set; }

        ///<summary>
        ///创建时间
        ///</summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        ///<summary>
        ///更新时间
        ///</summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }

    }
}
