/*
 * Defines account association status codes "0", "1" and "2", plus a helper that turns a code into
 * a display label, with a marked unknown label for anything else.
 */
using System;

namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 基金账户关联状态
    /// </summary>
    public class TAAssociatedStatusEnum
    {
        /// <summary>
        /// 未关联
        /// </summary>
        public const string NoneAssociated = "0";
        /// <summary>
        /// 已关联
        /// </summary>
        public const string Associated = "1";
        /// <summary>
        /// 处理中
        /// </summary>
        public const string Process = "2";

    }

    public class TAAssociatedStatusHelper
    {
        /// <summary>
        /// 获取基金账户关联状态显示名
        /// </summary>
        /// <param name="taAssociatedStatus"></param>
        /// <returns></returns>
        public static string GetTAAssociatedStatusDisplay(string taAssociatedStatus)
        {
            // Equals is called on the argument, so a null status throws NullReferenceException
            // instead of reaching the unknown label; matching is exact and case-sensitive.
            if (taAssociatedStatus.Equals(TAAssociatedStatusEnum.NoneAssociated))
            {
                return "未关联";
            }
            else if (taAssociatedStatus.Equals(TAAssociatedStatusEnum.Associated))
            {
                return "已关联";
            }
            else if (taAssociatedStatus.Equals(TAAssociatedStatusEnum.Process))
            {
                return "处理中";
            }
            else
            {
                // Covers any other non-null value, such as "3" or "".
                return "[基金账户状态]未知";
            }
        }
    }
}
