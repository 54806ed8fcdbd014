/*
 * Holds a user number with a product's ProductCode, InvestProductCode, int UnitID and PortfolioID,
 * and its investment group and company, plus an enable flag and timestamps.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>	
    /// 用户产品权限实体类  
    /// </summary>
	[Serializable]
    [DataContract]
	public class Priv_UserProduct
    {

        #region Get/Set


        [DataMember]
        public string UserNo { get; set; }

        [DataMember]
        public string ProductCode { get; set; }

        [DataMember]
        public string InvestProductCode { get; set; }

        /// <summary>
        /// These are the same product key fields as in Priv_ProductFundList. As non-nullable ints,
        /// UnitID and PortfolioID read 0 when unset.
        /// </summary>
        [DataMember]
        public int UnitID { get; set; }

        [DataMember]
        public int PortfolioID { get; set; }

        [DataMember]
        public string InvestGroupID { get; set; }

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
