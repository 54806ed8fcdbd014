/*
 * Holds one bank account record tied to an investment application sheet, product and company,
 * serialized as a data contract through its DataMember properties and also marked [Serializable].
 * IsValid is computed from four of the string fields and has no DataMember attribute, so the
 * data-contract serializer does not write it.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContract]
    [Serializable]
    public class BankAccountApp
    {
        public bool IsValid
        {
            get
            {
                // Returns true as soon as any one of AccountName, AccountAgency,
                // AccountAgencyRegion or LargePayNum is null or empty; e.g. with all four set
                // except LargePayNum = "" it yields true, and only when all four are non-empty
                // does it yield false.
                return string.IsNullOrEmpty(AccountName) || string.IsNullOrEmpty(AccountAgency) || string.IsNullOrEmpty(AccountAgencyRegion) || string.IsNullOrEmpty(LargePayNum); 
            }
        }


        [DataMember]
        public string Id { set; get; }
        [DataMember]
        public string InvestAppSheetNo { set; get; }
        [DataMember]
        public string InvestProductCode { set; get; }
        [DataMember]
        public string AccountNo { set; get; }
        [DataMember]
        public string AccountName { set; get; }
        [DataMember]
        public string AccountAgency { set; get; }
        [DataMember]
        public string AccountAgencyRegion { set; get; }
        [DataMember]
        public string LargePayNum { set; get; }
        [DataMember]
        public string ReservedField1 { set; get; }
        [DataMember]
        public string ReservedField2 { set; get; }
        [DataMember]
        public string ReservedField3 { set; get; }
        [DataMember]
        public string BusinessCode { set; get; }
        [DataMember]
        public int MsgSendState { set; get; }
        [DataMember]
        public string ProductCode { set; get; }
        [DataMember]
        public int IsEnabled { set; get; }
        [DataMember]
        public DateTime CreateTime { set; get; }
        [DataMember]
        public DateTime UpdateTime { set; get; }
        [DataMember]
        public string BankCode { set; get; }
        [DataMember]
        public string CompanyId { set; get; }
        [DataMember]
        public string AccountBranchAgency { set; get; }

    }
}
