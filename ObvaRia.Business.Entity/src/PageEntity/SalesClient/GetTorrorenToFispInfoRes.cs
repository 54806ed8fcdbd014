/*
 * Response for the account and portfolio request, returning bank account applications together
 * with one default portfolio for the caller.
 */
using ObvaRia.Business.Entity.PageEntity.O32Info;
using System;
using System.Collections.Generic;

namespace ObvaRia.Business.Entity.PageEntity.SalesClient
{
    /// <summary>
    /// Both properties carry [DataMember], so DataContractSerializer sends them.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class GetTorrorenToFispInfoRes
    {
        /// <summary>
        /// No constructor sets this, so it stays null unless assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<BankAccountApp> BankAccountApps { get; set; }

        [System.Runtime.Serialization.DataMember]
        public PortfolioInfo DefaultPortfolio { get; set; }
    }
}
