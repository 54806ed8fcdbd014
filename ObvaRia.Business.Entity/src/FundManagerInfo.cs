/*
 * Holds a fund company's name and ID, a registrar code and a delete marker with create/update
 * timestamps. It is a plain serializable data contract with no logic.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>	
    /// 基金公司信息表实体类  
    /// </summary>
	[Serializable]
    [DataContract]
	public class FundManagerInfo
    {

        #region Get/Set

        [DataMember]
        public string FundCompany { get; set; }

        [DataMember]
        public string FundCompanyID { get; set; }

        [DataMember]
        public string RegistrarCode2 { get; set; }

        /// <summary>
        /// IsDel is a string, not an int flag like IsEnabled in the other classes.
        /// </summary>
        [DataMember]
        public string IsDel { get; set; }

        [DataMember]
        public DateTime CreateTime { get; set; }

        [DataMember]
        public DateTime UpdateTime { get; set; }
        #endregion
    }
}
