/*
 * Pairs one investment unit with its list of portfolios so they travel together as one data
 * contract.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ObvaRia.Business.Entity.Model;

namespace ObvaRia.Business.Entity.Model
{
    [Serializable]
    [DataContract]
    public class InvestmentUnitModel
    {
        [DataMember]
        public InvestmentUnitInfo InvestmentUnitInfo { get; set; }

        [DataMember]
        public List<PortfolioInfo> PortfolioList { get; set; }

        /// <summary>
        /// DataContractSerializer skips this constructor when deserializing, so received instances
        /// can still hold null members.
        /// </summary>
        public InvestmentUnitModel()
        {
            InvestmentUnitInfo = new InvestmentUnitInfo();
            PortfolioList = new List<PortfolioInfo>();
        }
    }
}
