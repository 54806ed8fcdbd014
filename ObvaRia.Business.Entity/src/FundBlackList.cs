/*
 * Holds a company ID, a fund code and name, an int enable flag and two timestamps. It can be
 * serialized both as a binary type and as a data contract.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>	
    /// 交易黑名单实体类  
    /// </summary>
	[Serializable]
    [DataContract]
	public class FundBlackList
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

        [DataMember]
        public DateTime CreateTime { get; set; }

        [DataMember]
        public DateTime UpdateTime { get; set; }

        #endregion
    }
}
