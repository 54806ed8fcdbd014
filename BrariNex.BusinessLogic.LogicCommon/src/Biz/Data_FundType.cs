using System.Collections.Generic;
using ObvaRia.Business.Entity.WCF;
using ObvaRia.Business.Contract;
using ObvaRia.Business.Entity;
using BraleVo.LogManager;
using BrariNex.Utility;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    /// <summary>
    /// 基金类型
    /// </summary>
    /// <remarks>
    /// <para>------------------------------------------------------------------        	</para>
    /// <para>系统名称               ：　公司业务管理系统</para>
    /// <para>程 序 名 称           ：　BrariNex.BusinessLogic.LogicCommon.Biz.Data_FundType.cs</para>
    /// <para>程序功能               ：　基金类型</para>
    /// <para>完成日期               ：　2014-5-22</para>
    /// <para>版    本                   ：　1.0 </para>
    /// <para>                      修改   ：2014-09-11 业务修改需求 和  前端处理后不需要加请选择项</para>
    /// <para>------------------------------------------------------------------ </para>
    /// </remarks>
    public class Data_FundType
    {
        /// <summary>
        /// 获取基金类型
        /// </summary>
        /// <returns>基金类型</returns>
        public static Dictionary<string, string> GetData()
        {
            // The empty-string key labelled "全部" lets the caller pass "" as a no-filter choice. A
            // new instance is built on every call, so callers may modify it.
            Dictionary<string, string> dicData = new Dictionary<string, string> {
                {"", "全部"},
                {"01", "股票型"},
                {"02", "债券型"},
                {"03", "混合型"},
                {"04", "货币型"}
            };

            return dicData;
        }
    }
}
