/*
 * Names an operation privilege by int ID, with an int sort number, an enable flag and
 * create/update timestamps, and holds no logic.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>	
    /// 操作权限项实体类  
    /// </summary>
	[Serializable]
    [DataContract]
	public class Priv_OperationPrivilage
    {

        #region Get/Set


        [DataMember]
        public int PrivilageID { get; set; }

        [DataMember]
        public string PrivilageName { get; set; }

        /// <summary>
        /// Only stored; no ordering is applied in this class.
        /// </summary>
        [DataMember]
        public int SortNo { get; set; }

        [DataMember]
        public int IsEnabled { get; set; }

        [DataMember]
        public DateTime CreateTime { get; set; }

        [DataMember]
        public DateTime UpdateTime { get; set; }

        #endregion
    }
}
