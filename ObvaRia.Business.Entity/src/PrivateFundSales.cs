using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Sales setting for one private fund, recording whether it is open for sale. Id is a decimal,
    /// unlike the string or int keys used by the sibling types, so lookups must use decimal.
    /// IsOpenSales and IsEnabled are plain int flags, and an unset value reads as 0.
    /// </summary>
    [Serializable]
    [DataContract]


    public class PrivateFundSales
    {
        /// <summary>
        /// id
        /// </summary>
        [DataMember]
        public decimal Id{get;set;}

        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public string FundCode{get;set;}

        /// <summary>
        /// 基金名称
        /// </summary>
        [DataMember]
        public string FundName{get;set;}

        /// <summary>
        /// 是否开放销售
        /// </summary>
        [DataMember]
        public int IsOpenSales{get;set;}

        /// <summary>
        /// 是否有效(0-无效;1-有效)
        /// </summary>
        [DataMember]
        public int IsEnabled{get;set;}

        /// <summary>
        /// 操作人
        /// </summary>
        [DataMember]
        public string OPreater{get;set;}

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime{get;set;}

        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime{get;set;}

    }
}
