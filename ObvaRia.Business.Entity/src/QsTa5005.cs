using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 账户状态表
    /// </summary>
    [Serializable, DataContract]
    public class QsTa5005
    {
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public decimal ID { get; set; }

        /// <summary>
        /// 可用余额
        /// </summary>
        [DataMember]
        public decimal AvailableVol { get; set; }

        /// <summary>
        /// 账户在投资者账户上的余额
        /// </summary>
        [DataMember]
        public decimal TotalVolOfDistributorInTA { get; set; }

        /// <summary>
        /// 交易确认日期
        /// </summary>
        [DataMember]
        public string TransactionCfmDate { get; set; }

        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public string FundCode { get; set; }

        /// <summary>
        /// 交易账号
        /// </summary>
        [DataMember]
        public string TransactionAccountID { get; set; }

        /// <summary>
        /// 销售人代码
        /// </summary>
        [DataMember]
        public string DistributorCode { get; set; }

        /// <summary>
        /// TA账号
        /// </summary>
        [DataMember]
        public string TAAccountID { get; set; }

        /// <summary>
        /// 总冻结份额
        /// </summary>
        [DataMember]
        public decimal TotalFrozenVol { get; set; }

        /// <summary>
        /// 网点代码
        /// </summary>
        [DataMember]
        public string BranchCode { get; set; }

        /// <summary>
        /// 交易序号
        /// </summary>
        [DataMember]
        public string TaSerialNo { get; set; }

        /// <summary>
        /// 后端前端总手续费
        /// </summary>
        [DataMember]
        public decimal TotalBackendLoad { get; set; }

        /// <summary>
        /// 份额类别
        /// </summary>
        [DataMember]
        public string ShareClass { get; set; }

        /// <summary>
        /// 份额类分红方式
        /// </summary>
        [DataMember]
        public string DetailFlag { get; set; }

        /// <summary>
        /// 账户状态
        /// </summary>
        [DataMember]
        public string AccountStatus { get; set; }

        /// <summary>
        /// 份额确认日期
        /// </summary>
        [DataMember]
        public string ShareRegisterDate { get; set; }

        /// <summary>
        /// 未分配货币市场基金
        /// </summary>
        [DataMember]
        public decimal UndistributeMonetaryIncome { get; set; }

        /// <summary>
        /// 未分配货币市场基金标志
        /// </summary>
        [DataMember]
        public string UndistributeMonetaryIncomefl { get; set; }

        /// <summary>
        /// 到期支付金额
        /// </summary>
        [DataMember]
        public decimal GuaranteedAmount { get; set; }

        /// <summary>
        /// 数据来源类型
        /// </summary>
        [DataMember]
        public string SourceType { get; set; }

        /// <summary>
        /// 基金默认分红方式
        /// </summary>
        [DataMember]
        public string DefDividendMethod { get; set; }

        /// <summary>
        /// TA编号
        /// </summary>
        [DataMember]
        public string TaNo { get; set; }
    }
}
