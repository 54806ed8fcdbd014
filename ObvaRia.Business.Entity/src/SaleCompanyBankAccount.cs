/*
 * Describes one bank account of a sales organisation, tied to an application sheet. The account
 * carries bank code, account number, branch details, large-payment number and default and enabled
 * flags. Validate is the gate to call before the record is used. It throws on the first missing
 * required value. SetDefault sets the default flag alone and leaves the account's other fields
 * unchanged.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// IsDefault is a Boolean, while IsEnabled is an Int32 flag.
    /// </summary>
    [DataContractAttribute]
    [Serializable]
    public class SaleCompanyBankAccount
    {
        /// <summary>
        ///申请单CODE
        /// </summary>
        [DataMemberAttribute]
        public String AppSheetNo { get; set; }


        /// <summary>
        ///销售机构代码
        /// </summary>
        [DataMemberAttribute]
        public String ParticipantCode { get; set; }


        /// <summary>
        ///销售机构名称
        /// </summary>
        [DataMemberAttribute]
        public String ParticipantName { get; set; }


        /// <summary>
        ///银行代码
        /// </summary>
        [DataMemberAttribute]
        public String BankCode { get; set; }


        /// <summary>
        ///银行账户
        /// </summary>
        [DataMemberAttribute]
        public String AccountNo { get; set; }


        /// <summary>
        ///账户名称
        /// </summary>
        [DataMemberAttribute]
        public String AccountName { get; set; }


        /// <summary>
        ///开户行
        /// </summary>
        [DataMemberAttribute]
        public String AccountAgency { get; set; }


        /// <summary>
        ///支行所在城市
        /// </summary>
        [DataMemberAttribute]
        public String AccountAgencyRegion { get; set; }


        /// <summary>
        ///大额支付号
        /// </summary>
        [DataMemberAttribute]
        public String LargePayNum { get; set; }


        /// <summary>
        ///是否默认
        /// </summary>
        [DataMemberAttribute]
        public Boolean IsDefault { get; set; }


        /// <summary>
        ///是否启用 0-未启用，1-启用
        /// </summary>
        [DataMemberAttribute]
        public Int32 IsEnabled { get; set; }


        /// <summary>
        ///创建时间
        /// </summary>
        [DataMemberAttribute]
        public DateTime CreateTime { get; set; }


        /// <summary>
        ///修改时间
        /// </summary>
        [DataMemberAttribute]
        public DateTime UpdateTime { get; set; }


        /// <summary>
        /// Checks four fields in a fixed order and stops at the first one that is null or empty.
        /// The caller therefore sees one message at a time. For example, a record missing both
        /// BankCode and AccountNo reports only the bank-code error. A whitespace-only value passes,
        /// and no other field is checked.
        /// </summary>
        public void Validate()
        {
            // The organisation code is checked first, so its message wins over all later checks.
            if (string.IsNullOrEmpty(ParticipantCode))
            {
                throw new Exception("销售机构代码不能为空");
            }

            if (string.IsNullOrEmpty(BankCode))
            {
                throw new Exception("银行代码不能为空");
            }

            if (string.IsNullOrEmpty(AccountNo))
            {
                throw new Exception("银行账户不能为空");
            }

            // The large-payment number is required even though nothing else in the type reads it.
            if (string.IsNullOrEmpty(LargePayNum))
            {
                throw new Exception("大额支付号不能为空");
            }


        }


        /// <summary>
        /// The parameter defaults to false, so a call with no argument clears the default flag
        /// instead of setting it.
        /// </summary>
        public void SetDefault(bool isDefault = false)
        {
            IsDefault = isDefault;
        }
    }
}
