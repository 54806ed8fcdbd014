namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 数据资源类型
    /// </summary>
    public class ResourceTypeEnum
    {
        /// <summary>
        /// O32数据
        /// </summary>
        public const string O32 = "1";

        /// <summary>
        /// 业管订单
        /// </summary>
        public const string Businapp = "2";

        /// <summary>
        /// 业管确认订单
        /// </summary>
        public const string BusinCfm = "3";

        /// <summary>
        /// 分红订单
        /// </summary>
        public const string Diviend = "4";
    }
}
