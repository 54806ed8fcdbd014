/*
 * Supplies two code-to-label tables for process types, each built fresh on every call and each
 * starting with an empty-key entry used as the select prompt.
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
    /// 流程类型
    /// </summary>
    /// <remarks>
    /// <para>------------------------------------------------------------------        	</para>
    /// <para>系统名称               ：　公司业务管理系统</para>
    /// <para>程 序 名 称           ：　BrariNex.BusinessLogic.LogicCommon.Biz.Data_OrderType.cs</para>
    /// <para>程序功能               ：　流程类型</para>
    /// <para>完成日期               ：　2014-5-22</para>
    /// <para>版    本                   ：　1.0 </para>
    /// <para>------------------------------------------------------------------ </para>
    /// </remarks>
    public class Data_OrderType
    {
        /// <summary>
        /// 流程类型
        /// </summary>
        /// <returns>流程类型列表</returns>
        public static Dictionary<string, string> GetData()
        {
            // Keys "0", "1", "2" and "4" follow the empty-key prompt; a new instance is returned
            // each time, so callers may change it freely.
            Dictionary<string, string> dicData = new Dictionary<string, string> 
            { 
                {"", "请选择"},
                {"0", "指令执行"},
                {"1", "指令复核"},
                {"2", "指令审核"},
                {"4", "交易撤单"}
            };

            return dicData;
        }


        /// <summary>
        /// 流程类型(以4开头和没有2)
        /// </summary>
        /// <returns>流程类型列表</returns>
        public static Dictionary<string, string> GetDataV2()
        {
            // Keeps the same labels as GetData but uses the keys "4004", "4005" and "4008" for the
            // first three, while cancellation stays "4". A code from one table therefore does not
            // match the other, except for "4" and the empty key.
            Dictionary<string, string> dicData = new Dictionary<string, string> 
            { 
                {"", "请选择"},
                {"4004", "指令执行"},
                {"4005", "指令复核"},
                {"4008", "指令审核"},
                {"4", "交易撤单"}
            };

            return dicData;
        }
    }
}
