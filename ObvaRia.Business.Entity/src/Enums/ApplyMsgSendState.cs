namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 信息同步状态
    /// </summary>
    public enum ApplyMsgSendState
    {
        /// <summary>
        /// 默认
        /// </summary>
        Default = 0,
        /// <summary>
        /// 等待发送
        /// </summary>
        WaitForSend = 1,
        /// <summary>
        /// 发送,等待数据回发
        /// </summary>
        SendWaitForBack = 2,
        /// <summary>
        /// 发送失败
        /// </summary>
        SendFailed = 3,
        /// <summary>
        /// 发送,接收数据成功
        /// </summary>
        SendSuccessBack = 4,
        /// <summary>
        /// 发送,接收数据失败
        /// </summary>
        SendFailedBack = 5,
        /// <summary>
        /// 发送完成(单元份额确认数据无误)
        /// </summary>
        SendComplete = 6,
        /// <summary>
        /// ESB无响应
        /// </summary>
        FispNoResponse = 7,
        /// <summary>
        /// 网金渠道此状态可用
        /// </summary>
        NotNeedSend = 99
    }
}
