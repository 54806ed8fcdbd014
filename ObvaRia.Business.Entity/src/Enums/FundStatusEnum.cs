/*
 * Defines two separate sets of fund-status string codes, one in FundStatusEnum and one in
 * FundStatusEnum4ZenreFen, each with a GetFriendlyName that turns a code into a Chinese display
 * label. The two sets reuse the same digits with different meanings. For example, "4" is StopSgSh
 * in the first set and ClosedPeriod in the second, so a code must be looked up with the class it
 * came from. Both lookups are plain switches with no shared state, and both return "未知" for
 * anything unmatched.
 */
namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 基金状态枚举
    /// </summary>
    public class FundStatusEnum
    {
        /// <summary>
        /// 可申购赎回
        /// </summary>
        public const string CanSgSh = "0";
        /// <summary>
        /// 发行
        /// </summary>
        public const string Publish = "1";
        /// <summary>
        /// 停止申购赎回
        /// </summary>
        public const string StopSgSh = "4";
        /// <summary>
        /// 停止申购
        /// </summary>
        public const string StopSg = "5";
        /// <summary>
        /// 停止赎回
        /// </summary>
        public const string StopSh = "6";
        /// <summary>
        /// 基金终止
        /// </summary>
        public const string IsOver = "8";
        /// <summary>
        /// 基金封闭
        /// </summary>
        public const string IsClosed = "9";

        /// <summary>
        /// Maps a status code from this class to its display text by exact string match; "2", "3"
        /// and "7" have no constant here and, like null, fall through to the default.
        /// </summary>
        public static string GetFriendlyName(string fundStatus)
        {
            switch (fundStatus)
            {
                case CanSgSh:
                    return "可申购赎回";
                case Publish:
                    return "发行";
                case StopSgSh:
                    return "停止申购赎回";
                case StopSg:
                    return "停止申购";
                case StopSh:
                    return "停止赎回";
                case IsOver:
                    return "基金终止";
                case IsClosed:
                    return "基金封闭";
                default:
                    return "未知";

            }
        }
    }

    /// <summary>
    /// 天天基基金状态枚举
    /// </summary>
    public class FundStatusEnum4ZenreFen
    {
        /// <summary>
        /// 正常开放
        /// </summary>
        public const string Open = "0"; 
        /// <summary>
        /// 发行
        /// </summary>
        public const string Publish = "1"; 
        /// <summary>
        /// 停止赎回
        /// </summary>
        public const string StopSh = "2"; 
        /// <summary>
        /// 停止申购
        /// </summary>
        public const string StopSg = "3";
        /// <summary>
        /// 封闭期
        /// </summary>
        public const string ClosedPeriod = "4";
        /// <summary>
        /// 停止交易
        /// </summary>
        public const string StopTrade = "5";
        /// <summary>
        /// 基金终止
        /// </summary>
        public const string IsOver = "6";
        /// <summary>
        /// 权益登记
        /// </summary>
        public const string Register = "7";
        /// <summary>
        /// 红利发放
        /// </summary>
        public const string XD = "8";

        /// <summary>
        /// The only label this code gets is in GetFriendlyName below, which shows it as 发行失败.
        /// </summary>
        public const string PublishClosed = "9";


        /// <summary>
        /// Same kind of lookup as the class above but over this class's codes, so "2" yields 停止赎回
        /// here, while FundStatusEnum.GetFriendlyName returns 未知 for it.
        /// </summary>
        public static string GetFriendlyName(string fundStatus)
        {
            switch (fundStatus)
            {
                case Open:
                    return "正常开放";
                case Publish:
                    return "发行";
                case StopSh:
                    return "停止赎回";
                case StopSg:
                    return "停止申购";
                case ClosedPeriod:
                    return "封闭期";
                case StopTrade:
                    return "停止交易";
                case IsOver:
                    return "基金终止";
                case Register:
                    return "权益登记";
                case XD:
                    return "红利发放";
                case PublishClosed:
                    return "发行失败";
                // Reached by null, empty, or any code outside "0" to "9".
                default:
                    return "未知";
            }
        }
    }
}
