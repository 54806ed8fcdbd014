/*
 * Flattened view of a menu entry for one user number and company. FormKey and OpenViewType have no
 * DataMember attribute, so data-contract serialization omits those two members.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContract]
    [Serializable]
    public class MenuUserMapingView
    {
        [DataMember]
        public int MenuId { get; set; }
        [DataMember]
        public string Caption { get; set; }
        [DataMember]
        public string ParentMenuId { get; set; }
        [DataMember]
        public string UserNo { get; set; }
        [DataMember]
        public int IsEnabled { get; set; }
        public string FormKey { get; set; }
        public string OpenViewType { get; set; }
        [DataMember]
        public string CompanyId { get; set; }

    }
}
