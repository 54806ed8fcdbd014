using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Index record for one product. Its int status codes use negative values as real states, so 0
    /// is a meaningful value, not "unset": a new instance reads as not cleared and not audited.
    /// </summary>
    [Serializable, DataContract]
    public class ProductIndexEnt
    {
        /// <summary>
        /// 产品代码
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }
        /// <summary>
        /// 系统产品编号
        /// </summary>
        [DataMember]
        public string ExtProductCode { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        [DataMember]
        public string InvestorName { get; set; }
        /// <summary>
        /// 发送消息模式：-100非避险模式,-101避险模式
        /// </summary>
        [DataMember]
        public int MessageModeType { get; set;}
        /// <summary>
        /// 投资产品代码
        /// </summary>
        [DataMember]
        public string InvestProductCode { set; get; }
        /// <summary>
        /// 账户清算状态:未开基金专户=-2,已预审未开户=-1,未清算=0,已清算=1,
        /// </summary>
        [DataMember]
        public int ClearStatus { get; set; }
        /// <summary>
        /// 开户审核状态：未验证=-1未审核=0,已审核=1,审核失败=2,账户已停用=3
        /// </summary>
        [DataMember]
        public int AuditState { get; set; }
      
        /// <summary>
        /// 信息变更发送邮件、消息标识 0：未发送；1：已发送成功；2：发送失败
        /// </summary>
        [DataMember]
        public int MsgSendState { set; get; }
        /// <summary>
        /// 投资申请单号
        /// </summary>
        [DataMember]
        public string InvestAppSheetNo { get; set; }

    }
}
