/*
 * Describes a menu template by code and name for a company, with an int sort value, an enable flag
 * and timestamps, as a serializable data contract.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>	
    /// 菜单模板实体类  
    /// </summary>
	[Serializable]
    [DataContract]
	public class Priv_MenuprivTemplate
    {

        #region Get/Set


        [DataMember]
        public string TemplateCode { get; set; }

        [DataMember]
        public string TemplateName { get; set; }

        /// <summary>
        /// Named CompanyId rather than CompanyID, so its data-contract member name differs from the
        /// one in the other classes.
        /// </summary>
        [DataMember]
        public string CompanyId { get; set; }

        [DataMember]
        public int Sortval { get; set; }

        [DataMember]
        public int IsEnabled { get; set; }

        [DataMember]
        public DateTime CreateTime { get; set; }

        [DataMember]
        public DateTime UpdateTime { get; set; }

        #endregion
    }
}
