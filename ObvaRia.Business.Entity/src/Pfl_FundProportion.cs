using System.Runtime.Serialization;



namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// HoldAmount and HoldAmountChange are strings, so their number format rests with the producer.
    /// </summary>
    [DataContract]
    public class Pfl_FundProportion
    {
        /// <summary>
        /// 基金代码
        /// </summary>
         [DataMember]
        public string FundCode { get; set; }

           /// <summary>
        /// 基金名称
        /// </summary>
         [DataMember]
        public string FundName { get; set; }

          /// <summary>
        /// 持有金额
        /// </summary>
         [DataMember]
        public string HoldAmount { get; set; }

          /// <summary>
        /// 占比
        /// </summary>
         [DataMember]
        public decimal Proportion { get; set; }
          /// <summary>
          /// 目标占比
          /// </summary>
         [DataMember]
          public decimal TargetProportion { get; set; }

          /// <summary>
          /// 分类代码
          /// </summary>
         [DataMember]
          public string ClassifyCode { get; set; }
          /// <summary>
          /// 分类名称
          /// </summary>
         [DataMember]
          public string ClassifyName { get; set; }
          ///<summary>
          /// 基金开户变化数量
          ///</summary>
         [DataMember]
          public int FundHoldChange { get; set; }
          /// <summary>
          /// 持有金额变化 
          /// </summary>
         [DataMember]
          public string HoldAmountChange { get; set; }
          /// <summary>
          /// 占比变化
          /// </summary>
         [DataMember]
          public decimal ProportionChange { get; set; }
    }
}
