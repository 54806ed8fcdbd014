using System;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// One FISP message as stored: header routing fields, the body text in MsgContent, and local
    /// processing state.
    /// </summary>
    public class SalesFispMessage
    {
        /// <summary>
        /// Row key. It is decimal, like the other FISP records.
        /// </summary>
        public decimal ID { get; set; }
        public string BeginString { get; set; }
        /// <summary>
        /// Body length is held as a decimal value taken from the header; it is not computed from
        /// MsgContent here.
        /// </summary>
        public decimal BodyLength { get; set; }
        public string MsgType { get; set; }
        public string BusinessCode { get; set; }
        public string StepCode { get; set; }
        /// <summary>
        /// 消息发送者角色
        /// </summary>
        public string SenderRole { get; set; }
        /// <summary>
        /// 消息发送者机构编码
        /// </summary>
        public string SenderCode { get; set; }
        /// <summary>
        /// 消息接收方角色
        /// </summary>
        public string TargetRole { get; set; }
        /// <summary>
        /// 消息接受方机构编码
        /// </summary>
        public string TargetCode { get; set; }
        /// <summary>
        /// FISP交易流水，由消息发起方生成
        /// </summary>
        public string MsgID { get; set; }
        /// <summary>
        /// 应答时使用，标识本条应答对应的原始请求消息中的MessageID
        /// </summary>
        public string OriginalMsgID { get; set; }
        /// <summary>
        /// 表明是否可能重发
        /// </summary>
        public string PossResend { get; set; }
        /// <summary>
        /// 发送日期
        /// </summary>
        public string SendingDate { get; set; }
        /// <summary>
        /// 消息发送时间
        /// </summary>
        public string SendingTime { get; set; }
        /// <summary>
        /// 消息文件内容
        /// </summary>
        public string MsgContent { get; set; }
        /// <summary>
        /// 1可用0不可用
        /// </summary>
        public int IsEnabled { get; set; }
        /// <summary>
        /// Row audit timestamps.
        /// </summary>
        public DateTime CreateTime { get; set; }
        public DateTime UpdateTime { get; set; }
        /// <summary>
        /// RecorSend and MsgState are integer state flags for local processing; their values are
        /// not defined in this class.
        /// </summary>
        public int RecorSend { get; set; }
        public int MsgState { get; set; }
    }
}
