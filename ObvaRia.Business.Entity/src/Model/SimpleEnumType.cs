/*
 * One dictionary entry: a name, its value, and an integer sort key.
 */
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// 字典表
    /// </summary>
    public class SimpleEnumType
    {
        [DataMember]
        public string EnumDataName { get; set; }

        [DataMember]
        public string EnumDataValue { get; set; }

        /// <summary>
        /// Reads 0 when unset.
        /// </summary>
        [DataMember]
        public int Sortval { get; set; }
    }
}
