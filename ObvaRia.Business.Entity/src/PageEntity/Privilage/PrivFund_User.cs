/*
 * User node that can appear under a company or under an investment group. It also carries a group
 * ID and name of its own, alongside the user number, name and the user's fund codes.
 */
using System;
using System.Collections.Generic;

namespace ObvaRia.Business.Entity.PageEntity.Privilage
{
    /// <summary>
    /// 分级查询产品 - 分级用户
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class PrivFund_User
    {
        /// <summary>
        /// 用户编号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string UserNo { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string UserName { get; set; }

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
        /// 用户下基金代码列表
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<string> FundCodeList { get; set; }

        /// <summary>
        /// Creates the fund code list empty. An instance built by a serializer does not run this
        /// constructor, so its list can be null.
        /// </summary>
        public PrivFund_User()
        {
            this.FundCodeList = new List<string>();
        }
    }
}
