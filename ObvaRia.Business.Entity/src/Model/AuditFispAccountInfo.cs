using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// 开户申请单扩展信息表
    /// </summary>
    [DataContract]
    [Serializable]
    public class AuditFispAccountInfo
    {
        #region 基金公司信息，字段名内有push的为接口推送字段，详情请查看BMS对账文件内详情
        /// <summary>
        /// 投资经理代码
        /// </summary>
        [DataMember]
        public string InvestManagerCode { get; set; }
        /// <summary>
        /// 投资经理姓名
        /// </summary>
        [DataMember]
        public string InvestManagerName { get; set; }
        /// <summary>
        /// 产品代码
        /// </summary>
        [DataMember]
        public string InvestProductCode { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        [DataMember]
        public string InvestorName { get; set; }
        /// <summary>
        /// push
        /// 报送日期
        /// </summary>
        [DataMember]
        public string SendingDate { get; set; }
        /// <summary>
        /// 开户查询状态
        /// </summary>
        [DataMember]
        public string QueryClearStatus { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remark { get; set; }
        /// <summary>
        /// push 基金交易账户名称
        /// 经办人姓名（个人）
        /// 企业交易员姓名（企业）
        /// TransactorName
        /// </summary>
        [DataMember]
        public string TransactorName { get; set; }
        #endregion
    }
}
