using System;

namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 短信发送状态枚举;该枚举已经作废，请使用ApplyMsgSendState
    /// </summary>
    [Obsolete("该枚举已经废弃，必须使用ApplyMsgSendState")]
    public class MsgSendStateEnum
    {
        /// <summary>
        /// 未发送
        /// </summary>
        public const int NoSend = 0;
        /// <summary>
        /// 可发送
        /// </summary>
        public const int CanSend = 1;
        /// <summary>
        /// 已发送
        /// </summary>
        public const int SendSucceed = 2;
        /// <summary>
        /// 发送失败
        /// </summary>
        public const int SendFailed = 3;
        /// <summary>
        /// 不需要发送
        /// </summary>
        public const int NotNeedSend = 99;
    }
}
