/*
 * Maps one menu id to a role, with a user id, company id, enabled flag and creation and update
 * times, all exposed as data members.
 */
using System;
using System.Runtime.Serialization;
namespace ObvaRia.Business.Entity
{
    [DataContract]
    [Serializable]
    public class MenuRoleMapping
    {
        [DataMember]
        public int MenuId{ set; get; }
        [DataMember]
        public string RoleId{ set; get; }
        [DataMember]
        public string UserId { set; get; }
        [DataMember]
        public DateTime CreateTime{ set; get; }
        [DataMember]
        public DateTime UpdateTime{ set; get; }
        [DataMember]
        public int IsEnabled { set; get; }
        [DataMember]
        public string CompanyId { set; get; }
    }
}
