using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// ReservedRemarkOne carries the protocol type as text ("1" to "4"), not as a number or enum.
    /// </summary>
    [DataContract]
    public class InvestStrategyProtocol
    {
        /// <summary>
        /// 投顾机构编号ID
        /// </summary>
        [DataMember]
        public string ManagerId { get; set; }
        /// <summary>
        /// 投顾机构编机构名称
        /// </summary>
        [DataMember]
        public string ManagerName { get; set; }
        /// <summary>
        /// 投顾策略编号
        /// </summary>
        [DataMember]
        public string IcStrategyId { get; set; }
        /// <summary>
        /// 投顾策略名称
        /// </summary>
        [DataMember]
        public string IcStrategyName { get; set; }
        /// <summary>
        /// 投顾策略协议
        /// </summary>
        [DataMember]
        public List<ProtocolFileItem> FileItems { get; set; }
        /// <summary>
        /// 转入备注信息
        /// </summary>
        [DataMember]
        public string RateInRemarks { get; set; }
        /// <summary>
        /// 转出备注信息
        /// </summary>
        [DataMember]
        public string RateOutRemarks { get; set; }
        /// <summary>
        /// 协议类型
        /// 1：首次登记
        /// 2：申购
        /// 3：再次登记
        /// 4：协议变更
        /// </summary>
        [DataMember]
        public string ReservedRemarkOne { get; set; }
        /// <summary>
        /// 备注信息3
        /// </summary>
        [DataMember]
        public string ReservedRemarkThree { get; set; }
        /// <summary>
        /// 备注信息2
        /// </summary>
        [DataMember]
        public string ReservedRemarkTwo { get; set; }
        /// <summary>
        /// 风险揭示
        /// </summary>
        [DataMember]
        public string RiskDisclosure { get; set; }
        /// <summary>
        /// 投顾机构简称
        /// </summary>
        [DataMember]
        public string ShortName { get; set; }

        /// <summary>
        /// FileItems starts as an empty list so code building a protocol can add items without a
        /// null check.
        /// </summary>
        public InvestStrategyProtocol()
        {
            // DataContractSerializer does not run constructors when deserializing, so a received
            // object whose payload lacks FileItems has it null.
            FileItems = new List<ProtocolFileItem>();
        }
    }

    /// <summary>
    /// IsRiskTipBook has no [DataMember], so DataContract serialization leaves it false on the
    /// receiving side.
    /// </summary>
    [DataContract]
    public class ProtocolFileItem
    {
        /// <summary>
        /// 文件名称
        /// </summary>
        [DataMember]
        public string AgreementName { get; set; }

        /// <summary>
        /// 文件路径(app端用)
        /// </summary>
        [DataMember]
        public string FileAddress { get; set; }
        /// <summary>
        /// pc端用
        /// </summary>
        [DataMember]
        public string FFileAddress { get; set; }
        /// <summary>
        /// 文件名称
        /// </summary>
        [DataMember]
        public string FileName { get; set; }
        /// <summary>
        /// 是否投资者风险揭示书
        /// </summary>
        public bool IsRiskTipBook { get; set; }
    }
}
