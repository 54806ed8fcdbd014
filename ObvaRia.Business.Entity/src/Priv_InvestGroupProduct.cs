/*
 * Pairs an investment group ID with a ProductCode and an InvestProductCode under a company ID,
 * with an int enable flag and create/update timestamps.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>	
    /// 机构投资分组产品实体类  
    /// </summary>
	[Serializable]
    [DataContract]
	public class Priv_InvestGroupProduct
    {

        #region Get/Set


        [DataMember]
        public string InvestGroupID { get; set; }

        [DataMember]
        public string ProductCode { get; set; }

        /// <summary>
        /// A second code kept beside ProductCode. Priv_ProductFundList and Priv_UserProduct carry
        /// the same pair.
        /// </summary>
        [DataMember]
        public string InvestProductCode { get; set; }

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
