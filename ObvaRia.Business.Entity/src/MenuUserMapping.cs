/*
 * Assigns menus to one user number within a company; menu ids are held together in the single
 * string MenuIds, whereas the role mapping stores one int MenuId per record.
 */
using System;
using System.Runtime.Serialization;
namespace ObvaRia.Business.Entity
{
    [DataContract]
    [Serializable]
    public class MenuUserMapping
    {
        [DataMember]
        public string UserNO { set; get; }
        [DataMember]
        public string CompanyID { set; get; }
        [DataMember]
        public string MenuIds { set; get; }
        [DataMember]
        public int IsEnabled { set; get; }
        [DataMember]
        public DateTime CreateTime { set; get; }
        [DataMember]
        public DateTime UpdateTime { set; get; }      
    }
}
