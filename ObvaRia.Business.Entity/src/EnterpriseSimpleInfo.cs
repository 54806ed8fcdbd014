/*
 * Carries only a company's customer number and name as data contract members, a short result for
 * the simple lookup used in block trading.
 */
using System;
using System.Runtime.Serialization;
namespace ObvaRia.Business.Entity
{
    [Serializable]
    [DataContractAttribute]
    public class EnterpriseSimpleInfo
    {
        #region 简易查询 大宗交易用
        /// <summary>
        /// 投资人客户号
        /// </summary>
        [DataMember]
        public string CompanyId { get; set; }
        /// <summary>
        /// 单位名称
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }
        #endregion
    }

}
