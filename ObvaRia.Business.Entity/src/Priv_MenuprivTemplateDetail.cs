using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>	
    /// 菜单模板详情实体类  
    /// </summary>
	[Serializable]
    [DataContract]
	public class Priv_MenuprivTemplateDetail
    {

        #region Get/Set


        /// <summary>
        /// Holds a template code and a company against one int menu ID, with a string of privilege
        /// IDs, an enable flag and timestamps, under its own string Id.
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string CompanyId { get; set; }

        [DataMember]
        public string TemplateCode { get; set; }

        [DataMember]
        public int MenuId { get; set; }

        /// <summary>
        /// A single string, not a collection; this class neither splits nor parses it.
        /// </summary>
        [DataMember]
        public string PriIds { get; set; }

        [DataMember]
        public int IsEnabled { get; set; }

        [DataMember]
        public DateTime CreateTime { get; set; }

        [DataMember]
        public DateTime UpdateTime { get; set; }

        #endregion
    }
}
