/*
 * Maps product and account business codes and TA association statuses to the Chinese display names
 * shown in lists.
 */
using ObvaRia.Business.Entity.Enums;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    /// <summary>
    /// 产品、账户业务的显示名称
    /// </summary>
    public class ProductHelper
    {
        /// <summary>
        /// 业务类型代码转名称，未知代码原样返回
        /// </summary>
        public static string GetProductBusinessName(string businessCode)
        {
            // The case labels need the BusinCodeEnum members to be string constants. Any other
            // code, including null, is returned unchanged, so an unknown code shows as itself.
            switch (businessCode)
            {
                case BusinCodeEnum.NewProduct:
                    return "产品新登记";
                case BusinCodeEnum.ChangeProduct:
                    return "产品信息变更";
                case BusinCodeEnum.WriteOffProduct:
                    return "产品销户";
                case BusinCodeEnum.NewAccount:
                    return "投资人账户新登记";
                case BusinCodeEnum.RegistAccount:
                    return "投资人账户全称简称变更";
                case BusinCodeEnum.AddAccount:
                    return "开通业务权限";
                case BusinCodeEnum.ChangeAccount:
                    return "投资人账户信息变更";
                case BusinCodeEnum.WriteOffFundAccount:
                    return "账户销户";
                case BusinCodeEnum.ImportExistFundAccount:
                    return "基金账户导入";
                default:
                    return businessCode;
            }
        }

        /// <summary>
        /// 基金账户关联状态名称
        /// </summary>
        public static string GetAssociatedName(string taAssociatedStatus)
        {
            // Null is answered here with an empty string, so TAAssociatedStatusHelper is only
            // called with a non-null status.
            if (taAssociatedStatus == null)
            {
                return string.Empty;
            }
            return TAAssociatedStatusHelper.GetTAAssociatedStatusDisplay(taAssociatedStatus);
        }
    }
}
