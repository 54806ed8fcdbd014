/*
 * Defines the string status codes a deal moves through, from unhandled (10) through pre-check,
 * file sending and custodian or seller confirmation, to the final success, failure and revoked
 * codes (90 to 92). It also turns a code into its Chinese display label. Codes are compared as
 * exact strings, so "09" or " 10" are not recognised.
 */
namespace ObvaRia.Business.Entity.Enums
{
    public class DealStatusEnum
    {
        /// <summary>
        /// 未处理
        /// </summary>
        public const string UnHandle = "10";

        /// <summary>
        /// 预检查成功
        /// </summary>
        public const string PreCheckSuccess = "11";

        /// <summary>
        /// 文件待发送
        /// </summary>
        public const string WaitForSendFile = "12";

        /// <summary>
        /// 待托管人确认
        /// </summary>
        public const string TrusterConfirming = "20";

        /// <summary>
        /// 待销售人确认
        /// </summary>
        public const string SalerConfirming = "30";

        /// <summary>
        /// 成功
        /// </summary>
        public const string ConfirmSuccess = "90";

        /// <summary>
        /// 失败
        /// </summary>
        public const string ConfirmFailed = "91";

        /// <summary>
        /// 已撤单
        /// </summary>
        public const string Revoked = "92";

        /// <summary>
        /// 不可知
        /// </summary>
        public const string UnKnow = "UnKnow";

        /// <summary>
        /// 状态码转义
        /// </summary>
        /// <param name="state">状态码</param>
        /// <returns>转义</returns>
        public static string GetFriendlyNameOfDealStatus(string state)
        {
            // A null or empty status is shown as in progress ("处理中") rather than unknown, so a
            // record that has no status yet does not display as unknown.
            if (string.IsNullOrEmpty(state))
            {
                return "处理中";
            }

            string stateName = string.Empty;
            switch (state)
            {
                case UnHandle: stateName = "未处理";
                    break;
                case PreCheckSuccess: stateName = "预检查成功";
                    break;
                case WaitForSendFile: stateName = "文件待发送";
                    break;
                case TrusterConfirming: stateName = "待托管人确认";
                    break;
                case SalerConfirming: stateName = "待销售人确认";
                    break;
                case ConfirmSuccess: stateName = "确认成功";
                    break;
                case ConfirmFailed: stateName = "确认失败";
                    break;
                case Revoked: stateName = "已撤单";
                    break;
                // Any other input ends here, including the UnKnow constant (which has no case of
                // its own) and codes with extra spaces; for example "93" gives "未知".
                default: stateName = "未知";
                    break;
            }

            return stateName;
        }
    }
}
