/*
 * Investment-group node of the company tree, carrying the group's ID, name, fund codes and the
 * users under it.
 */
using System;
using System.Collections.Generic;

namespace ObvaRia.Business.Entity.PageEntity.Privilage
{
    /// <summary>
    /// 分级查询产品信息 - 投资组
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class PrivFund_InvestGroup
    {
        /// <summary>
        /// 投资组ID
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string InvestGroupID { get; set; }

        /// <summary>
        /// 投资组名称
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string InvestGroupName { get; set; }

        /// <summary>
        /// 投资组下基金代码列表
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<string> FundCodeList { get; set; }

        /// <summary>
        /// 投资组下投资经理集合
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<PrivFund_User> UserList { get; set; }

        /// <summary>
        /// Starts both lists empty so a builder can Add at once. Deserialized instances skip this
        /// constructor, so a list left out of the payload stays null.
        /// </summary>
        public PrivFund_InvestGroup()
        {
            this.FundCodeList = new List<string>();
            this.UserList = new List<PrivFund_User>();
        }
    }
}
