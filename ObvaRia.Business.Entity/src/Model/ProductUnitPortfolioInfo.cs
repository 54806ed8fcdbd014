using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// 产品组合和份额类别信息
    /// </summary>
    public class ProductUnitPortfolioInfo : UnitPortfolioInfo
    {
        /// <summary>
        /// 外部产品编码
        /// </summary>
        [DataMember]
        public string InvestProductCode { get; set; }
        /// <summary>
        /// 金融机构编码
        /// </summary>
        [DataMember]
        public string InvestorName { get; set; }

         /// <summary>
        /// 外部产品编码
        /// </summary>
        [DataMember]
        public string ExtProductCode { get; set; }
    }

}
