/*
 * Describes one fee-rate band for a fund and business type: lower and upper limits, a rate, a
 * discount and units for the limit and the rate. Per its comment, ChangeType says whether the
 * setting is absolute ("0") or relative ("1").
 */
using System;
using Dt.Base;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Nothing here checks that LowerLimit is no greater than UpperLimit or that the bands for one
    /// fund do not overlap, so code that chooses a band must handle both cases.
    /// </summary>
    public class DisCountRate
    {
        //产品编号
         [DataMember]
        public string FundCode { get; set; }
        //业务类型
        [DataMember]
        public string BusinType { get; set; }
        //下限
        [DataMember]
        public decimal LowerLimit { get; set; }
        //上限
        [DataMember]
        public decimal UpperLimit{ get; set; }
        //费率
        [DataMember]
        public decimal Rate { get; set; }
        //折扣
        [DataMember]
        public decimal DisCount { get; set; }
        //限制单位
        [DataMember]
        public string LimtUnit { get; set; }
        //费率单位
        [DataMember]
        public string RateUnit { get; set; }
        //变化类型(0，绝对设置，1，相对设置)
        [DataMember]
        public string ChangeType { get; set; }
        //状态
        [DataMember]
        public int IsEnabled { get; set; }
        //创建时间
        [DataMember]
        public DateTime CreateTime { get; set; }
        //更新时间
        [DataMember]
         public DateTime UpdateTime { get; set; }
    }
}
