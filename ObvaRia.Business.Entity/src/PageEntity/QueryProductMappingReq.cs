using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// 查询产品映射关系请求
    /// </summary>
    [DataContract]
    [Serializable]
    public class QueryProductMappingReq
    {
        /// <summary>
        /// 用户id
        /// </summary>
        [DataMember]
        public string UserNo { get; set; }
        /// <summary>
        /// 产品代码
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }
        /// <summary>
        /// ETL——》输出账户ID
        /// </summary>
        [DataMember]
        public int UnitID { get; set; }
        /// <summary>
        /// ETL——》投资组合ID(类似于资金中心特征标识)
        /// </summary>
        [DataMember]
        public int PortfolioID { get; set; }
        /// <summary>
        /// LandNGS_Publish——》管理人ID
        /// </summary>
        [DataMember]
        public string InvestGroupID { get; set; }
        /// <summary>
        /// 代销机构标识
        /// </summary>
        [DataMember]
        public string CompanyID { get; set; }
    }
}
