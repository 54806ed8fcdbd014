using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// IsEnabled here is an int flag (1/0). In Tg_CashInNotice it is a bool, so code that maps
    /// between the two records has to convert explicitly.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Tg_InvestConsult
    {
        ///<summary>
        ///托管投顾ID号
        ///</summary>
        [DataMember]
        public string InvestConsultId { get; set; }

        ///<summary>
        ///托管投顾名称
        ///</summary>
        [DataMember]
        public string InvestConsultName { get; set; }

        ///<summary>
        ///基金产品简称
        ///</summary>
        [DataMember]
        public string ShortName { get; set; }

        ///<summary>
        ///分配比例
        ///</summary>
        [DataMember]
        public string AssignedNo { get; set; }

        ///<summary>
        ///合作方
        ///</summary>
        [DataMember]
        public string Partner { get; set; }

        /// <summary>
        ///基金代码
        ///</summary>
        [DataMember]
        public string BasicFundCode { get; set; }

        /// <summary>
        ///主基金名称
        ///</summary>
        [DataMember]
        public string BasicFundName { get; set; }

        /// <summary>
        ///账户
        ///</summary>
        [DataMember]
        public string TgConsultAccount { get; set; }

        /// <summary>
        ///风险披露
        ///</summary>
        [DataMember]
        public string RiskdIsclosure { get; set; }

        /// <summary>
        ///方案链接
        ///</summary>
        [DataMember]
        public string ProgramlInk { get; set; }

        ///<summary>
        ///财富TA是否平台号:0托管整体;1财富TA平台号
        ///</summary>
        [DataMember]
        public string WealthNo { get; set; }

        ///<summary>
        ///是否有效:1 有效，0 无效
        ///</summary>
        [DataMember]
        public int IsEnabled { get; set; }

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
