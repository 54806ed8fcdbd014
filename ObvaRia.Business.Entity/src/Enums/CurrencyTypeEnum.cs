namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 币种枚举类
    /// </summary>
    public class CurrencyTypeEnum
    {
        /// <summary>
        /// 人民币
        /// </summary>
        public const string CNY = "156";

        /// <summary>
        /// 港元
        /// </summary>
        public const string HKD = "344";

        /// <summary>
        /// 美元
        /// </summary>
        public const string USD = "840";

        /// <summary>
        /// 欧元
        /// </summary>
        public const string EUR = "978";
    }
}
