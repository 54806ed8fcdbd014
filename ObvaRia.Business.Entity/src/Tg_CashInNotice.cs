using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Only members marked [DataMember] cross the WCF boundary. Renaming any of them changes its
    /// wire name and breaks peers built against the old contract.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Tg_CashInNotice
    {
        /// <summary>
        /// Serialized like every other member. Nothing in this class fills it or checks it for
        /// uniqueness.
        /// </summary>
        [DataMember]
        public string PId { get; set; }

        /// <summary>
        /// Carried as a string, so any comparison of versions must be done by the caller.
        /// </summary>
        [DataMember]
        public string Version { get; set; }

        ///<summary>
        /// 转入方交易账户
        ///</summary>
        [DataMember]
        public string TransactionAccountID { get; set; }

        /// <summary>
        /// 业务类型
        /// </summary>
        [DataMember]
        public string BusinType { get; set; }

        ///<summary>
        /// 标的基金
        /// 基金流动，就是调仓
        ///A股基金 ==》 转托管 ==》 A1基金==》 发生226(基金流通)==》 A2基金==》转托管==》 A股基金
        /// </summary>
        [DataMember]
        public string FundCode { get; set; }

        ///<summary>
        /// 转入确认金额
        ///</summary>
        [DataMember]
        public decimal CfmVol { get; set; }

        ///<summary>
        ///转出方交易账户
        ///</summary>
        [DataMember]
        public string TargetTransactionAccountID { get; set; }

        ///<summary>
        /// 转出方销售机构代码
        ///</summary>
        [DataMember]
        public string TargetDistributorCode { get; set; }

        ///<summary>
        /// 转入方申请序号：
        ///如果是226流通传“流通交易商家内部跳转之前的认购用户申请流水号”
        ///如是其他就传“该TA的申请序号”
        ///</summary>
        [DataMember]
        public string OSerialNo { get; set; }

        ///<summary>
        /// 转入方申请序号但是是tusc09上送的认购交易的申请序号字段
        ///</summary>
        [DataMember]
        public string AppSerialNo { get; set; }

        ///<summary>
        /// 转入方发起上送的如果是tusc09产生的认赎回申请序号
        ///</summary>
        [DataMember]
        public string RtsSerialNo { get; set; }

        /// <summary>
        /// 转入方为tusc09产生的买入交易申请序号
        /// </summary>
        [DataMember]
        public string BuySerialNo { get; set; }

        ///<summary>
        /// 转入方申请日期
        ///</summary>
        [DataMember]
        public string OWorkDay { get; set; }

        ///<summary>
        ///转入方申请时间
        ///</summary>
        [DataMember]
        public string OWorkTime { get; set; }

        ///<summary>
        ///机构ID
        ///</summary>
        [DataMember]
        public string OrgId { get; set; }

        ///<summary>
        /// 处理状态 1没有处理完成 2处理完成 3处理失败
        ///</summary>
        [DataMember]
        public string DealStatus { get; set; }

        ///<summary>
        /// 处理信息
        ///</summary>
        [DataMember]
        public string DealMessage { get; set; }

        ///<summary>
        /// 机构号
        ///</summary>
        [DataMember]
        public string OrgNum { get; set; }

        ///<summary>
        ///备注
        ///</summary>
        [DataMember]
        public string Remark { get; set; }

        ///<summary>
        ///转入时间
        ///</summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        ///<summary>
        ///更新时间
        ///</summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }

        ///<summary>
        ///是否启用
        ///</summary>
        [DataMember]
        public bool IsEnabled { get; set; }
    }
}
