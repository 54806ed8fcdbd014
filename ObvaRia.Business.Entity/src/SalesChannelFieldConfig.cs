/*
 * Maps a configurable field name to its display text, with an enabled flag and timestamps. It
 * holds data only.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// ID is a string and is not generated or checked here. Every property is a data member.
    /// </summary>
    [DataContractAttribute]
    [Serializable]
    public class SalesChannelFieldConfig
    {
        /// <summary>
        ///ID
        /// </summary>
        [DataMemberAttribute]
        public String ID { get; set; }


        /// <summary>
        ///字段名
        /// </summary>
        [DataMemberAttribute]
        public String ConfigName { get; set; }


        /// <summary>
        ///字段显示中文
        /// </summary>
        [DataMemberAttribute]
        public String ConfigNameDisplay { get; set; }


        /// <summary>
        ///是否启用标识
        /// </summary>
        [DataMemberAttribute]
        public Int32 IsEnabled { get; set; }


        /// <summary>
        ///创建时间
        /// </summary>
        [DataMemberAttribute]
        public DateTime CreateTime { get; set; }


        /// <summary>
        ///修改时间
        /// </summary>
        [DataMemberAttribute]
        public DateTime UpdateTime { get; set; }
    }
}
