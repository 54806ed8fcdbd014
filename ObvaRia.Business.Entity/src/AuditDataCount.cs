using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 审核系统-首页-数量统计类
    /// </summary>
    [Serializable]
    [DataContract]
    public class AuditDataCount
    {
        /// <summary>
        /// 1、审核系统，首页，代办事项--企业-待审核数量
        /// </summary>
        [DataMember]
        public int EnterpriseCount { get; set; }
        /// <summary>
        /// 2、审核系统，首页，代办事项--产品信息-待审核数量
        /// </summary>
        [DataMember]
        public int ProductCount { get; set; }
        /// <summary>
        /// 3、审核系统，首页，代办事项--理财产品-预告/发售数量
        /// </summary>
        [DataMember]
        public int FispProductCount { get; set; }
        /// <summary>
        /// 4、审核系统，首页，代办事项--交易-已报明天 待审核数量
        /// </summary>
        [DataMember]
        public int TradeCount { get; set; }
    }
}
