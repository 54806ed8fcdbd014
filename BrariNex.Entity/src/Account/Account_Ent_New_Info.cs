/*
 * Collects what a new-account info page shows: investor, product and participant identity, TA
 * institution rows, bank account applications, the product application and template, a risk rate,
 * attachments, and a set of flat bank-account fields.
 */
using System.Collections.Generic;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity;

namespace BrariNex.Entity.Account
{
    public class Account_Ent_New_Info
    {
        public string InvestorName { get; set; }
        public string InvestProductCode { get; set; }
        public string ParticipantName { get; set; }
        public string ParticipantCode { get; set; }
        public List<Acc_New_TaInfo> Acc_New_TaInfoList { get; set; }
        public List<BankAccountApp> BankAccountAppList { get; set; }
        public ProductApp ProductApp { get; set; }
        public ProductTemplate ProductTemplate { get; set; }
        public string ClientRiskRate { get; set; }
        public List<AttachedFile> AttachedFileList { get; set; }
        /// <summary>
        /// These flat bank fields sit beside BankAccountAppList; this class does not link them to
        /// any entry of that list.
        /// </summary>
        public string BankAccountNo { get; set; }
        public string AccountName { get; set; }
        public string AccountAgencyRegion { get; set; }
        public string AccountAgency { get; set; }
        public string LargePayNum { get; set; }
        public string BankCode { get; set; }
    }

    /// <summary>
    /// One TA institution row with its association status and a separate display name.
    /// </summary>
    public class Acc_New_TaInfo
    {
        public string TAInstCode { get; set; }
        public string TAInstName { get; set; }
        public string AssociatedStatus { get; set; }
        public string TAInstNameDisplay { get; set; }
    }
}
