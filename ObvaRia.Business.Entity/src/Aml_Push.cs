/*
 * Holds one push record: whom it concerns (customer number, product code, investor name, company),
 * what was pushed, the push state and data source, and when it was pushed and synchronized. Every
 * property carries DataMember, so DataContractSerializer writes all fifteen of them. The class
 * holds no logic.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [Serializable]
    [DataContract]
    public class Aml_Push
    {
        /// <summary>
        /// 交易账号
        /// </summary>
        [DataMember]
        public string CustomerNo { get; set; }
        /// <summary>
        /// 产品代码
        /// </summary>
        [DataMember]
        public string ExtProductCode { get; set; }
        /// <summary>
        /// 投资人名称
        /// </summary>
        [DataMember]
        public string InvestorName { get; set; }
        /// <summary>
        /// 基金公司代码
        /// </summary>
        [DataMember]
        public string CompanyId { get; set; }
        /// <summary>
        /// 推送状态
        /// </summary>
        [DataMember]
        public string PushState { get; set; }
        /// <summary>
        /// 推送内容
        /// </summary>
        [DataMember]
        public string PushContent { get; set; }
        /// <summary>
        /// 推送数据来源
        /// </summary>
        [DataMember]
        public string PushDataRefSource { get; set; }
        /// <summary>
        /// 推送时间
        /// </summary>
        [DataMember]
        public DateTime PushDate { get; set; }
        /// <summary>
        /// 数据同步时间
        /// </summary>
        [DataMember]
        public DateTime SynTime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remark { get; set; }
        /// <summary>
        /// Isjjt, Isqy and IsFisp are plain int flags. Like any int property, each is 0 when a
        /// record is built without setting it.
        /// </summary>
        [DataMember]
        public int Isjjt { get; set; }
        [DataMember]
        public int Isqy { get; set; }
        [DataMember]
        public int IsFisp { get; set; }
        /// <summary>
        /// CreateTime and UpdateTime are non-nullable DateTime, as are PushDate and SynTime. A
        /// value that was never set reads as DateTime.MinValue, not null.
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }
        [DataMember]
        public DateTime UpdateTime { get; set; }
    }
}
