/*
 * Data contract for one trade awaiting or having gone through audit. It holds application and
 * product identifiers, the names of the unit and portfolio, account and fund codes, the business
 * code, the requested amount and volume, the transaction time and date, the processing status and
 * error details, the audit state, remark and user, an enabled marker, and creation and update
 * times. It has no logic. The numeric and date members are non-nullable and default to 0 or
 * DateTime.MinValue, so an unset value cannot be told apart from a real zero or minimum.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 交易审核
    /// </summary>
    [DataContract()]
    [Serializable]
    public class TorrorenTradeAudit
    {
        /// <summary>
        /// 产品代码
        /// </summary>
        [DataMember()]
        public string InvestAppSheetNo
        {
            // The XML comments on InvestAppSheetNo, ProductCode and FundCode overlap. The code
            // treats them as three unrelated strings, so set each one from its own source.
            get;
            set;
        }

        /// <summary>
        /// 申请序列号
        /// </summary>
        [DataMember()]
        public string AppSheetSerialNo
        {
            get;
            set;
        }

        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember()]
        public string ProductCode
        {
            get;
            set;
        }

        /// <summary>
        /// 投资产品代码
        /// </summary>
        [DataMember()]
        public string InvestProductCode
        {
            get;
            set;
        }

        /// <summary>
        /// 投资产品代码名称
        /// </summary>
        [DataMember()]
        public string InvestProductCodeName
        {
            get;
            set;
        }

        /// <summary>
        /// 集合单元名称
        /// </summary>
        [DataMember()]
        public string UnitName
        {
            get;
            set;
        }

        /// <summary>
        /// 投资组合名称
        /// </summary>
        [DataMember()]
        public string PortfolioName
        {
            get;
            set;
        }

        /// <summary>
        /// 交易账号
        /// </summary>
        [DataMember()]
        public string TransactionAccountID
        {
            get;
            set;
        }

        /// <summary>
        /// 客户账号
        /// </summary>
        [DataMember()]
        public string CustomerNo
        {
            get;
            set;
        }

        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember()]
        public string FundCode
        {
            get;
            set;
        }

        /// <summary>
        /// 业务代码
        /// </summary>
        [DataMember()]
        public string BusinessCode
        {
            get;
            set;
        }

        /// <summary>
        /// 申请金额
        /// </summary>
        [DataMember()]
        public decimal ApplicationAmount
        {
            // The amount and the volume are separate non-nullable decimals. A request given only
            // as an amount therefore shows ApplicationVol as 0, and the reverse holds for a
            // volume-only request.
            get;
            set;
        }

        /// <summary>
        /// 申请份额
        /// </summary>
        [DataMember()]
        public decimal ApplicationVol
        {
            get;
            set;
        }

        /// <summary>
        /// 交易时间
        /// </summary>
        [DataMember()]
        public DateTime TransactionTime
        {
            // Time and date are both full DateTime values. Which part of each one a reader should
            // use is not fixed here.
            get;
            set;
        }
        /// <summary>
        /// 交易日期
        /// </summary>
        [DataMember()]
        public DateTime TransactionDate
        {
            get;
            set;
        }

        /// <summary>
        /// 处理状态
        /// </summary>
        [DataMember()]
        public string DealStatus
        {
            // The processing status and the return code are free text, so no allowed set of values
            // is defined on this type.
            get;
            set;
        }

        /// <summary>
        /// 错误代码
        /// </summary>
        [DataMember()]
        public string ReturnCode
        {
            get;
            set;
        }

        /// <summary>
        /// 失败原因简要描述
        /// </summary>
        [DataMember()]
        public string ErrorDetail
        {
            get;
            set;
        }

        /// <summary>
        /// 审核状态
        /// </summary>
        [DataMember()]
        public int AuditState
        {
            // AuditState is an int with no enum or range check. Both this and IsEnabled default to
            // 0, so the meaning of 0 and every other value is set by the code that writes and
            // reads them.
            get;
            set;
        }

        /// <summary>
        /// 审核情况
        /// </summary>
        [DataMember()]
        public string AuditRemark
        {
            get;
            set;
        }

        /// <summary>
        /// 审核人
        /// </summary>
        [DataMember()]
        public string AuditUser
        {
            get;
            set;
        }
        /// <summary>
        /// 是否启用
        /// </summary>
        [DataMember()]
        public int IsEnabled
        {
            // An int marker, unlike the bool IsEnabled used on FinancialProductAgreement and
            // FundOverview.
            get;
            set;
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember()]
        public DateTime CreateTime
        {
            get;
            set;
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember()]
        public DateTime UpdateTime
        {
            get;
            set;
        }
    }     
}
