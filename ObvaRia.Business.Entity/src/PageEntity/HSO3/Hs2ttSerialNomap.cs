using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity.HSO3
{
    /// <summary>
    /// Maps an O3 serial number to the original application and holds the full order as submitted.
    /// </summary>
    [DataContract]
    [Serializable]
    public class Hs2ttSerialNomap
    {
        /// <summary>
        /// O3系统流水号
        /// </summary>
        [DataMember]
        public string OSerialNo { get; set; }

        /// <summary>
        /// 原交易申请单号
        /// </summary>
        [DataMember]
        public string OrgAppSerialNo { get; set; }

        /// <summary>
        /// 投资者交易帐户
        /// </summary>
        [DataMember]
        public string TransactionAccountID { get; set; }

        /// <summary>
        /// 基金账户
        /// </summary>
        [DataMember]
        public string TAAccountID { get; set; }

        /// <summary>
        /// 交易类型
        /// </summary>
        [DataMember]
        public string BusinType { get; set; }

        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public string FundCode { get; set; }

        /// <summary>
        /// 份额类别代码
        /// </summary>
        [DataMember]
        public string UnitCode { get; set; }

        /// <summary>
        /// 基金公司交易账户
        /// </summary>
        [DataMember]
        public string GroupCode { get; set; }

        /// <summary>
        /// 目标基金公司交易账户
        /// </summary>
        [DataMember]
        public string TargetGroupCode { get; set; }

        /// <summary>
        /// 原业务流水号
        /// </summary>
        [DataMember]
        public string OrgSerialNo { get; set; }

        /// <summary>
        /// 委托金额
        /// </summary>
        [DataMember]
        public decimal AppAmount { get; set; }

        /// <summary>
        /// 委托份额
        /// </summary>
        [DataMember]
        public decimal AppVol { get; set; }

        /// <summary>
        /// 大额赎回标志
        /// 0――正常赎回
        /// 1――巨额赎回
        /// 2――申请转入巨额赎回部分
        /// 3――取消该次赎回的剩余部分
        /// 4――转入部分赎回并继续申请赎回剩余部分
        /// </summary>
        [DataMember]
        public string LargeRedemptionFlag { get; set; }

        /// <summary>
        /// 转换目标基金代码
        /// </summary>
        [DataMember]
        public string CodeOfTargetFund { get; set; }

        /// <summary>
        /// 目标销售机构代码
        /// </summary>
        [DataMember]
        public string TargetDistributorCode { get; set; }

        /// <summary>
        /// 目标销售网点代码
        /// </summary>
        [DataMember]
        public string TargetBranchCode { get; set; }

        /// <summary>
        /// 默认分红方式
        /// </summary>
        [DataMember]
        public string DefDividendMethod { get; set; }

        /// <summary>
        /// 发起日期 O系统工作日（已换为HS工作日）
        /// </summary>
        [DataMember]
        public DateTime OWorkDay { get; set; }
        /// <summary>
        /// 发起时间 O系统工作时间（已换为HS工作日）
        /// </summary>
        [DataMember]
        public DateTime OWorkTime { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime CreatTime { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 基金公司ID
        /// </summary>
        [DataMember]
        public string CompanyId { get; set; }
    }
}
