/*
 * Links a company ID to an int menu ID, with an int enable flag and two timestamps, as a
 * serializable data contract.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>	
    /// 机构菜单实体类  
    /// </summary>
	[Serializable]
    [DataContract]
	public class Priv_CompanyMenu
    {

        #region Get/Set


        [DataMember]
        public string CompanyID { get; set; }

        [DataMember]
        public int MenuID { get; set; }

        /// <summary>
        /// An int, so any integer value round-trips unchanged.
        /// </summary>
        [DataMember]
        public int IsEnabled { get; set; }

        [DataMember]
        public DateTime CreateTime { get; set; }

        [DataMember]
        public DateTime UpdateTime { get; set; }

        #endregion
    }
}
