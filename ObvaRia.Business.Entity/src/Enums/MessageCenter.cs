namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 消息中心功能权限
    /// </summary>
    public class MessageCenter
    {
        /// <summary>
        /// 消息中心查询
        /// </summary>
        public const string MessageCenterQuery = "1000";
        /// <summary>
        /// 查看消息
        /// </summary>
        public const string ViewMessage = "1001";
        /// <summary>
        /// 查看日志
        /// </summary>
        public const string ViewLog = "1002";
    }
}
