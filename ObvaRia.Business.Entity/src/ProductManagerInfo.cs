/*
 * Holds a flat set of string, int, decimal and DateTime fields identified by Id, CompanyId and
 * ProductCode, with audit timestamps. The class has no logic. Every member is a public
 * auto-property marked DataMember, so the same object can pass through DataContractSerializer and,
 * because of [Serializable], through field-based formatters. Nothing validates or links the
 * values. Unset strings stay null, numbers stay 0 and dates stay DateTime.MinValue, and those
 * defaults are what gets serialized.
 */
using System;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// [Serializable] lets field-based formatters write the compiler-generated backing fields,
    /// while [DataContract] limits DataContractSerializer to members marked DataMember. No Name or
    /// Order is given, so each property's own name, spelling and casing included, is its wire name,
    /// and members are written in alphabetical order. Renaming a property therefore changes the
    /// serialized form that peers must read.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class ProductManagerInfo
    {
        /// <summary>
        /// Id is a string with no generation or format rule here, and it stays null until a caller
        /// assigns it.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Id { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string CompanyId { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string ProductCode { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string InvestorName { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string InstitutionType { get; set; }
        /// <summary>
        /// InvestmentAdviserType is an int while the other type-like members here are strings. This
        /// class defines no constants for it, so any int is accepted.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int InvestmentAdviserType { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string InvestmentAdviserName { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string CertificateType { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string CertificateNo { get; set; }
        /// <summary>
        /// This is a non-nullable DateTime, so an unset date stays DateTime.MinValue and is
        /// serialized as that value, and a reader cannot tell "not given" from it. The same holds
        /// for every other DateTime member in this class.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DateTime CertValidDate { get; set; }
        [System.Runtime.Serialization.DataMember]
        public DateTime EstablishDate { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string PostCode { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string OrgNo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public DateTime OrgNoValidDate { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string TaxNo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Address { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string InstReprName { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string InstReprIDType { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string InstReprIDCode { get; set; }
        [System.Runtime.Serialization.DataMember]
        public DateTime InstReprCertValidDate { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string InstReprTelNo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string TelNo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string EmailAddress { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string FaxNo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string InstReprManageRange { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string ControlHolder { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string ConHolderType { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string ConHolderCertType { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string ConHolderCertNo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public DateTime ConHolderCertValidDate { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string ControlHolderTelNo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string ConHolderOrgNo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string ConHolderTaxNo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string ActualController { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string ActualControllerType { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string ActualControllerCertType { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string ActualControllerCertNo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public DateTime ActualControllerCertValidDate { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string ActualControllerTelNo { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string ActualBenefiter { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Vocation { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string CorpoProperty { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string CountryCode { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Province { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string City { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string County { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string EnrolledCurrency { get; set; }
        /// <summary>
        /// This is a decimal with no range check, and 0 is both its default and a valid amount. Its
        /// exact name is the data-contract member name, so peers must use it as written.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public decimal EnrolledCapitcal { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string AntiLaundMoneySpe { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string TransactorName { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string TransactorCertType { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string TransactorCertNo { get; set; }
        /// <summary>
        /// Both securities account IDs are free strings with no format check.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string SHSecuritiesAccountID { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string SZSecuritiesAccountID { get; set; }
        /// <summary>
        /// IsOnlineUpload and IsEnabled are ints rather than bools, so the class does not restrict
        /// them to any set of values.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int IsOnlineUpload { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int IsEnabled { get; set; }
        /// <summary>
        /// Nothing here stamps CreateTime or UpdateTime. The code that creates or changes a record
        /// must assign them, or they stay DateTime.MinValue.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DateTime CreateTime { get; set; }
        [System.Runtime.Serialization.DataMember]
        public DateTime UpdateTime { get; set; }

    }
}
