namespace BrariNex.Entity
{

    /// <summary>
    /// A single chat message record. Its type and time travel as plain values, and nothing here
    /// checks the type against the listed kinds.
    /// </summary>
    public class ConsignInfo
    {
        /// <summary>
        /// //会话Id
        /// </summary>
        public string ConsignId { get; set; }
        /// <summary>
        /// /聊天消息记录 1文本 2语音 3图片 4邮件
        /// </summary>
        public string ConsignType { get; set; }
        /// <summary>
        /// //消息内容
        /// </summary>
        public string MessageCont { get; set; }
        /// <summary>
        /// //创建时间
        /// </summary>
        public System.DateTime CreateTime { get; set; }

        /// <summary>
        /// //消息发送人的代码
        /// </summary>
        public string Sender { get; set; }
    }

}
