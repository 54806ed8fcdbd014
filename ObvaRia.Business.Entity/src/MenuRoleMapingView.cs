/*
 * Flattened view of a menu entry joined with a role id. FormKey and OpenViewType have no
 * DataMember attribute, so the data-contract serializer leaves them out.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContract]
    [Serializable]
    public class MenuRoleMapingView
    {
        [DataMember]
        public int MenuId { get; set; }
        [DataMember]
        public string Caption { get; set; }
        [DataMember]
        public string ParentMenuId { get; set; }
        [DataMember]
        public string RoleId { get; set; }
        [DataMember]
        public int IsEnabled { get; set; }
        public string FormKey{ get; set; }
        public string OpenViewType { get; set; }
    }
}
