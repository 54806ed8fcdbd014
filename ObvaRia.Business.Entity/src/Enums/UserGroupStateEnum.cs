/*
 * Defines string status codes for user groups and maps each one to a Chinese label. Codes "0" to
 * "5" reuse the values and labels of AccountStateEnum, stored here as strings, and "6" marks a
 * system group.
 */
namespace ObvaRia.Business.Entity.Enums
{
    public class UserGroupStateEnum
    {
        /// <summary>
        /// 状态正常
        /// </summary>
        public const string Normal = "0";

        /// <summary>
        /// 申请中
        /// </summary>
        public const string Process = "1";

        /// <summary>
        /// 申请失败
        /// </summary>
        public const string Fail = "2";

        /// <summary>
        /// 账户冻结
        /// </summary>
        public const string Freezing = "3"; 

        /// <summary>
        /// 账户挂失
        /// </summary>
        public const string Loss = "4";

        /// <summary>
        /// 账户注销
        /// </summary>
        public const string LogOff = "5";

        /// <summary>
        /// 系统用户组
        /// </summary>
        public const string System = "6";

        /// <summary>
        /// 状态码转义
        /// </summary>
        /// <param name="state">状态码</param>
        /// <returns>转义</returns>
        public static string GetFriendlyNameOfUserGroupState(string state)
        {
            string stateName = string.Empty;

            switch (state)
            {
                case Normal: stateName = "状态正常"; break;
                case Process: stateName = "申请中"; break;
                case Fail: stateName = "申请失败"; break;
                case Freezing: stateName = "账户冻结"; break;
                case Loss: stateName = "账户挂失"; break;
                case LogOff: stateName = "账户注销"; break;
                // The system group label also states that such a group cannot be deleted or
                // frozen; this method only returns that text.
                case System: stateName = "系统用户组,不可删除，不能冻结"; break;
                // Unlike DealStatusEnum, null and empty input get no special case and end up here
                // as "未知".
                default: stateName = "未知"; break;
            }

            return stateName;
        }
    }
}
