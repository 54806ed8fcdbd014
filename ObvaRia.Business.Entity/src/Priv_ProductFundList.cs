/*
 * Places a product, given by ProductCode and InvestProductCode with an int UnitID and PortfolioID,
 * beside a fund code and name under a company, with an int enable flag and timestamps.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>	
    /// 产品基金列表实体类  
    /// </summary>
	[Serializable]
    [DataContract]
	public class Priv_ProductFundList
    {

        #region Get/Set


        [DataMember]
        public string ProductCode { get; set; }

        [DataMember]
        public string InvestProductCode { get; set; }

        /// <summary>
        /// UnitID and PortfolioID are non-nullable ints, so an unset value reads and serializes as
        /// 0.
        /// </summary>
        [DataMember]
        public int UnitID { get; set; }

        [DataMember]
        public int PortfolioID { get; set; }

        [DataMember]
        public string FundCode { get; set; }

        [DataMember]
        public string FundName { get; set; }

        [DataMember]
        public string CompanyID { get; set; }

        [DataMember]
        public int IsEnabled { get; set; }

        [DataMember]
        public DateTime CreateTime { get; set; }

        [DataMember]
        public DateTime UpdateTime { get; set; }

        #endregion
    }
}
