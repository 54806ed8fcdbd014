using System.Collections.Generic;
using BrariNex.Entity.WebChat;

namespace BrariNex.Entity
{
    /// <summary>
    /// 聊天室话题信息
    /// </summary>
    public class WebChat_Ent_TopicInfo
    {
        /// <summary>
        /// 话题名称
        /// </summary>
        public string TopicName { get; set; }
        /// <summary>
        /// 话题Id
        /// </summary>
        public string TopicId { get; set; }
        /// <summary>
        /// 话题创建时间
        /// </summary>
        public System.DateTime TopicCreateTime { get; set; }
        /// <summary>
        /// 话题参与人
        /// </summary>
        public List<WebChat_Ent_TopicUser> TopicUsers { get; set; }
        /// <summary>
        /// 话题创建人
        /// </summary>
        public string TopicCreateUser { get; set; }

        /// <summary>
        /// 话题头像
        /// </summary>
        public string TopicPic { get; set; }

        /// <summary>
        /// 话题类型
        /// </summary>
        public string TopicType { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public System.DateTime UpdateTime { get; set; }

    }
}
