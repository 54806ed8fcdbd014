using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    
    /// <summary>
    /// 基金分红表
    /// </summary>
    [Serializable]
    [DataContract]
    public class Dividend
    {
        /// <summary>
        /// 主键ID
        /// </summary>
        [DataMember]
        public decimal ID { get; set; }

        /// <summary>
        /// 用于计算红利的分红基础
        /// </summary>
        [DataMember]
        public decimal BasisforCalculatingDividend { get; set; }

        /// <summary>
        /// 份额确认日期
        /// </summary>
        [DataMember]
        public String TransactionCfmDate { get; set; }

        /// <summary>
        /// 货币种类
        /// </summary>
        [DataMember]
        public String CurrencyType { get; set; }

        /// <summary>
        /// 因再投资而需分配的分红份数
        /// </summary>
        [DataMember]
        public decimal VolOfDividendforReinvestment { get; set; }

        /// <summary>
        /// 实际分红日
        /// </summary>
        [DataMember]
        public String DividentDate { get; set; }

        /// <summary>
        /// 总分红金额
        /// </summary>
        [DataMember]
        public decimal DividendAmount { get; set; }

        /// <summary>
        /// 分红基准日
        /// </summary>
        [DataMember]
        public String XRDate { get; set; }

        /// <summary>
        /// 确认金额
        /// </summary>
        [DataMember]
        public decimal ConfirmedAmount { get; set; }

        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public String FundCode { get; set; }

        /// <summary>
        /// 登记日
        /// </summary>
        [DataMember]
        public String RegistrationDate { get; set; }

        /// <summary>
        /// 返回码
        /// </summary>
        [DataMember]
        public String ReturnCode { get; set; }

        /// <summary>
        /// TA子交易账号
        /// </summary>
        [DataMember]
        public String TransactionAccountID { get; set; }

        /// <summary>
        /// TA二级代理人代码
        /// </summary>
        [DataMember]
        public String DistributorCode { get; set; }

        /// <summary>
        /// 业务类型
        /// </summary>
        [DataMember]
        public String BusinessCode { get; set; }

        /// <summary>
        /// TA交易账号
        /// </summary>
        [DataMember]
        public String TAAccountID { get; set; }

        /// <summary>
        /// 每份分红金额单价
        /// </summary>
        [DataMember]
        public decimal DividendPerUnit { get; set; }

        /// <summary>
        /// 分红方式(选择红利派现或红利转投资)
        /// </summary>
        [DataMember]
        public String DefDividendMethod { get; set; }

        /// <summary>
        /// 地区代码
        /// </summary>
        [DataMember]
        public String RegionCode { get; set; }

        /// <summary>
        /// 下载日期
        /// </summary>
        [DataMember]
        public String DownLoaddate { get; set; }

        /// <summary>
        /// 手续费
        /// </summary>
        [DataMember]
        public decimal Charge { get; set; }

        /// <summary>
        /// 代销费
        /// </summary>
        [DataMember]
        public decimal AgencyFee { get; set; }

        /// <summary>
        /// 总冻结份额
        /// </summary>
        [DataMember]
        public decimal TotalFrozenVol { get; set; }

        /// <summary>
        /// 最近净值
        /// </summary>
        [DataMember]
        public decimal Nav { get; set; }

        /// <summary>
        /// 营业网点
        /// </summary>
        [DataMember]
        public String BranchCode { get; set; }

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
        /// 个人或机构
        /// </summary>
        [DataMember]
        public String IndividualOrInstitution { get; set; }

        /// <summary>
        /// 分红比例
        /// </summary>
        [DataMember]
        public decimal DividendRatio { get; set; }

        /// <summary>
        /// 交易商流水号
        /// </summary>
        [DataMember]
        public String TASerialNO { get; set; }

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
        /// 过户费
        /// </summary>
        [DataMember]
        public decimal TransferFee { get; set; }

        /// <summary>
        /// 基金级别
        /// </summary>
        [DataMember]
        public String ShareClass { get; set; }

        /// <summary>
        /// 费用计算方法
        /// </summary>
        [DataMember]
        public String FeeCalculator { get; set; }

        /// <summary>
        /// 派发的红利份数
        /// </summary>
        [DataMember]
        public decimal DrawBonusUnit { get; set; }

        /// <summary>
        /// 因为红利再投资而冻结的份数
        /// </summary>
        [DataMember]
        public decimal FrozenSharesforReinvest { get; set; }

        /// <summary>
        /// 分红类型
        /// </summary>
        [DataMember]
        public String DividendType { get; set; }

        /// <summary>
        /// 原申请单号
        /// </summary>
        [DataMember]
        public String OriginalAppSheetNo { get; set; }

        /// <summary>
        /// 业绩报酬
        /// </summary>
        [DataMember]
        public decimal AchievementPay { get; set; }

        /// <summary>
        /// 业绩补偿
        /// </summary>
        [DataMember]
        public decimal AchievementCompen { get; set; }

        /// <summary>
        /// 产品ID
        /// </summary>
        [DataMember]
        public String InvestProductCode { get; set; }

        /// <summary>
        /// 基金公司
        /// </summary>
        [DataMember]
        public String InvestManagerCode { get; set; }

        /// <summary>
        /// Custodian code. It is kept next to InvestProductCode and InvestManagerCode so that a
        /// dividend row carries the same product keys as FinancialShare and FundAccount.
        /// </summary>
        [DataMember]
        public String CustodialCode { get; set; }

        /// <summary>
        /// 二级代销机构
        /// </summary>
        [DataMember]
        public String DistributorCode2 { get; set; }

        /// <summary>
        /// 二级登记机构
        /// </summary>
        [DataMember]
        public String RegistrarCode2 { get; set; }

        /// <summary>
        /// 有效标志
        /// </summary>
        [DataMember]
        public int IsEnabled { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 最后修改时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// Kept as a string, not an int flag like IsEnabled, so any value set here is passed
        /// through unchanged.
        /// </summary>
        [DataMember]
        public String IsZL { get; set; }

        /// <summary>
        /// Company key carried as text. FundAccount has a member with the same name.
        /// </summary>
        [DataMember]
        public String CompanyId { get; set; }


    }


}
