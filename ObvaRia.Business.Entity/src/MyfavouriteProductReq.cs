using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 我关注的产品请求参数
    /// </summary>
    [DataContract]
    public class MyfavouriteProductReq
    {
        /// <summary>
        /// 投资公司
        /// </summary>
        [DataMember]
        public string CompanyId { get; set; }

        /// <summary>
        /// 产品代码
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        [DataMember]
        public string InvestorName { get; set; }

    }
}
