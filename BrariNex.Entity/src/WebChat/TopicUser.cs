namespace BrariNex.Entity.WebChat
{
    /// <summary>
    /// One participant in a chat topic, by code, display name and picture. The topic holds a list
    /// of these.
    /// </summary>
    public class TopicUser
    {
        /// <summary>
        /// 参与人代码
        /// </summary>
        public string ParticipantCode { get; set; }

        /// <summary>
        /// 参与人名称
        /// </summary>
        public string ParticipantName { get; set; }

        /// <summary>
        /// 参与人头像
        /// </summary>
        public string ParticipantPic { get; set; }

    }
}
