namespace BrariNex.Entity.WebChat
{
    /// <summary>
    /// One participant in an enterprise chat topic. It has the same shape as TopicUser but is kept
    /// as a separate type.
    /// </summary>
    public class WebChat_Ent_TopicUser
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
