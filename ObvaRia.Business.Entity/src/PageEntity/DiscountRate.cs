using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// One fee discount rule for a fund and business type. BeginDate, EndDate, LowerLimit and
    /// UpperLimit are nullable, and null marks a bound that is not set; reading Value on a null one
    /// throws InvalidOperationException. Discount, Rate and DiscountCash are plain decimals and
    /// read 0 when never assigned.
    /// </summary>
    [Serializable]
    [DataContract]
    public class DiscountRate
    {

        /// <summary>
        /// 优惠方式
        /// </summary>
        [DataMember]
        public String ObjectChargeType { get; set; }
        /// <summary>
        /// 优惠对象
        /// </summary>
        [DataMember]
        public String ObjectFundCode { get; set; }
        /// <summary>
        /// 终止日期
        /// </summary>
        [DataMember]
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// 起始日期
        /// </summary>
        [DataMember]
        public DateTime? BeginDate { get; set; }
        /// <summary>
        /// 费用折扣
        /// </summary>
        [DataMember]
        public Decimal Discount { get; set; }
        /// <summary>
        /// 优惠单位
        /// </summary>
        [DataMember]
        public String RateUnit { get; set; }
        /// <summary>
        /// 费率
        /// </summary>
        [DataMember]
        public decimal Rate { get; set; }
        /// <summary>
        /// 门槛单位
        /// </summary>
        [DataMember]
        public String LimitUnit { get; set; }
        /// <summary>
        /// 起点金额
        /// </summary>
        [DataMember]
        public Decimal? LowerLimit { get; set; }
        /// <summary>
        /// 终点金额
        /// </summary>
        [DataMember]
        public Decimal? UpperLimit { get; set; }
        /// <summary>
        /// 投资者分类
        /// </summary>
        [DataMember]
        public String IndOrIns { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        [DataMember]
        public String BusinType { get; set; }
        /// <summary>
        /// 收费方式
        /// </summary>
        [DataMember]
        public String ChargeType { get; set; }
        /// <summary>
        /// 基金类型代码
        /// </summary>
        [DataMember]
        public String FundType { get; set; }
        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public String FundCode { get; set; }
        /// <summary>
        /// 优惠名称
        /// </summary>
        [DataMember]
        public String RateName { get; set; }
        [DataMember]
        public int Id { get; set; }
        /// <summary>
        /// A separate member from Discount; nothing in this type ties the two together.
        /// </summary>
        [DataMember]
        public Decimal DiscountCash { get; set; }
        /// <summary>
        /// 上层业务类型（对应枚举：BusinTypeEntity）
        /// </summary>
        [DataMember]
        public string ParentBusinType { get; set; }
        /// <summary>
        /// 是否启用
        /// </summary>
        [DataMember]
        public bool IsEnabled { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }
    }
}
