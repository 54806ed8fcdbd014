/*
 * Holds one fund share holding of a transaction account as serializable properties with no
 * behaviour. It carries the same [Serializable] and [DataContract]/[DataMember] markings as the
 * other entities, so every property travels with DataContractSerializer. Volumes, loads and
 * amounts are decimals that default to 0, and dates and codes are strings that default to null.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 当前份额表
    /// </summary>
    [System.Serializable]
    [DataContract]
    public class CurrentShare
    {
        [DataMember]
        public decimal ID { get; set; }

        /// <summary>
        /// AvailableVol, TotalFrozenVol and TotalVolOfDistributorInTA are stored independently, and
        /// nothing here derives one from another.
        /// </summary>
        [DataMember]
        public decimal AvailableVol { get; set; }

        [DataMember]
        public decimal TotalVolOfDistributorInTA { get; set; }

        [DataMember]
        public string TransactionCfmDate { get; set; }

        [DataMember]
        public string FundCode { get; set; }

        [DataMember]
        public string TransactionAccountID { get; set; }

        [DataMember]
        public string DistributorCode { get; set; }

        [DataMember]
        public string TAAccountID { get; set; }

        [DataMember]
        public decimal TotalFrozenVol { get; set; }

        [DataMember]
        public string BranchCode { get; set; }

        [DataMember]
        public string TASerialNO { get; set; }

        [DataMember]
        public decimal TotalBackendLoad { get; set; }

        [DataMember]
        public string ShareClass { get; set; }

        [DataMember]
        public string DetailFlag { get; set; }

        [DataMember]
        public string AccountStatus { get; set; }

        [DataMember]
        public string ShareRegisterDate { get; set; }

        /// <summary>
        /// UndistributeMonetaryIncome sits beside the string UndistributeMonetaryIncomeFlag, and
        /// this class never applies the flag to the number.
        /// </summary>
        [DataMember]
        public decimal UndistributeMonetaryIncome { get; set; }

        [DataMember]
        public string UndistributeMonetaryIncomeFlag { get; set; }

        [DataMember]
        public decimal GuaranteedAmount { get; set; }

        [DataMember]
        public string SourceType { get; set; }

        [DataMember]
        public string DefDividendMethod { get; set; }

        [DataMember]
        public string InvestProductCode { get; set; }

        [DataMember]
        public string InvestManagerCode { get; set; }

        [DataMember]
        public string CustodialCode { get; set; }

        [DataMember]
        public string DistributorCode2 { get; set; }

        [DataMember]
        public string RegistrarCode2 { get; set; }

        [DataMember]
        public int IsEnabled { get; set; }

        [DataMember]
        public DateTime CreateTime { get; set; }

        [DataMember]
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// CustomerNo and CompanyId are plain strings. CompanyId also appears with the same type on
        /// FundAccountApp and LoginUser.
        /// </summary>
        [DataMember]
        public string CustomerNo { get; set; }

        [DataMember]
        public string CompanyId { get; set; }
    }
}
