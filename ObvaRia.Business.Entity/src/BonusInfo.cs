/*
 * Three data contracts for a dividend query. BonusListSearchInfoReq carries the filters: a start
 * and end time, product code, company number, portfolio and fund code. BonusInfo carries one
 * result row with fund identifiers, dates, the dividend text and a URL. FundNavForBonus pairs a
 * fund code with a FundName2. None of them holds logic.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 分红查询列表
    /// </summary>
    [Serializable]
    [DataContract]
    public class BonusInfo
    {
        [DataMember]
        public string FCode { get; set; }
        [DataMember]
        public string FName { get; set; }
        /// <summary>
        /// The four DateTime fields of a row are non-nullable. A row whose date was never set reads
        /// DateTime.MinValue, so test for that value rather than for null.
        /// </summary>
        [DataMember]
        public DateTime NoticeDate { get; set; }

        [DataMember]
        public DateTime RegDate { get; set; }

        [DataMember]
        public DateTime ExdDate { get; set; }

        /// <summary>
        /// Bonus is a string, not a decimal, so the text is kept as received. Parse it before doing
        /// any arithmetic on it.
        /// </summary>
        [DataMember]
        public string Bonus { get; set; }

        [DataMember]
        public DateTime IssDate { get; set; }
        [DataMember]
        public string URL { get; set; }
    }

    /// <summary>
    /// 分红查询请求
    /// </summary>
    [Serializable]
    [DataContract]
    public class BonusListSearchInfoReq
    {
        /// <summary>
        /// 分红开始时间
        /// </summary>
        [DataMember]
        public DateTime StartTime { get; set; }

        /// <summary>
        /// 分红结束时间
        /// </summary>
        [DataMember]
        public DateTime EndTime { get; set; }

        /// <summary>
        /// 产品代码
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }

        /// <summary>
        /// 基金公司编号
        /// </summary>
        [DataMember]
        public string UnitId { get; set; }

        /// <summary>
        /// 组合编码
        /// </summary>
        [DataMember]
        public string PortfolioId { get; set; }

        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public string FundCode { get; set; }

    }

    /// <summary>
    /// 查询基金代码
    /// </summary>
    [Serializable]
    [DataContract]
    public class FundNavForBonus
    {
        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public string FundCode { get; set; }

        /// <summary>
        /// 基金名称
        /// </summary>
        [DataMember]
        public string FundName2 { get; set; }
    }
}
