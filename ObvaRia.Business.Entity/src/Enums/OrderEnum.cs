/*
 * Two sets of sort-order codes: strings "1" to "4" in OrderEnum and integers 1 to 3 in
 * OrderTypeEnum.
 */
namespace ObvaRia.Business.Entity.Enums
{
    public class OrderEnum
    {
        /// <summary>
        /// 按照最后更新时间
        /// </summary>
        public const string OrderByUpdateTime = "1";
        /// <summary>
        /// 按照创建时间
        /// </summary>
        public const string OrderByCreateTime = "2";
        /// <summary>
        /// 按照阶段进度降序排列
        /// </summary>
        public const string OrderByTradeProcessDesc = "3";

        /// <summary>
        /// 按照阶段进度升序排列
        /// </summary>
        public const string OrderByTradeProcessAsc = "4";
    }

    /// <summary>
    /// The same sort keys as integers, in another order: update time is 3 here but "1" in
    /// OrderEnum, so a code can't be passed across unchanged.
    /// </summary>
    public class OrderTypeEnum
    {
        public const int OrderByTradeProcess = 1;
        public const int OrderByCreateTime = 2;
        public const int OrderByUpdateTime = 3;
    }
}
