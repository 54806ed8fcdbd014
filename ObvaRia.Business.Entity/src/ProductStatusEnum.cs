namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Product status is stored as a string code, so compare it with string equality and not as a
    /// number.
    /// </summary>
    public class ProductStatusEnum
    {
        /// <summary>
        /// 正常
        /// </summary>
        public const string Normal = "0";

        /// <summary>
        /// 下架
        /// </summary>
        public const string Off = "9";
    }
}
