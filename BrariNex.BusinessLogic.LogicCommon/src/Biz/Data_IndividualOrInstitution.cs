/*
 * Supplies the two individual-or-institution codes, "0" and "2", with their labels from a lazily
 * filled static dictionary, plus a lookup from code to label. Both methods share that one
 * dictionary instance.
 */
using System.Collections.Generic;
using ObvaRia.Business.Entity.WCF;
using ObvaRia.Business.Contract;
using ObvaRia.Business.Entity;
using BraleVo.LogManager;
using BrariNex.Utility;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    /// <summary>
    /// 个人或机构
    /// </summary>
    /// <remarks>
    /// <para>------------------------------------------------------------------        	</para>
    /// <para>系统名称               ：　公司业务管理系统</para>
    /// <para>程 序 名 称           ：　BrariNex.BusinessLogic.LogicCommon.Biz.Data_IndividualOrInstitution.cs</para>
    /// <para>程序功能               ：　个人或机构</para>
    /// <para>完成日期               ：　2014-5-22</para>
    /// <para>版    本                   ：　1.0  2014-7-1</para>
    /// <para>                      修改   ：2014-09-26 增加根据键值键返回键的方法 GetTextByValue</para>
    /// <para>------------------------------------------------------------------ </para>
    /// </remarks>
    public class Data_IndividualOrInstitution
    {
        /// <summary>
        /// Created empty so that Count == 0 can mark "not yet built"; GetData swaps in the filled
        /// table on the first call.
        /// </summary>
        private static Dictionary<string, string> individualOrInstitution = new Dictionary<string, string>();
        /// <summary>
        /// 个人或机构
        /// </summary>
        /// <returns>个人或机构列表</returns>
        public static Dictionary<string, string> GetData()
        {
            if (individualOrInstitution.Count == 0)
            {
                // Only "0" and "2" exist here. Passed to
                // Data_InvestProductType.GetData_InvestProductType, "0" selects the institution
                // list, while "2" falls through to the product list.
                individualOrInstitution = new Dictionary<string, string>
                {
                    {"0", "一般工商企业"},
                    {"2", "机构/资管产品管理机构"}
                };
            }
            // The shared instance is returned, so changes made by a caller show up in later
            // lookups.
            return individualOrInstitution;
        }
        /// <summary>
        /// 根据值获取枚举值文本
        /// </summary>
        /// <param name="key">枚举值</param>
        /// <returns></returns>
        public static string GetTextByValue(string key)
        {
            // Makes sure the table is built before the lookup, so GetTextByValue can be called
            // first.
            if (individualOrInstitution == null || individualOrInstitution.Count == 0)
            {
                GetData();
            }
            // "0" returns its label, any other key such as "1" returns an empty string, and a null
            // key throws ArgumentNullException from ContainsKey.
            if (individualOrInstitution != null && individualOrInstitution.ContainsKey(key))
            {
                return individualOrInstitution[key];
            }
            else
            {
                return "";
            }
        }
    }
}
