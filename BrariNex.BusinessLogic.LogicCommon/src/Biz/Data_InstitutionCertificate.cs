/*
 * Supplies the institution certificate-type codes with their labels, plus a lookup from code to
 * label. Nothing is cached: each call builds a fresh table.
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
    /// 机构证件类型
    /// </summary>
    /// <remarks>
    /// <para>------------------------------------------------------------------        	</para>
    /// <para>系统名称               ：　公司业务管理系统</para>
    /// <para>程 序 名 称           ：　BrariNex.BusinessLogic.LogicCommon.Biz.Data_InstitutionCertificate.cs</para>
    /// <para>程序功能               ：　机构证件类型</para>
    /// <para>完成日期               ：　2014-5-22</para>
    /// <para>版    本                   ：　1.0 </para>
    /// <para>------------------------------------------------------------------ </para>
    /// </remarks>
    public class Data_InstitutionCertificate
    {
        /// <summary>
        /// 机构证件类型
        /// </summary>
        /// <returns>机构证件类型列表</returns>
        public static Dictionary<string, string> GetData()
        {
            // Built anew on every call, so a caller may change the returned dictionary without
            // affecting any other caller.
            Dictionary<string, string> dicData = new Dictionary<string, string> 
            {
                {"1", "营业执照"},
                {"2", "行政机关"},
                {"A", "批文"},
                {"5", "武警"},
                {"4", "军队"},
                {"9", "登记证书"},
                {"7", "基金会"},
                {"0", "组织机构代码证"},
                {"3", "社会团体"},
                {"6", "下属机构（具有主管单位批文号）"},
                {"8", "其它"}
            };

            return dicData;
        }

        /// <summary>
        /// 根据Key值获取机构证件类型的value
        /// </summary>
        /// <param name="key">证件类型</param>
        /// <returns>机构证件类型名称</returns>
        public static string GetTextByValue(string key)
        {
            // Each lookup rebuilds the whole table through GetData rather than keeping a copy.
            Dictionary<string, string> dicData = Data_InstitutionCertificate.GetData();

            // A missing key gives an empty string; for example, "B" is absent here and returns "".
            // A null key throws ArgumentNullException from ContainsKey.
            if (dicData.ContainsKey(key))
            {
                return dicData[key];
            }
            else
            {
                return "";
            }
        }
    }
}
