/*
 * Carries one dividend confirmation row, and every property is a data member, so all of them
 * travel through DataContractSerializer. Money, unit and ratio fields are decimal, and date fields
 * are non-nullable DateTime. A value missing from the source therefore reads as 0 or
 * DateTime.MinValue rather than null, and a reader cannot tell an absent amount from a real zero.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity.Dividend
{
    [Serializable]
    [DataContract]
    public class O32DividendCfm
    {
        /// <summary>
        /// Decimal keeps base and dividend amounts exact in currency arithmetic, where binary
        /// floating point would round.
        /// </summary>
        [DataMember]
        public decimal BasisforCalculatingDividend { get; set; }
        [DataMember]
        public DateTime TransactionCfmDate { get; set; }
        [DataMember]
        public DateTime CashDate { get; set; }
        [DataMember]
        public string CurrencyType { get; set; }
        [DataMember]
        public decimal VolOfDividendforReinvestment { get; set; }
        /// <summary>
        /// The property is spelled DividentDate, and with no Name on DataMember that spelling
        /// becomes the serialized element name, so renaming it changes the contract.
        /// </summary>
        [DataMember]
        public DateTime DividentDate { get; set; }
        [DataMember]
        public decimal DividendAmount { get; set; }
        [DataMember]
        public DateTime XRDate { get; set; }
        [DataMember]
        public decimal ConfirmedAmount { get; set; }
        [DataMember]
        public string FundCode { get; set; }
        [DataMember]
        public DateTime RegistrationDate { get; set; }
        [DataMember]
        public string ReturnCode { get; set; }
        [DataMember]
        public string TransactionAccountID { get; set; }
        [DataMember]
        public string BusinessCode { get; set; }
        [DataMember]
        public string TAAccountID { get; set; }
        [DataMember]
        public decimal DividendPerUnit { get; set; }
        /// <summary>
        /// The default dividend method is free text; no set of allowed values is defined in this
        /// type.
        /// </summary>
        [DataMember]
        public string DefDividendMethod { get; set; }
        [DataMember]
        public string RegionCode { get; set; }
        /// <summary>
        /// Like the other dates, an unset download date serializes as DateTime.MinValue, not as an
        /// empty value.
        /// </summary>
        [DataMember]
        public DateTime DownLoaddate { get; set; }
        [DataMember]
        public decimal Charge { get; set; }
        [DataMember]
        public decimal NAV { get; set; }
        [DataMember]
        public string BranchCode { get; set; }
        /// <summary>
        /// Fees are kept as separate members: Charge, OtherFee1, OtherFee2, StampDuty and
        /// TransferFee. No property sums them, so any total has to be added up by the reader.
        /// </summary>
        [DataMember]
        public decimal OtherFee1 { get; set; }
        [DataMember]
        public decimal OtherFee2 { get; set; }
        [DataMember]
        public decimal DividendRatio { get; set; }
        [DataMember]
        public string TASerialNO { get; set; }
        [DataMember]
        public decimal StampDuty { get; set; }
        [DataMember]
        public decimal TransferFee { get; set; }
        [DataMember]
        public string ShareClass { get; set; }
        [DataMember]
        public decimal DrawBonusUnit { get; set; }
        [DataMember]
        public decimal FrozenSharesforReinvest { get; set; }
        [DataMember]
        public string DividendType { get; set; }
        [DataMember]
        public string OriginalAppSheetNo { get; set; }
        [DataMember]
        public decimal AchievementPay { get; set; }
        [DataMember]
        public decimal AchievementCompen { get; set; }        
        [DataMember]
        public string RegistrarCode { get; set; }
    }
}
