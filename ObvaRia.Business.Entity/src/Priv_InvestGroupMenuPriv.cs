/*
 * Ties an investment group and a company to a MenuID and a PrivilageID, both ints, plus an enable
 * flag and timestamps. It shares these key names with Priv_UserMenuPrivilage.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>	
    /// 机构投资分组菜单权限实体类  
    /// </summary>
	[Serializable]
    [DataContract]
	public class Priv_InvestGroupMenuPriv
    {

        #region Get/Set


        [DataMember]
        public string InvestGroupID { get; set; }

        [DataMember]
        public int MenuID { get; set; }

        /// <summary>
        /// Spelled PrivilageID, and that spelling is also its data-contract member name.
        /// </summary>
        [DataMember]
        public int PrivilageID { get; set; }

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
