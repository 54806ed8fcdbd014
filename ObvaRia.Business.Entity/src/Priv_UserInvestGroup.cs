/*
 * Pairs a user number with an investment group ID and a company ID, plus an int enable flag and
 * create/update timestamps. It only stores these values.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>	
    /// 用户投资分组实体类  
    /// </summary>
	[Serializable]
    [DataContract]
	public class Priv_UserInvestGroup
    {

        #region Get/Set


        [DataMember]
        public string UserNo { get; set; }

        [DataMember]
        public string InvestGroupID { get; set; }

        [DataMember]
        public string CompanyID { get; set; }

        [DataMember]
        public int IsEnabled { get; set; }

        /// <summary>
        /// Holds DateTime.MinValue when never set.
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        [DataMember]
        public DateTime UpdateTime { get; set; }

        #endregion
    }
}
