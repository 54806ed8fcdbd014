using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Every filter has DataMember, so under this DataContract all of the filters are sent over the
    /// wire.
    /// </summary>
    [DataContract]
    public class QueryUnCheckedBusinAppReq
    {
        /// <summary>
        /// CompanyName
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }

        /// <summary>
        /// 申请日期
        /// </summary>
        [DataMember]
        public DateTime WorkDate { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        [DataMember]
        public string ProductName { get; set; }


    }
}
