/*
 * Holds an investment group's string ID and name, the owning company ID, an int enable flag and
 * create/update timestamps, with no logic beyond storage.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>	
    /// 机构投资分组实体类  
    /// </summary>
	[Serializable]
    [DataContract]
	public class Priv_InvestGroup
    {

        #region Get/Set


        /// <summary>
        /// A string, unlike the int MenuID stored beside it in Priv_InvestGroupMenuPriv.
        /// </summary>
        [DataMember]
        public string InvestGroupID { get; set; }

        [DataMember]
        public string InvestGroupName { get; set; }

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
