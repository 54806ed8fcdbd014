/*
 * Supplies the personal certificate-type codes with their display names from one static
 * dictionary, which is filled on first use and shared by the list method and the lookup method.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;
using BraleVo.LogManager;
using BrariNex.Utility;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    /// <summary>
    /// 个人证件类型
    /// </summary>
    /// <remarks>
    /// <para>------------------------------------------------------------------        	</para>
    /// <para>系统名称               ：　公司业务管理系统</para>
    /// <para>程 序 名 称           ：　BrariNex.BusinessLogic.LogicCommon.Biz.Data_IndividualCertificate.cs</para>
    /// <para>程序功能               ：　个人证件类型</para>
    /// <para>完成日期               ：　2014-9-29</para>
    /// <para>版    本                   ：　1.0  2014-7-1</para>
    /// <para>------------------------------------------------------------------ </para>
    /// </remarks>
    public class Data_IndividualCertificate
    {
        /// <summary>
        /// Starts empty rather than null, and an empty Count is what tells GetData to build the
        /// table; after the first call it stays filled for the life of the process.
        /// </summary>
        private static Dictionary<string, string> individualCertificate = new Dictionary<string, string>();
        /// <summary>
        /// 获取个人证件类型
        /// </summary>
        /// <returns>个人证件类型列表</returns>
        public static Dictionary<string, string> GetData()
        {
            if (individualCertificate.Count == 0)
            {
                // The field is swapped for a new filled instance rather than filled in place; keys
                // are single characters, both digits and letters.
                individualCertificate = new Dictionary<string, string>{
                    {"0", "身份证"},
                    {"2", "军官证"},
                    {"8", "文职证"},
                    {"C", "港澳台居民居住证"},
                    {"B", "外国人永久居留证"},
                    {"6", "外国护照"},
                    {"4", "港澳居民来往内地通行证"},
                    {"9", "警官证"},
                    {"1", "护照"},
                    {"5", "户口本"},
                    {"3", "士兵证"},
                    {"A", "台胞证"},
                    {"7", "其它"}
                };
            }
            // Returns the shared instance itself, so any caller that adds or removes entries
            // changes what every later caller and GetTextByValue see.
            return individualCertificate;
        }
        /// <summary>
        /// 获取枚举文字
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetTextByValue(string key)
        {
            // Builds the table first, so a lookup works even if GetData has never been called.
            if (individualCertificate == null || individualCertificate.Count == 0)
            {
                GetData();
            }
            // An unknown key returns an empty string; for example, "Z" gives "". A null key makes
            // Dictionary.ContainsKey throw ArgumentNullException.
            if (individualCertificate != null && individualCertificate.ContainsKey(key))
            {
                return individualCertificate[key];
            }
            else
            {
                return "";
            }
        }
    }
}
