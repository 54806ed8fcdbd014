using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// Product
    /// </summary>
    [Serializable, DataContract]
    public class ExtFundSplitShare : FundSplitShare
    {
        /// <summary>
        /// 产品代码
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }

        /// <summary>
        /// 该产品下某个基金份额总数
        /// </summary>
        [DataMember]
        public decimal HoldTotal { get; set; }
    }
}
