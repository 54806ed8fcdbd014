/*
 * Gathers data for an account import page: the investment product code and name, participants, TA
 * association entries, and a string-keyed dictionary of institution certificates.
 */
using System.Collections.Generic;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.Account;

namespace BrariNex.Entity.Account
{
    public class Account_Ent_Import
    {
        public string InvestProductCode { get; set; }
        public string InvestProductName { get; set; }
        public List<Participant> ParticipantList { get; set; }
        public Dictionary<string, string> Dic_InstitutionCertificate { get; set; }
        public List<TAAssociatedInfo> TAAssociatedInfoList { get; set; }
    }
}
