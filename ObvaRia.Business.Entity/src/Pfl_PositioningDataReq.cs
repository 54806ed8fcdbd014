using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 组合持仓定位数据查询条件
    /// </summary>
    [DataContract]
    public class Pfl_PositioningDataReq
    {
        /// <summary>
        /// 客户编号
        /// </summary>
        [DataMember]
        public string CustomerNo { get; set; }
        /// <summary>
        /// 交易账户编号
        /// </summary>
        [DataMember]
        public string SubAccountNo { get; set; }
        /// <summary>
        /// 占比类型 1:实际占比 2:目标占比
        /// </summary>
        [DataMember]
        public int ProportionType { get; set; }
        /// <summary>
        /// 查询日期
        /// </summary>
        [DataMember]
        public string SearchDate { get; set; }
    }
}
