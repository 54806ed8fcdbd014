using ObvaRia.Business.Entity.PageEntity.O32Info;
using System;
using System.Collections.Generic;

namespace ObvaRia.Business.Entity.PageEntity.SalesClient
{
    /// <summary>
    /// No [DataMember] on either property, so DataContractSerializer sends neither.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class GetTorrorenToFispInfoRes
    {
        public List<BankAccountApp> BankAccountApps { get; set; }

        public PortfolioInfo DefaultPortfolio { get; set; }
    }
}
