/*
 * Records a user number, an investment group ID, a fund code and name and a company ID, with an
 * int enable flag and timestamps, as a serializable data contract.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>	
    /// 用户投资分组权限列表实体类  
    /// </summary>
	[Serializable]
    [DataContract]
	public class Priv_UserGroupFundList
    {

        #region Get/Set


        /// <summary>
        /// UserNo is a string key, as in the other Priv_User classes.
        /// </summary>
        [DataMember]
        public string UserNo { get; set; }

        [DataMember]
        public string InvestGroupID { get; set; }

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
