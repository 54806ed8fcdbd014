using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity.FundPool
{
    /// <summary>
    /// 基金池列表响应
    /// </summary>
    public class FundPoolDetailResponse
    {
        /// <summary>
        /// 基金池ID
        /// </summary>
        public string FundPoolId { get; set; }
        /// <summary>
        /// 基金列表
        /// </summary>
        public List<BusinAppAllotResult> FundListDetail { get; set; }
        /// <summary>
        /// 人工添加基金列表
        /// </summary>
        public List<string> ManualAddFundList { get; set; }
    }

    /// <summary>
    /// 修改过的基金
    /// </summary>
    [DataContract]
    [Serializable]
    public class ModifiedFund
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
        /// 操作类型（过滤不符合条件的基金、调出基金池）
        /// </summary>
        [DataMember]
        public string OperateType { get; set; }
        /// <summary>
        /// 是否为人工添加的基金
        /// </summary>
        [DataMember]
        public bool IsManual { get; set; }
    }
}
