using System.Collections.Generic;
using ObvaRia.Business.Entity.WCF;
using ObvaRia.Business.Contract;
using ObvaRia.Business.Entity;
using BraleVo.LogManager;
using BrariNex.Utility;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    /// <summary>
    /// 大额赎回标志
    /// </summary>
    /// <remarks>
    /// <para>------------------------------------------------------------------        	</para>
    /// <para>系统名称               ：　公司业务管理系统</para>
    /// <para>程 序 名 称           ：　BrariNex.BusinessLogic.LogicCommon.Biz.Data_LargeRedemptionFlag.cs</para>
    /// <para>程序功能               ：　大额赎回标志</para>
    /// <para>完成日期               ：　2014-5-22</para>
    /// <para>版    本                   ：　1.0 </para>
    /// <para>------------------------------------------------------------------ </para>
    /// </remarks>
    public class Data_LargeRedemptionFlag
    {
        /// <summary>
        /// 大额赎回标志
        /// </summary>
        /// <returns>大额赎回标志列表</returns>
        public static Dictionary<string, string> GetData()
        {
            // Code-to-label map. GetDataReversal holds the same pairs with keys and values
            // swapped.
            Dictionary<string, string> dicData = new Dictionary<string, string> 
            {
                {"0", "取消赎回"},
                {"1", "连续赎回"}
            };

            return dicData;
        }

        /// <summary>
        /// 大额赎回标志-颠倒
        /// </summary>
        /// <returns>大额赎回标志列表</returns>
        public static Dictionary<string, string> GetDataReversal()
        {
            // Keys are the display labels, so both tables must be changed together to stay
            // inverse.
            Dictionary<string, string> dicData = new Dictionary<string, string> 
            {
                {"取消赎回", "0"},
                {"连续赎回", "1"}
            };

            return dicData;
        }
    }
}
