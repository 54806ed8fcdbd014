/*
 * Supplies a new-account index page with the selected investment product code, the product and
 * participant lists, a privilege flag, and a list of page-level TA association rows.
 */
using System.Collections.Generic;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.Account;

namespace BrariNex.Entity.Account
{
    public class Account_Ent_New_Index
    {
        public string InvestProductCode { get; set; }
        public List<ObvaRia.Business.Entity.Product> ProductList { get; set; }
        public List<Participant> ParticipantList { get; set; }
        public List<Page_TAAssociatedInfo> Page_TAAssociatedInfoList { get; set; }
        public bool HasPrivilage_ProductProcess { get; set; }
    }

    /// <summary>
    /// One TA association row for the page, with account and institution codes, the institution
    /// name, and a status.
    /// </summary>
    public class Page_TAAssociatedInfo
    {
        public string TAAccountCode { get; set; }
        public string TAInstCode { get; set; }
        public string TAInstName { get; set; }
        /// <summary>
        /// The raw status and its display text are separate strings, and nothing here keeps them in
        /// step.
        /// </summary>
        public string TAAssociatedStatus { get; set; }
        public string TAAssociatedStatusDisplay { get; set; }
    }
}
