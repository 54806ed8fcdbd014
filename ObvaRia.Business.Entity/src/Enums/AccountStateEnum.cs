namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 账户业务表中业务类型的枚举类
    /// </summary>    
    public class AccountStateEnum
    {
        /// <summary>
        /// 状态正常
        /// </summary>
        public const int Normal = 0;
        /// <summary>
        /// 申请中
        /// </summary>
        public const int Process = 1;
        /// <summary>
        /// 申请失败
        /// </summary>
        public const int Fail = 2;
        /// <summary>
        /// 账户冻结
        /// </summary>
        public const int Freezing = 3;
        /// <summary>
        /// 账户挂失
        /// </summary>
        public const int Loss =4;
        /// <summary>
        /// 账户注销
        /// </summary>
        public const int LogOff = 5;

        /// <summary>
        /// 状态码转义
        /// </summary>
        /// <param name="state">状态码</param>
        /// <returns>转义</returns>
        public static string GetFriendlyNameOfAccountState(int state)
        {
            // The int codes here mirror UserGroupStateEnum's string codes "0" to "5".
            string stateName = string.Empty;

            switch (state)
            {
                // The matching labels for the two classes must be kept in step by hand.
                case Normal: stateName = "状态正常"; break;
                case Process: stateName = "申请中"; break;
                case Fail: stateName = "申请失败"; break;
                case Freezing: stateName = "账户冻结"; break;
                case Loss: stateName = "账户挂失"; break;
                case LogOff: stateName = "账户注销"; break;
                // Any value outside 0 to 5 gives "未知".
                default: stateName = "未知"; break;
            }

            return stateName;
        }
    }
}
