using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// 产品信息
    /// </summary>
    [Serializable, DataContract]
    public class OTCProductInfo
    {
        /// <summary>
        /// 公司id
        /// </summary>
        [DataMember]
        public string CompanyId { get; set; }
        /// <summary>
        /// 投资者名称
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }
        /// <summary>
        /// 投资经理编码
        /// </summary>
        [DataMember]
        public string InvestmanagerCode { get; set; }
        /// <summary>
        /// 外部产品编码
        /// </summary>
        [DataMember]
        public string ExtProductCode { get; set; }
        /// <summary>
        /// 投资者名称
        /// </summary>
        [DataMember]
        public string InvestorName { get; set; }
        /// <summary>
        /// 投资产品编码
        /// </summary>
        [DataMember]
        public string InvestProductCode { get; set; }
        /// <summary>
        /// 产品编码
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }
        /// <summary>
        /// 投资类型
        /// 1 证券
        /// 2 非标
        /// </summary>
        [DataMember]
        public string InvestProductType { get; set; }
        /// <summary>
        /// 账户名称
        /// </summary>
        [DataMember]
        public string AccountAbbr { get; set; }
        /// <summary>
        /// 托管机构
        /// </summary>
        [DataMember]
        public string InstreprName { get; set; }
        /// <summary>
        /// 过户机构
        /// </summary>
        [DataMember]
        public string TransactorName { get; set; }
        /// <summary>
        /// 成立状态1.已成立2.募集中3.清算中且已清算4.已清算5.成立后到结束日期之前的6.成立后结束日等于今天7.未成立（交易资料审核通过后会触发一次，更新产品来的）
        /// </summary>
        [DataMember]
        public string ClearStatus { get; set; }
        /// <summary>
        /// 实益受益人
        /// </summary>
        [DataMember]
        public string ActualBenefiter { get; set; }
        /// <summary>
        /// 实际控制人
        /// </summary>
        [DataMember]
        public string ActualController { get; set; }
        /// <summary>
        /// 1:人工临柜审批模式;2:人工远程视频柜面模式;3：人工同步签约模式；4：人工约见客户核实身份模式;9：人工审批模式;11：自动审批模式
        /// </summary>
        [DataMember]
        public string ReviewmodeType { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }
    }

}
