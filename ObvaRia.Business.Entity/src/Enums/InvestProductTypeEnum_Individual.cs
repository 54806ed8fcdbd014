/*
 * Defines the two individual-investor type codes and formats a code as "code-name" for display.
 */
namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 投资者类型_个人客户
    /// </summary>
    public class InvestProductTypeEnum_Individual
    {
        /// <summary>
        /// 私募基金管理人员工
        /// </summary>
        public const string PrivatelyOfferedFundStaff = "0";

        /// <summary>
        /// 非私募基金管理人员工
        /// </summary>
        public const string NonPrivatelyOfferedFundStaff = "1";

        /// <summary>
        /// 获取枚举值显示名称
        /// </summary>
        /// <param name="enumType"></param>
        /// <returns></returns>
        public static string GetEnumDisplayName(string enumType)
        {
            // The comparison is exact string equality.
            if (enumType == "0")
            {
                return "0-私募基金管理人员工";
            }
            else if (enumType == "1")
            {
                return "1-非私募基金管理人员工";
            }
            // Any other value, including null or "2", is returned unchanged rather than mapped to
            // an unknown label.
            return enumType;
        }
    }
}
