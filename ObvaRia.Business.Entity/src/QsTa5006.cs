using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 分红确认明细
    /// </summary>
    [Serializable, DataContract]
    public class QsTa5006
    {
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public decimal ID { get; set; }

        /// <summary>
        /// 红利计算基数
        /// </summary>
        [DataMember]
        public decimal BasisForCalculatingDividend { get; set; }

        /// <summary>
        /// 交易确认日期
        /// </summary>
        [DataMember]
        public string TransactionCfmDate { get; set; }

        /// <summary>
        /// 币种
        /// </summary>
        [DataMember]
        public string CurrencyType { get; set; }

        /// <summary>
        /// 成交红利再投资份额
        /// </summary>
        [DataMember]
        public decimal VolOfDividendForReinvestment { get; set; }

        /// <summary>
        /// 发红利日期
        /// </summary>
        [DataMember]
        public string DividentDate { get; set; }

        /// <summary>
        /// 红利金额
        /// </summary>
        [DataMember]
        public decimal DividendAmount { get; set; }

        /// <summary>
        /// 除息日期
        /// </summary>
        [DataMember]
        public string XRDate { get; set; }

        /// <summary>
        /// 成交金额
        /// </summary>
        [DataMember]
        public decimal ConfirmedAmount { get; set; }

        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public string FundCode { get; set; }

        /// <summary>
        /// 登记日
        /// </summary>
        [DataMember]
        public string RegistrationDate { get; set; }

        /// <summary>
        /// 返回代码
        /// </summary>
        [DataMember]
        public string ReturnCode { get; set; }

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
        /// 业务代码
        /// </summary>
        [DataMember]
        public string BusinessCode { get; set; }

        /// <summary>
        /// TA账号
        /// </summary>
        [DataMember]
        public string TAAccountID { get; set; }

        /// <summary>
        /// 单位分红
        /// </summary>
        [DataMember]
        public decimal DividendPerUnit { get; set; }

        /// <summary>
        /// 基金默认分红方式
        /// </summary>
        [DataMember]
        public string DefDividendMethod { get; set; }

        /// <summary>
        /// 活期账号
        /// </summary>
        [DataMember]
        public string DepositAcct { get; set; }

        /// <summary>
        /// 地区代码
        /// </summary>
        [DataMember]
        public string RegionCode { get; set; }

        /// <summary>
        /// 更新日期
        /// </summary>
        [DataMember]
        public string DownLoadDate { get; set; }

        /// <summary>
        /// 手续费
        /// </summary>
        [DataMember]
        public decimal Charge { get; set; }

        /// <summary>
        /// 代理费
        /// </summary>
        [DataMember]
        public decimal AgencyFee { get; set; }

        /// <summary>
        /// 总冻结份额
        /// </summary>
        [DataMember]
        public decimal TotalFrozenVol { get; set; }

        /// <summary>
        /// 成交净值
        /// </summary>
        [DataMember]
        public decimal Nav { get; set; }

        /// <summary>
        /// 网点代码
        /// </summary>
        [DataMember]
        public string BranchCode { get; set; }

        /// <summary>
        /// 其他费用1
        /// </summary>
        [DataMember]
        public decimal OtherFee1 { get; set; }

        /// <summary>
        /// 其他费用2
        /// </summary>
        [DataMember]
        public decimal OtherFee2 { get; set; }

        /// <summary>
        /// 个人机构标志
        /// </summary>
        [DataMember]
        public string IndividualOrInstitution { get; set; }

        /// <summary>
        /// 基金算话比例
        /// </summary>
        [DataMember]
        public decimal DividendRatio { get; set; }

        /// <summary>
        /// 交易序号
        /// </summary>
        [DataMember]
        public string TaSerialNo { get; set; }

        /// <summary>
        /// 印花税
        /// </summary>
        [DataMember]
        public decimal StampDuty { get; set; }

        /// <summary>
        /// 冻结金额
        /// </summary>
        [DataMember]
        public decimal FrozenBalance { get; set; }

        /// <summary>
        /// 交易过户费
        /// </summary>
        [DataMember]
        public decimal TransferFee { get; set; }

        /// <summary>
        /// 份额类别
        /// </summary>
        [DataMember]
        public string ShareClass { get; set; }

        /// <summary>
        /// 费用计算方式
        /// </summary>
        [DataMember]
        public string FeeCalculator { get; set; }

        /// <summary>
        /// 计提单位基金收益
        /// </summary>
        [DataMember]
        public decimal DrawBonusUnit { get; set; }

        /// <summary>
        /// 红利再投资转换成过冻结份额
        /// </summary>
        [DataMember]
        public decimal FrozenSharesForReinvest { get; set; }

        /// <summary>
        /// 红利分配方式
        /// </summary>
        [DataMember]
        public string DividendType { get; set; }

        /// <summary>
        /// 原申请单号
        /// </summary>
        [DataMember]
        public string OriginalAppSheetNo { get; set; }

        /// <summary>
        /// 绩效报酬支付金额
        /// </summary>
        [DataMember]
        public decimal AchievementPay { get; set; }

        /// <summary>
        /// 绩效报酬补付金额
        /// </summary>
        [DataMember]
        public decimal AchievementCompen { get; set; }

        /// <summary>
        /// TA编号
        /// </summary>
        [DataMember]
        public string TaNo { get; set; }

        /// <summary>
        /// 处理状态
        /// </summary>
        [DataMember]
        public string DealFlag { get; set; }
    }
}
