/*
 * Pairs one product summary with the list of menu applications for it. Neither property is
 * initialized, so both start null.
 */
using System;
using System.Collections.Generic;

namespace ObvaRia.Business.Entity.PageEntity.Privilage
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class UserGroupProductPrivilage
    {
        public ProductInfo ProductInfo { get; set; }
        public List<MenuApply> MenuApplyList { get; set; }
    }
}
