/*
 * Flat data holder for one organisation template record. It holds identity and certificate fields,
 * contact details, controlling-holder and representative data, transactor details, status and
 * return fields, and timestamps. It has no logic, so nothing ties related fields together or
 * checks them. Address, email, fax, mobile, post code, telephone and transactor fields come in
 * pairs with a 2 suffix, and a caller sets each member of a pair on its own.
 */
using System;

namespace BrariNex.Entity.Sys
{
    public class Sys_Ent_OrgTemplate
    {
        public string AccountAbbr { get; set; }
        public string ActualBenefiter { get; set; }
        public string ActualController { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string AntiLaundMoneySpe { get; set; }
        public string BusinessType { get; set; }
        public string CertificateNo { get; set; }
        public string CertificateType { get; set; }
        public string CompanyId { get; set; }
        /// <summary>
        /// CertValidDate is a non-nullable DateTime, so an unset value reads as DateTime.MinValue.
        /// ConHolderCertValidDate and OrgNoValidDate are plain strings, so validity dates in this
        /// class need two kinds of handling.
        /// </summary>
        public DateTime CertValidDate { get; set; }
        public string ClientRiskRate { get; set; }
        public string ConHolderCertNo { get; set; }
        public string ConHolderCertType { get; set; }
        public string ConHolderCertValidDate { get; set; }
        public string ConHolderOrgNo { get; set; }
        public string ConHolderTaxNo { get; set; }
        public string ConHolderType { get; set; }
        public string ControlHolder { get; set; }
        public DateTime CreateTime { get; set; }
        public string CustodialCode { get; set; }
        public string DealStatus { get; set; }
        public string EmailAddress { get; set; }
        public string EmailAddress2 { get; set; }
        /// <summary>
        /// A decimal defaults to 0 when not set, so a zero here cannot be told apart from a missing
        /// value.
        /// </summary>
        public decimal EnrolledCapitcal { get; set; }
        public string EnterpriseProp { get; set; }
        public string ErrorDetail { get; set; }
        public string FaxNo { get; set; }
        public string FaxNo2 { get; set; }
        public string FileName { get; set; }
        public string FispSerialNo { get; set; }
        public string ID { get; set; }
        public string IndividualOrInstitution { get; set; }
        public DateTime InstReprCertValidDate { get; set; }
        public string InstReprIDCode { get; set; }
        public string InstReprIDType { get; set; }
        public string InstReprManageRange { get; set; }
        public string InstReprName { get; set; }
        public DateTime InstTranCertValidDate { get; set; }
        public DateTime InstTranCertValidDate2 { get; set; }
        public string InvestAppSheetNo { get; set; }
        public string InvestManagerCode { get; set; }
        public string InvestorName { get; set; }
        public string InvestProductCode { get; set; }
        public string InvestProductType { get; set; }
        /// <summary>
        /// A plain int that defaults to 0; the class gives no meaning to particular values.
        /// </summary>
        public int IsEnabled { get; set; }
        public string MakeFailRole { get; set; }
        public string MobileTelNo { get; set; }
        public string MobileTelNo2 { get; set; }
        public string OrgNo { get; set; }
        public string OrgNoValidDate { get; set; }
        public DateTime OriginalAppDate { get; set; }
        public string OriginalAppSheetNo { get; set; }
        public string PostCode { get; set; }
        public string PostCode2 { get; set; }
        public string ProductStatus { get; set; }
        public string ReservedField1 { get; set; }
        public string ReservedField2 { get; set; }
        public string ReservedField3 { get; set; }
        /// <summary>
        /// ReservedField4 is a decimal while ReservedField1 to ReservedField3 are strings, so code
        /// that treats the reserved fields alike must convert this one.
        /// </summary>
        public decimal ReservedField4 { get; set; }
        public string ReturnCode { get; set; }
        public string SendAttachFlag { get; set; }
        public string Specification { get; set; }
        public string TaxNo { get; set; }
        public string TelNo { get; set; }
        public string TelNo2 { get; set; }
        public string TemplateName { get; set; }
        /// <summary>
        /// TransactionDate and TransactionTime are separate DateTime values, and neither is derived
        /// from the other, so a caller sets each one on its own.
        /// </summary>
        public DateTime TransactionDate { get; set; }
        public DateTime TransactionTime { get; set; }
        public string TransactorCertNo { get; set; }
        public string TransactorCertNo2 { get; set; }
        public string TransactorCertType { get; set; }
        public string TransactorCertType2 { get; set; }
        public string TransactorName { get; set; }
        public string TransactorName2 { get; set; }
        public DateTime UpdateTime { get; set; }
    }
}
