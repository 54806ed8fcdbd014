using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 区间指标对象
    /// </summary>
    [DataContract]
    public class Pfl_SubIntervalIndex
    {
        /// <summary>
        /// SubIndexList is created here so an interval with no indicators still enumerates as an
        /// empty list.
        /// </summary>
        public Pfl_SubIntervalIndex()
        {
            // Each Pfl_SubIndex carries its value as a string, so callers parse IndexValue
            // themselves.
            this.SubIndexList = new List<Pfl_SubIndex>();
        }

        /// <summary>
        /// 区间类型（1：近1月 2：近3月 3：近6月 4：近1年 5：近2年 6：近3年 7：近5年 8：成立到现在）
        /// </summary>        
        [DataMember]
        public int IntervalType { get; set; }

        /// <summary>
        /// 指标信息列表
        /// </summary>        
        [DataMember]
        public List<Pfl_SubIndex> SubIndexList { get; set; }
    }
}
