/*
 * Carries a company ID, a fund code and name, an int enable flag and create/update timestamps. Its
 * members match FundBlackList one for one.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>	
    /// 机构基金列表实体类  
    /// </summary>
	[Serializable]
    [DataContract]
	public class Priv_CompanyFundList
    {

        #region Get/Set


        [DataMember]
        public string CompanyID { get; set; }

        [DataMember]
        public string FundCode { get; set; }

        [DataMember]
        public string FundName { get; set; }

        [DataMember]
        public int IsEnabled { get; set; }

        /// <summary>
        /// If never set, a DateTime holds DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        [DataMember]
        public DateTime UpdateTime { get; set; }

        #endregion
    }
}
