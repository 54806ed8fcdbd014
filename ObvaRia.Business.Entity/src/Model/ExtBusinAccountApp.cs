using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// 业务帐户申请信息
    /// </summary>
    [Serializable]
    [DataContract]
    public class ExtBusinAccountApp : BusinAccountApp
    {
        /// <summary>
        /// 运营商名称
        /// </summary>
        [DataMember]
        public string UnitName { get; set; }
        /// <summary>
        /// 份额名称
        /// </summary>
        [DataMember]
        public string PortfolioName { get; set; }
    }
}
