using System.Collections.Generic;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Contract;
using ObvaRia.Business.Entity.WCF;
using BraleVo.LogManager;
using BrariNex.Utility;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    /// <summary>
    /// 消息发送方式
    /// </summary>
    /// <remarks>
    /// <para>------------------------------------------------------------------        	</para>
    /// <para>系统名称               ：　公司业务管理系统</para>
    /// <para>程 序 名 称           ：　BrariNex.BusinessLogic.LogicCommon.Biz.Data_MessageModeTypeDisplay.cs</para>
    /// <para>程序功能               ：　消息发送方式</para>
    /// <para>完成日期               ：　2014-10-21</para>
    /// <para>版    本                   ：　1.0 </para>
    /// <para>------------------------------------------------------------------ </para>
    /// </remarks>
    public class Data_MessageModeTypeDisplay
    {
        /// <summary>
        /// 消息发送方式
        /// </summary>
        /// <returns></returns>
        public static Dictionary<int, string> GetData()
        {
            // Integer keys, with 3 standing for both channels together (1 = FISP, 2 = direct).
            Dictionary<int, string> dicData = new Dictionary<int, string> 
            {
                {0,"未开通"},
                {1,"FISP"},
                {2,"直连"},
                {3,"FISP/直连"}
            };

            return dicData;
        }
    }
}
