namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 通知类型
    /// </summary>
    public class MessageModeTypeEnum
    {
        /// <summary>
        /// 未知通知类型
        /// </summary>
        public const int UnKnow = 0;

        /// <summary>
        /// 平台统一通知
        /// </summary>
        public const int Fisp = 1;

        /// <summary>
        /// 直连供应商通知
        /// </summary>
        public const int Direct = 2;

        /// <summary>
        /// 定制直连
        /// </summary>
        public const int Fixed = 3;

        /// <summary>
        /// 通知类型是否合法
        /// </summary>
        /// <param name="messageModeType"></param>
        /// <returns></returns>
        public static bool IsValid(int messageModeType)
        {
            // The valid codes are exactly 0 to 3. UnKnow (0) counts as valid.
            return messageModeType == UnKnow || messageModeType == Fisp || messageModeType == Direct || messageModeType == Fixed; 
        }
    }
}
