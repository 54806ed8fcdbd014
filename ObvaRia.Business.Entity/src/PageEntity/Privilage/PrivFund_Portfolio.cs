/*
 * Leaf node of the product tree: one portfolio with a numeric ID, a code, a name and the fund
 * codes under it, and no child list below it.
 */
using System;
using System.Collections.Generic;

namespace ObvaRia.Business.Entity.PageEntity.Privilage
{
    /// <summary>
    /// 分级查询产品信息 - 账户类型
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class PrivFund_Portfolio
    {
        /// <summary>
        /// 组合ID
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int PortfolioID { get; set; }

        /// <summary>
        /// 组合代码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PortfolioCode { get; set; }

        /// <summary>
        /// 组合名称
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PortfolioName { get; set; }

        /// <summary>
        /// 组合下基金代码列表
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<string> FundCodeList { get; set; }

        /// <summary>
        /// Only the fund code list needs creating here. PortfolioID stays 0 until it is set.
        /// </summary>
        public PrivFund_Portfolio()
        {
            this.FundCodeList = new List<string>();
        }
    }
}
