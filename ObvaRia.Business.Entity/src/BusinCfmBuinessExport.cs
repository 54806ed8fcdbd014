/*
 * Holds one confirmed-business row for a settlement export, with each field's column tag (C0, C1
 * and so on) given in its summary, and the row is carried as a data contract. Three helpers fill
 * parts of the row from other objects: SetProduct sets the fund code and name, SetParticipant sets
 * the distributor code and name, and SetOriginalCfmDate parses a text date into OriginalCfmDate.
 * The helpers write disjoint fields, so they can be called in any order. Decimal fields stay 0 and
 * CfmDate stays DateTime.MinValue until something assigns them.
 */
using System;
using System.Runtime.Serialization;
using System.Globalization;
using Dt.Base;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 业务确认的结算文件字段
    /// </summary>
    [DataContract(Namespace = DataConstant.DataNamespace)]
    public class BusinCfmBuinessExport
    {
         /// <summary>
        /// 确认日期C0
        /// </summary>
        [DataMember]
        public DateTime CfmDate { get; set; }
         /// <summary>
        /// 基金代码C1
        /// </summary>
        [DataMember]
        public string ProductFundCode { get; set; }
        /// <summary>
        /// 基金名称C2
        /// </summary>
        [DataMember]
        public string ProductName { get; set; }
        /// <summary>
        /// 交易账号C3
        /// </summary>
        [DataMember]
        public string FundAccountNo { get; set; }
        /// <summary>
        /// 交易确认单编号C4
        /// </summary>
        [DataMember]
        public string FundTransactionNo { get; set; }
        /// <summary>
        /// 组合代码C5本次交易的产品份额所属的组合
        /// </summary>
        [DataMember]
        public string GroupNo { get; set; }
        /// <summary>
        /// 投资类别C6
        /// </summary>
        [DataMember]
        public string InvestType { get; set; }
        /// <summary>
        /// 交易市场C7
        /// </summary>
        [DataMember]
        public string TradeMarket { get; set; }
        /// <summary>
        /// 交易账户内部代码C8
        /// </summary>
        [DataMember]
        public string FundCode { get; set; }
        /// <summary>
        /// 基金内部交易账户名称C9
        /// </summary>
        [DataMember]
        public string FundName { get; set; }
        /// <summary>
        /// 业务名称C10
        /// </summary>
        [DataMember]
        public string BusinessName { get; set; }
        /// <summary>
        /// 份额分类 C11
        /// </summary>
        [DataMember]
        public string ShareClass { get; set; }
        /// <summary>
        /// 委托方向C13
        /// </summary>
        [DataMember]
        public string DelegateDirection { get; set; }
        /// <summary>
        /// 确认净值C14
        /// </summary>
        [DataMember]
        public decimal Nav { get; set; }
         /// <summary>
        /// 确认份额C15
        /// </summary>
        [DataMember]
        public decimal ConfirmedVol { get; set; }
        /// <summary>
        /// 确认金额C16
        /// </summary>
        [DataMember]
        public decimal ConfirmedAmount { get; set; }
        /// <summary>
        /// 手续费C17
        /// </summary>
        [DataMember]
        public decimal Charge { get; set; }
          /// <summary>
        /// 回退金额C18
        /// </summary>
        [DataMember]
        public decimal RollbackAmount { get; set; }
         /// <summary>
        /// 多加利息C19
        /// </summary>
        [DataMember]
        public decimal RaiseInterest { get; set; }
        /// <summary>
        /// 转换转入的目标基金代码C20
        /// </summary>
        [DataMember]
        public string CodeOfTargetFund { get; set; }

        /// <summary>
        /// 转入的目标基金份额确认价格C21
        /// </summary>
        [DataMember]
        public decimal TargetFundPrice { get; set; }
        /// <summary>
        /// 转入的目标基金份额确认净值C22
        /// </summary>
        [DataMember]
        public decimal TargetNAV { get; set; }
        /// <summary>
        /// 转入的目标基金份额确认份额C23
        /// </summary>
        [DataMember]
        public decimal CfmVolOfTargetFund { get; set; }
         /// <summary>
        /// 基金公司内部转换费用C24
        /// </summary>
        [DataMember]
        public decimal ChangeFee { get; set; }
        /// <summary>
        /// 原确认日期C25
        /// </summary>
        [DataMember]
        public DateTime? OriginalCfmDate { get; set; }
         /// <summary>
        /// 资金到账日期C26
        /// </summary>
        [DataMember]
        public DateTime? MoneyArrivalDate { get; set; }
        /// <summary>
        /// 转入的基金所属的组合C27
        /// </summary>
        [DataMember]
        public string TargetFundGroupCode { get; set; }
        /// <summary>
        /// 转入的目标基金的投资类别代码C28
        /// </summary>
        [DataMember]
        public string TargetFundInvestType { get; set; }
        /// <summary>
        /// 转入的产品份额TA代码C29
        /// </summary>
        [DataMember]
        public string TargetDistributorCode { get; set; }
        /// <summary>
        /// 财务录入日期C30 
        /// </summary>
        [DataMember]
        public DateTime? FinancialEntryDate { get; set; }
        /// <summary>
        /// 交易日期C30 
        /// </summary>
        [DataMember]
        public DateTime? TransactionDate { get; set; }
        /// <summary>
        /// 分红方式C31
        /// </summary>
        [DataMember]
        public string DividenMethod { get; set; }
        /// <summary>
        /// 大额赎回标识C34
        /// </summary>
        [DataMember]
        public string LargeRedemptionFlag { get; set; }
        /// <summary>
        /// 产品份额TA名称
        /// </summary>
        [DataMember]
        public string DistributorName { get; set; }
         /// <summary>
        /// 产品份额TA代码
        /// </summary>
        [DataMember]
        public string DistributorCode { get; set; }

        /// <summary>
        /// 确认状态C36
        /// </summary>
        [DataMember]
        public string CfmState { get; set; }

        /// <summary>
        /// Copies the fund code and name from a Product onto this row; a null product leaves both
        /// fields as they were.
        /// </summary>
        public void SetProduct(Product product)
        {
            // The guard is the only null handling, so properties of a non-null product are used
            // even when they are null.
            if (product != null)
            {
                // ExtProductCode wins whenever it is non-empty, and InvestProductCode is used only
                // when it is null or empty. For example, ExtProductCode "" and InvestProductCode
                // "A01" give "A01". A whitespace-only ExtProductCode still counts as present.
                ProductFundCode = string.IsNullOrEmpty(product.ExtProductCode) ? product.InvestProductCode : product.ExtProductCode;
                // The name is copied unconditionally, so a product with no name sets ProductName
                // to null.
                ProductName = product.Name;
            }
        }

        /// <summary>
        /// Maps the participant's code and name onto DistributorCode and DistributorName; a null
        /// participant leaves both unchanged.
        /// </summary>
        public void SetParticipant(Participant participant)
        {
            if (participant != null)
            {
                DistributorCode = participant.ParticipantCode;
                DistributorName = participant.ParticipantName;
            }
        }
        /// <summary>
        /// Picks originalCfmDateStr, or transactionCfmDateStr when the first is null or empty,
        /// parses it as an exact eight-digit yyyyMMdd date and stores the result.
        /// </summary>
        public void SetOriginalCfmDate(string originalCfmDateStr, string transactionCfmDateStr)
        {
            //原始确认日期
            var originalCfmDate = new DateTime();
            // The TryParseExact result is ignored. When parsing fails, for example on text with
            // dashes or a time part, or on null when both inputs are empty, the out value is the
            // default DateTime (DateTime.MinValue). The invariant culture keeps the parse
            // independent of the machine's locale.
            DateTime.TryParseExact(string.IsNullOrEmpty(originalCfmDateStr) ? transactionCfmDateStr : originalCfmDateStr, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out originalCfmDate);
            // OriginalCfmDate is nullable, but this method always gives it a value, and after a
            // failed parse that value is DateTime.MinValue rather than null.
            OriginalCfmDate = originalCfmDate;
        }
       /// <summary>
        /// 执行确认编号C33
       /// </summary>
        [DataMember]
        public string ExecuteCfmNo { get; set; }

    }
}
