/*
 * Pairs an int MenuID with an int PrivilageID and two strings, OperationUI and OperationContract,
 * plus an enable flag and timestamps. The class stores these values without checking them.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>	
    /// 菜单权限实体类  
    /// </summary>
	[Serializable]
    [DataContract]
	public class Priv_MenuPrivilage
    {

        #region Get/Set


        [DataMember]
        public int MenuID { get; set; }

        [DataMember]
        public int PrivilageID { get; set; }

        /// <summary>
        /// Plain strings; nothing here validates their content.
        /// </summary>
        [DataMember]
        public string OperationUI { get; set; }

        [DataMember]
        public string OperationContract { get; set; }

        [DataMember]
        public int IsEnabled { get; set; }

        [DataMember]
        public DateTime CreateTime { get; set; }

        [DataMember]
        public DateTime UpdateTime { get; set; }

        #endregion
    }
}
