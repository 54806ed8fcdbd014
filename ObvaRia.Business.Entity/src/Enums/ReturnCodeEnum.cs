/*
 * Defines the success and failure return codes and maps a return code to a 成功 or 失败 label.
 */
namespace ObvaRia.Business.Entity.Enums
{
    public class ReturnCodeEnum
    {
        /// <summary>
        ///成功
        /// </summary>
        public const string Rtn0000 = "0000";

        /// <summary>
        ///失败
        /// </summary>
        public const string Rtn9999 = "9999";

        /// <summary>
        /// 转码
        /// </summary>
        /// <param name="returnCode">返回码</param>
        /// <returns>名称</returns>
        public static string GetFriendlyNameOfReturnCode(string returnCode)
        {
            string statusName = string.Empty;

            // Only an exact "0000" counts as success; "9999", any other code, null or "0000 " all
            // give "失败".
            if (Rtn0000 == returnCode)
            {
                statusName = "成功";
            }
            else
            {
                statusName = "失败";
            }

            return statusName;
        }
    }
}
