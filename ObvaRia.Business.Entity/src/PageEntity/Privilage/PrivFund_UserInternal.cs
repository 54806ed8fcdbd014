using System;

namespace ObvaRia.Business.Entity.PageEntity.Privilage
{
    /// <summary>
    /// 基金 - 分级用户
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class PrivFund_UserInternal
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
        /// 用户编号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string UserNo { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string UserName { get; set; }
    }
}
