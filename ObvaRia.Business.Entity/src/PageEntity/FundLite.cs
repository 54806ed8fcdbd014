using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// 基金代码和基金简称
    /// </summary>
    [Serializable]
    [DataContract]
    public class FundLite
    {
        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public string FundCode
        {
            // No constructor sets anything, so all four members are null until assigned.
            get;
            set;
        }
        /// <summary>
        /// 基金简称名称
        /// </summary>
        [DataMember]
        public string FundName { get; set; }

        /// <summary>
        /// 基金所属TA代码
        /// </summary>
        [DataMember]
        public string TACode { get; set; }

        /// <summary>
        /// 基金所属TA名称
        /// </summary>
        [DataMember]
        public string TAName { get; set; }
    }
}
