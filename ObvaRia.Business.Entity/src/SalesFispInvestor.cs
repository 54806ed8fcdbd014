/*
 * Links an investment manager's code and name to a distributor (CompanyID), together with a send
 * mode and an enabled flag, and carries this as a data contract.
 */
using Dt.Base;
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Every property is a [DataMember], and MsgMode is a decimal whose allowed values are not
    /// defined here.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = DataConstant.DataNamespace)]
    public class SalesFispInvestor
    {
        /// <summary>
        /// 投资管理人代码
        /// </summary>
        [DataMember]
        public string InvestManagerCode { get; set; }
        /// <summary>
        /// 投资管理人名称
        /// </summary>
        [DataMember]
        public string InvestorName { get; set; }
        /// <summary>
        /// 销售人代码
        /// </summary>
        [DataMember]
        public string CompanyID { get; set; }
        /// <summary>
        /// 发送方式
        /// </summary>
        [DataMember]
        public decimal MsgMode { get; set; }
        /// <summary>
        /// 1可用0不可用
        /// </summary>
        [DataMember]
        public int IsEnabled { get; set; }
        /// <summary>
        /// Both timestamps are non-nullable and stay DateTime.MinValue when the data does not set
        /// them.
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }
        [DataMember]
        public DateTime UpdateTime { get; set; }
    }
}
