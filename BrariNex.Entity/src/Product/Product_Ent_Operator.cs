/*
 * Holds a product application form as an operator fills it in. It covers product identity and
 * type, the fund code, shareholder accounts, user and file flags, the organisation certificate,
 * the legal person and launcher details with their certificate dates and check flags, contact
 * data, collected file names, bank account rows, and the related bank account applications and
 * product application.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ObvaRia.Business.Entity;

namespace BrariNex.Entity.Product
{
    public class Product_Ent_Operator
    {
        public string InvestAppSheetNo { get; set; }
        public string InvestProductCode { get; set; }

        public string ProductName { get; set; }
        public string ProductSimpName { get; set; }
        public string IndividualOrInstitution { get; set; }
        public string ProductType { get; set; }
        public string ProductTypeName { get; set; }
        public string FundCode { get; set; }
        public string ShShareHolderAccount { get; set; }
        public string SzShareHolderAccount { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// HasUser and HasFile are plain bools beside UserCode and FileNames; nothing here makes
        /// them agree.
        /// </summary>
        public bool HasUser { get; set; }
        public string UserCode { get; set; }
        public bool HasFile { get; set; }
        public string OrgCode { get; set; }
        public string OrgCertType { get; set; }
        public string OrgCertTypeName { get; set; }
        public string OrgCertNo { get; set; }
        /// <summary>
        /// DateTime is a value type, so an unset date reads as DateTime.MinValue rather than null.
        /// The bool beside it is a separate field, and nothing here ties the two together.
        /// </summary>
        public DateTime OrgCertDate { get; set; }
        public bool OrgCertDateCheck { get; set; }
        public string OrgLegalName { get; set; }
        public string OrgLegalCertType { get; set; }
        public string OrgLegalCertTypeName { get; set; }
        public string OrgLegalCertNo { get; set; }
        public DateTime OrgLegalCertDate { get; set; }
        public bool OrgLegalCertDateCheck { get; set; }
        public string OrgTel { get; set; }
        public string OrgMobile { get; set; }
        public string OrgFax { get; set; }
        public string OrgEmail { get; set; }
        public string OrgPostCode { get; set; }
        public string OrgAddress { get; set; }
        public string OrgLaunchName { get; set; }
        public string OrgLaunchCertType { get; set; }
        public string OrgLaunchCertTypeName { get; set; }
        public string OrgLaunchCertNo { get; set; }
        public DateTime OrgLaunchCertDate { get; set; }
        public bool OrgLaunchCertDateCheck { get; set; }
        /// <summary>
        /// File names are gathered in a StringBuilder, which stays null until some code assigns
        /// one.
        /// </summary>
        public StringBuilder FileNames { get; set; }
        public List<BankAccountInfo> BankAccountList { get; set; }
        public string BusinessCode { get; set; }
        public List<BankAccountApp> BankAccountAppList { get; set; }
        public ProductApp ProductApp { get; set; }
    }

    /// <summary>
    /// One bank account entry on the form: bank code, account name and number, province, city,
    /// branch, LargePayNum, and the account agency with its region.
    /// </summary>
    public class BankAccountInfo
    {
        public string BankCode { get; set; }
        public string AccountName { get; set; }
        public string AccountNo { get; set; }
        public string Province { get; set; }
        public string City { get; set; }
        public string BankBranch { get; set; }
        public string LargePayNum { get; set; }
        public string AccountAgency { get; set; }
        public string AccountAgencyRegion { get; set; }
    }
}
