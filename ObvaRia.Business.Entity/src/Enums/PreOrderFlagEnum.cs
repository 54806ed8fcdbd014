namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 预约交易标志
    /// </summary>
    public class PreOrderFlagEnum
    {
        /// <summary>
        /// 正常交易
        /// </summary>
        public const string Normal = "0";

        /// <summary>
        /// 预约交易
        /// </summary>
        public const string Pre = "1";
    }
}
