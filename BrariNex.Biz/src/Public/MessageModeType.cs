namespace BrariNex.Biz.Public
{
    /// <summary>
    /// 报文模式（与 MessageModeTypeEnum 同值）
    /// </summary>
    public enum MessageModeType
    {
        /// <summary>
        /// 直连：只经本方代销机构
        /// </summary>
        边单模式 = 2
    }
}
