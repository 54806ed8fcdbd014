namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 申请状态
    /// </summary>
    public class Tg_ApplyState
    {
        /// <summary>
        /// 申购申请成功
        /// </summary>
        public const string Tg022Success = "21"; 

        /// <summary>
        /// 申购申请已受理
        /// </summary>
        public const string Tg022Process = "22";

        /// <summary>
        /// 申购申请失败
        /// </summary>
        public const string Tg022Failed = "23";

        /// <summary>
        /// 赎回申请已受理
        /// </summary>
        public const string Tg024AcceptSuccess = "30";

        /// <summary>
        /// 赎回申请成功
        /// </summary>
        public const string Tg024Success = "31";

        /// <summary>
        /// 赎回申请失败
        /// </summary>
        public const string Tg024Failed = "32";

        /// <summary>
        /// 撤单申请已受理
        /// </summary>
        public const string Tg099Process = "33";

        /// <summary>
        /// 撤单申请成功
        /// </summary>
        public const string Tg099Success = "34";

        /// <summary>
        /// 撤单申请失败
        /// </summary>
        public const string Tg099Failed = "35";
    }
}
