using System;
using BrariNex.Entity.WebChat;

namespace BrariNex.Entity
{
    /// <summary>
    /// 聊天室信息
    /// </summary>
    public class WebChat_Ent_Info
    {
        /// <summary>
        /// 话题信息
        /// </summary>
        public WebChat_Ent_TopicInfo TopicInfo { get; set; }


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

        /// <summary>
        /// 文件名称
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 文件路径
        /// </summary>
        public string FilePath { get; set; }


        /// <summary>
        /// 文件大小
        /// </summary>
        public string FileSize { get; set; }

        /// <summary>
        /// 文件发送日期
        /// </summary>
        public DateTime FileSendTime { get; set; }

    }

}
