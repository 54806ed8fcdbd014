/*
 * Records one step in a product's processing history: who acted, the status they set and when the
 * step happened.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity.ProductEntity
{
    [DataContract]
    [Serializable]
    public class HistoricalProcessRecord
    {


        /// <summary>
        /// 操作人
        /// </summary>
        [DataMember]
        public string OperaterName { get; set; }

        /// <summary>
        /// 操作状态
        /// </summary>
        [DataMember]
        public string OperateStatus { get; set; }

        /// <summary>
        /// The time of the operation; it reads DateTime.MinValue when not set.
        /// </summary>
        [DataMember]
        public DateTime OperateTime { get; set; }
    }
}
