/*
 * Describes a single user group by name, description and key, with two MenuApply lists, one for
 * base groups and one for product groups.
 */
using System.Collections.Generic;
using ObvaRia.Business.Entity;

namespace BrariNex.Entity.Power
{
    public class Power_Ent_Group_SingleGroup
    {
        public string GroupName { get; set; }
        public string GroupDesc { get; set; }
        public string GroupKey { get; set; }
        public List<MenuApply>  BaseGroupList { get; set; }
        public List<MenuApply> ProductGroupList { get; set; }
    }
}
