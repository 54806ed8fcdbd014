using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 区间指标对象
    /// </summary>
    [DataContract]
    public class Pfl_SubIndex
    {
        /// <summary>
        /// 指标ID
        /// </summary>        
        [DataMember]
        public int IndexID { get; set; }

        /// <summary>
        /// 指标名称
        /// </summary>        
        [DataMember]
        public string IndexName { get; set; }

        /// <summary>
        /// 指标值
        /// </summary>        
        [DataMember]
        public string IndexValue { get; set; }
    }
}
