#region
/*模块名（Module Name): Data_Risk
 * 
 * 版本 Version:  1.0
 * 
 * 描述 Description: 
 * 取风险承受能力字典表
 * 
 */
#endregion
using System;
using System.Collections.Generic;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.Account;
using BraleVo.LogManager;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    public class Data_Risk
    {
        /// <summary>
        /// Builds a new dictionary on every call, so a caller may change the returned map without
        /// affecting other callers. It maps the keys "1" to "5", plus one empty key, to display
        /// labels.
        /// </summary>
        public static Dictionary<string, string> GetData()
        {
            return new Dictionary<string, string>
            {
                {"", "无"},
                {"1", "低风险承受能力"},
                {"2", "较低风险承受能力"},
                {"3", "中等风险承受能力"},
                {"4", "较高风险承受能力"},
                {"5", "高风险承受能力"}
            };
        }
    }
}
