/*
 * Describes one menu entry with ids, caption, form key, view and menu types, version, images,
 * company, sort value and web fields. It is a serializable record with no logic.
 */
using System;

namespace ObvaRia.Business.Entity
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class SysMenu
    {
        [System.Runtime.Serialization.DataMember]
        public int MenuId { get; set; }
        /// <summary>
        /// ParentMenuId is a plain int that defaults to 0. Nothing here checks it against any
        /// MenuId or prevents cycles, so building a tree is left to callers.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int ParentMenuId { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Caption { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string FormKey { get; set; }
        /// <summary>
        /// OpenViewType and MenuType are ints with no constants defined here, so the class accepts
        /// any value.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int OpenViewType { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int MenuType { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Version { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int IsEnabled { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string LargeImage { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string SmallImage { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string CompanyId { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int Sortval { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string WebIcon { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string WebName { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string WebPath { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string WebComponent { get; set; }
    }
}
