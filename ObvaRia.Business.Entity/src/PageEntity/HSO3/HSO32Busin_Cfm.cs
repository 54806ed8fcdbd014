/*
 * Carries one fund transaction confirmation as plain data. It holds the identifiers of the
 * original and applied trade, dates, confirmed and applied amounts and shares, fees and taxes, and
 * the target fund, account and distributor fields for conversions. Each property is a data member,
 * so a data contract serializer writes and reads it by property name and the class adds no
 * behaviour of its own. Dates, flags and codes are plain strings, so no date format or code set is
 * enforced here.
 */
using System;
using System.Runtime.Serialization;
namespace ObvaRia.Business.Entity.PageEntity.HSO3
{
    /// <summary>
    /// 交易确认不含份额信息
    /// </summary>
    [Serializable]
    [DataContract]
    public class HSO32Busin_Cfm
    {
        /// <summary>
        /// No [DataMember] here sets a Name, so each wire name is the property name as written;
        /// renaming a property changes the serialized form that the other side reads.
        /// </summary>
        [DataMember]
        public string Oserialno { get; set; }               //原交易序号
        [DataMember]

        public string Appserialno { get; set; }             // 申请序号
        [DataMember]

        public string TransactionCfmDate { get; set; }      //交易确认日期
        [DataMember]

        public string CashDate { get; set; }                //资金交收日期
        [DataMember]

        public string CurrencyType { get; set; }            //币种
        /// <summary>
        /// Decimal members such as this one start at 0 when unset, so a zero confirmed share count
        /// cannot be told apart from one that was never filled in.
        /// </summary>
        [DataMember]

        public decimal ConfirmedVol { get; set; }           //确认份额
        [DataMember]

        public decimal ConfirmedAmount { get; set; }        //确认金额
        [DataMember]

        public string FundCode { get; set; }                //基金代码
        [DataMember]

        public string LargeRedemptionFlag { get; set; }     //巨大赎回标识
        [DataMember]

        public string ReturnCode { get; set; }              //返回码
        [DataMember]

        public string TransactionAccountID { get; set; }    //交易账号
        [DataMember]

        public decimal ApplicationVol { get; set; }         //申请份额
        [DataMember]

        public decimal ApplicationAmount { get; set; }      //申请金额
        [DataMember]

        public string BusinessCode { get; set; }            // 业务代码
        [DataMember]

        public string TAAccountID { get; set; }             // 注册登记账号
        [DataMember]

        public string TASerialNO { get; set; }              // 注册登记系统交易序号
        [DataMember]

        public string BusinessFinishFlag { get; set; }      //业务办理结果
        [DataMember]

        public decimal Charge { get; set; }                 // 手续费
        [DataMember]

        public decimal NAV { get; set; }                    // 净值
        [DataMember]

        public decimal OtherFee1 { get; set; }              //其他费用1
        [DataMember]

        public decimal StampDuty { get; set; }              // 印花税
        [DataMember]

        public decimal TotalBackendLoad { get; set; }       // 总后收费
        /// <summary>
        /// The block comment below sits between this attribute and TargetDistributorCode;
        /// attributes skip over comments and blank lines, so it still applies to that property, and
        /// the same holds for the attributes before ShareClass and AchievementPay.
        /// </summary>
        [DataMember]

        /*买基金信息*/

        public string TargetDistributorCode { get; set; }   //	目标销售商代码
        [DataMember]

        public string TargetBranchCode { get; set; }        //	目标分支机构代码
        [DataMember]

        public string TargetTransactionAccountID { get; set; } //	目标交易账户
        [DataMember]

        public string TargetRegionCode { get; set; }        //	目标销售区域代码
        [DataMember]

        public string DefDividendMethod { get; set; }       //	基金分红方式
        /// <summary>
        /// The class only stores this ratio and never derives it from ConfirmedAmount; by the
        /// formula in the note, a payout of 50 on a confirmed amount of 1000 would be stored as
        /// 0.05.
        /// </summary>
        [DataMember]

        public decimal DividendRatio { get; set; }          // 红利派发比例 算法：比例=派发金额/确认金额
        [DataMember]

        public decimal Interest { get; set; }               //收益数
        [DataMember]
        public decimal VolumeByInterest { get; set; }       //结转份额数
        [DataMember]
        public decimal InterestTax { get; set; }            //利息税
        [DataMember]
        public decimal Tax { get; set; }                    //交易税
        [DataMember]

        public decimal TargetNAV { get; set; }              //目标基金净值
        [DataMember]

        public decimal CfmVolOfTargetFund { get; set; }     //目标基金份额
        [DataMember]

        public decimal OtherFee2 { get; set; }              //其他费用2
        [DataMember]

        public decimal TransferFee { get; set; }            //调帐费
        [DataMember]

        public string FromTAFlag { get; set; }              //是否第三方注册登记机构标志
        [DataMember]

        //基金份额信息
        public string ShareClass { get; set; }              //基金份额类别
        [DataMember]

        public string CodeOfTargetFund { get; set; }        //目标基金代码
        [DataMember]

        public string TargetTAAccountID { get; set; }       //目标注册登记账户
        [DataMember]

        public string TargetRegistrarCode { get; set; }     //目标份额注册机构
        [DataMember]

        public string TargetShareType { get; set; }         //目标基金份额类别
        [DataMember]

        public string TakeIncomeFlag { get; set; }          //收益结转标识
        [DataMember]

        public decimal ChangeFee { get; set; }              //转换费
        [DataMember]

        public decimal RecuperateFee { get; set; }          //补差费
        [DataMember]
        /* 业绩报酬和违约金 */

        public decimal AchievementPay { get; set; }
        [DataMember]
        public decimal BreachFee { get; set; }
        [DataMember]
        public decimal AchievementCompen { get; set; }     //业绩报酬补偿金额
        [DataMember]
        public string ErrorDetail { get; set; }            //错误详细说明
        [DataMember]
        public decimal RaiseInterest { get; set; }         //结转收益

        /// <summary>
        /// Explicit empty constructor: every string property starts as null and every decimal as 0
        /// until set.
        /// </summary>
        public HSO32Busin_Cfm() { }
    }
}
