using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// Date is non-nullable, so an unset value is DateTime.MinValue. PageSize and PageIndex are 0
    /// unless set, unlike the request types here that preset paging in their constructors.
    /// </summary>
    [Serializable]
    [DataContract]
    public class TorrorenOrderReq
    {
        /// <summary>
        /// 订单类型
        /// </summary>
        [DataMember]
        public string OrderType { get; set; }


        /// <summary>
        /// 产品代码
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }

        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public string FundCode { get; set; }

        /// <summary>
        /// 日期
        /// </summary>
        [DataMember]
        public DateTime Date { get; set; }

        /// <summary>
        /// 页大小
        /// </summary>
        [DataMember]
        public int PageSize { get; set; }
        /// <summary>
        /// 页码
        /// </summary>
        [DataMember]
        public int PageIndex { get; set; }
    }
}
