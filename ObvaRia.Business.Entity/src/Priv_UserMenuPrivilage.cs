/*
 * Holds a user number with a MenuID and PrivilageID pair inside an investment group and company,
 * with an int enable flag and timestamps. Its fields are those of Priv_InvestGroupMenuPriv plus
 * UserNo.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>	
    /// 用户菜单权限实体类  
    /// </summary>
	[Serializable]
    [DataContract]
	public class Priv_UserMenuPrivilage
    {

        #region Get/Set


        [DataMember]
        public string UserNo { get; set; }

        [DataMember]
        public int MenuID { get; set; }

        [DataMember]
        public int PrivilageID { get; set; }

        /// <summary>
        /// A string group ID stored beside the int menu and privilege IDs.
        /// </summary>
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
