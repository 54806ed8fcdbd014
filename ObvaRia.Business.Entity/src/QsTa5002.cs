/*
 * Data contract for one TA transaction reply row. Apart from the decimal ID, every field is a
 * string: dates, times, return code, account and investor identity, flags, freeze details and
 * error text. Because everything is stored as text, no format, length or allowed value is enforced
 * here. Callers parsing a date or comparing a flag must handle null, empty or unexpected strings
 * themselves.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// TA交易应答数据
    /// </summary>
    [DataContract()]
    [Serializable]
    public class QsTa5002
    {
        /// <summary>
        /// ID
        /// </summary>
        [DataMember()]
        public decimal ID
        {
            // This is the only non-string member. It defaults to 0 when unset.
            get;
            set;
        }

        /// <summary>
        /// 申请单序号
        /// </summary>
        [DataMember()]
        public string AppSheetSerialNo
        {
            get;
            set;
        }

        /// <summary>
        /// 基金份额入账日期
        /// </summary>
        [DataMember()]
        public string TransactionCfmDate
        {
            // This confirmation date, TransactionDate and TransactionTime are plain strings.
            // Converting them to DateTime is left to the caller and can fail on empty or malformed
            // text.
            get;
            set;
        }

        /// <summary>
        /// 返回码
        /// </summary>
        [DataMember()]
        public string ReturnCode
        {
            get;
            set;
        }

        /// <summary>
        /// 交易账户代码
        /// </summary>
        [DataMember()]
        public string TransactionAccountID
        {
            get;
            set;
        }

        /// <summary>
        /// 销售商代码
        /// </summary>
        [DataMember()]
        public string DistributorCode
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
        /// 基金账号
        /// </summary>
        [DataMember()]
        public string TAAccountID
        {
            get;
            set;
        }

        /// <summary>
        /// 一户通标志
        /// </summary>
        [DataMember()]
        public string MultiAcctFlag
        {
            // The flag is stored as a string, so it must be compared against a string value, not a
            // bool or an int.
            get;
            set;
        }

        /// <summary>
        /// TADM负责的序列号
        /// </summary>
        [DataMember()]
        public string TaSerialNo
        {
            get;
            set;
        }

        /// <summary>
        /// 交易日期
        /// </summary>
        [DataMember()]
        public string TransactionDate
        {
            // TorrorenTradeAudit holds its transaction date as a DateTime, so moving values
            // between the two types needs an explicit parse or format step.
            get;
            set;
        }

        /// <summary>
        /// 交易时间
        /// </summary>
        [DataMember()]
        public string TransactionTime
        {
            get;
            set;
        }

        /// <summary>
        /// 销售网点编号
        /// </summary>
        [DataMember()]
        public string BranchCode
        {
            get;
            set;
        }

        /// <summary>
        /// 是否由TA受理
        /// </summary>
        [DataMember()]
        public string FromTaFlag
        {
            get;
            set;
        }

        /// <summary>
        /// 证件类型
        /// </summary>
        [DataMember()]
        public string CertificateType
        {
            get;
            set;
        }

        /// <summary>
        /// 证件号码
        /// </summary>
        [DataMember()]
        public string CertificateNo
        {
            get;
            set;
        }

        /// <summary>
        /// 账户名称
        /// </summary>
        [DataMember()]
        public string InvestorName
        {
            get;
            set;
        }

        /// <summary>
        /// 自然人或机构标识
        /// </summary>
        [DataMember()]
        public string IndividualOrInstitution
        {
            // The person/institution marker is text with no fixed set of values declared here.
            get;
            set;
        }

        /// <summary>
        /// 机构英文简称
        /// </summary>
        [DataMember()]
        public string AccountAbbr
        {
            get;
            set;
        }

        /// <summary>
        /// 银行账号
        /// </summary>
        [DataMember()]
        public string AccountCardID
        {
            get;
            set;
        }

        /// <summary>
        /// 币种
        /// </summary>
        [DataMember()]
        public string RegionCode
        {
            get;
            set;
        }

        /// <summary>
        /// TADM提供的账户编码,指定交易账户编码时使用
        /// </summary>
        [DataMember()]
        public string TargetTransactionAccountID
        {
            // This value and TransactionAccountID are independent strings, and nothing here keeps
            // them equal or ties one to the other.
            get;
            set;
        }

        /// <summary>
        /// 衍生帐户序号,该账户关联的帐户序号
        /// </summary>
        [DataMember()]
        public string NetNo
        {
            get;
            set;
        }

        /// <summary>
        /// 持有人级别说明
        /// </summary>
        [DataMember()]
        public string Specification
        {
            get;
            set;
        }

        /// <summary>
        /// 客户交易恒生内部账户
        /// </summary>
        [DataMember()]
        public string CustomerNo
        {
            get;
            set;
        }

        /// <summary>
        /// 冻结原因
        /// </summary>
        [DataMember()]
        public string FrozenCause
        {
            get;
            set;
        }

        /// <summary>
        /// 冻结起止日期
        /// </summary>
        [DataMember()]
        public string FreezingDeadline
        {
            // The start and end dates share one string, so splitting it into two dates is up to
            // the reader.
            get;
            set;
        }

        /// <summary>
        /// 错误描述
        /// </summary>
        [DataMember()]
        public string ErrorDetail
        {
            get;
            set;
        }

        /// <summary>
        /// TA整笔业务的编号
        /// </summary>
        [DataMember()]
        public string TaNo
        {
            get;
            set;
        }

        /// <summary>
        /// T0、T1标识：1-T0交易，0-非T0交易
        /// </summary>
        [DataMember()]
        public string DealFlag
        {
            // Because the flag is a string, a T0 check must compare against "1" as text. A null or
            // empty value matches neither "1" nor "0", so code that treats everything other than
            // "1" as non-T0 will also class null as non-T0.
            get;
            set;
        }
    }
}
