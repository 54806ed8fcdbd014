/*
 * Row describing a menu privilege template for one company and one menu.
 */
using System;

namespace ObvaRia.Business.Entity.PageEntity.Privilage
{
    /// <summary>
    /// Internal
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class Priv_MenuprivTemplateResponse
    {
        [System.Runtime.Serialization.DataMember]
        public string TemplateCode { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string TemplateName { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string CompanyId { get; set; }

        /// <summary>
        /// MenuId is an int and reads 0 when unset.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int MenuId { get; set; }

        /// <summary>
        /// Privilege IDs travel as one string rather than a list, so any separator and parsing are
        /// left to the code that reads it.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PriIds { get; set; }
    }
}
