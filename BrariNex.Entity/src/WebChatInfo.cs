using BrariNex.Entity.WebChat;

namespace BrariNex.Entity
{
    /// <summary>
    /// 聊天室信息
    /// </summary>
    public class WebChatInfo
    {
        /// <summary>
        /// 话题信息
        /// </summary>
        public WebChatTopicInfo TopicInfo { get; set; }


        /// <summary>
        /// 消息Id
        /// </summary>
        public string MessageId { get; set; }
        /// <summary>
        /// 消息类型
        /// </summary>
        public string MessageType { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public System.DateTime CreateTime { get; set; }
        /// <summary>
        /// 发送人  投资人代码
        /// </summary>
        public string SendUser { get; set; }
        /// <summary>
        /// 发送人头像
        /// </summary>
        public string SendUserPic { get; set; }
        /// <summary>
        /// 消息是否失败
        /// </summary>
        public bool MessageIsFail { get; set; }
        /// <summary>
        /// 消息内容
        /// </summary>
        public string MessageCont { get; set; }

    }

}
