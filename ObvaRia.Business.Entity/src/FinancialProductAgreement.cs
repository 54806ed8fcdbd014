/*
 * Data contract describing the agreement documents for one fund. It holds a string ID and fund
 * code, the name and addresses of the contract, the risk disclosure (PDF and text), the promise
 * letter, the electronic contract and the trade contract, plus a risk level, enabled and deleted
 * flags, and creation and update times. Every member is an auto-property with no behaviour, so any
 * rule about these values lives in the code that fills or reads them. The class carries
 * DataContract but not Serializable.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 产品协议书信息
    /// </summary>
    [DataContract()]
    public class FinancialProductAgreement
    {   
        /// <summary>
        /// ID
        /// </summary>
        [DataMember()]
        public string ID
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
        /// 产品协议书名称
        /// </summary>
        [DataMember()]
        public string ContractSpecName
        {
            get;
            set;
        }

        /// <summary>
        /// 产品协议书地址
        /// </summary>
        [DataMember()]
        public string ContractSpecURL
        {
            get;
            set;
        }

        /// <summary>
        /// 风险等级
        /// </summary>
        [DataMember()]
        public string RiskLevel
        {
            // The risk level is a string, so levels compare as text unless a caller converts them
            // first.
            get;
            set;
        }

        /// <summary>
        /// 风险资料pdf地址
        /// </summary>
        [DataMember()]
        public string RiskSpecPdfURL
        {
            get;
            set;
        }

        /// <summary>
        /// 风险资料txt地址
        /// </summary>
        [DataMember()]
        public string RiskSpecTxtURL
        {
            get;
            set;
        }

        /// <summary>
        /// 承诺书地址
        /// </summary>
        [DataMember()]
        public string PromiseURL
        {
            get;
            set;
        }

        /// <summary>
        /// 电子版产品合同地址
        /// </summary>
        [DataMember()]
        public string ElecAgreementURL
        {
            get;
            set;
        }

        /// <summary>
        /// 交易协议书地址
        /// </summary>
        [DataMember()]
        public string TradeContractSpecURL
        {
            get;
            set;
        }

        /// <summary>
        /// 是否启用
        /// </summary>
        [DataMember()]
        public bool IsEnabled
        {
            // IsEnabled and IsDel are independent bools that both default to false, so a freshly
            // constructed instance reads as disabled and not deleted until they are set.
            get;
            set;
        }

        /// <summary>
        /// 是否删除
        /// </summary>
        [DataMember()]
        public bool IsDel
        {
            get;
            set;
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember()]
        public DateTime CreateTime
        {
            // This DateTime is not nullable, so an unset value is DateTime.MinValue rather than
            // null.
            get;
            set;
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember()]
        public DateTime UpDateTime
        {
            // The data member name comes from the property, so this field is serialized as
            // UpDateTime, with that exact casing.
            get;
            set;
        }
    }     
}
