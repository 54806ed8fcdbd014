/*
 * Maps an individual-or-institution flag to the matching table of type codes and labels. The
 * obsolete GetData still returns the older product-type table. The three private builders each
 * create a fresh dictionary on every call. GetData_InvestProductType is the only public way to
 * reach them.
 */
using System;
using System.Collections.Generic;
using ObvaRia.Business.Entity.WCF;
using ObvaRia.Business.Contract;
using ObvaRia.Business.Entity;
using BraleVo.LogManager;
using BrariNex.Utility;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    /// <summary>
    /// 投管产品类型
    /// </summary>
    /// <remarks>
    /// <para>------------------------------------------------------------------        	</para>
    /// <para>系统名称               ：　公司业务管理系统</para>
    /// <para>程 序 名 称           ：　BrariNex.BusinessLogic.LogicCommon.Biz.Data_InvestProductType.cs</para>
    /// <para>程序功能               ：　投管产品类型</para>
    /// <para>完成日期               ：　2014-5-22</para>
    /// <para>版    本                   ：　1.0  2014-7-1</para>
    /// <para>                      修改   ：2014-09-26 投管产品类型改为机构类型
    ///                                      根据不同的个人/机构标志分类（机构/个人/产品），有不同的枚举类型</para>
    /// <para>                      修改   ：2014-09-26 增加方法 根据IndividualOrInstitution  返回对应的枚举类型
    ///                                       GetData_InvestProductType</para>
    /// <para>------------------------------------------------------------------ </para>
    /// </remarks>
    public class Data_InvestProductType
    {
        /// <summary>
        /// 投管产品类型
        /// </summary>
        /// <returns>投管产品类型列表</returns>
        [Obsolete("投管产品类型改为机构类型；根据不同的个人/机构标志分类（机构/个人/产品），有不同的枚举类型-参见下面3个方法")]
        public static Dictionary<string, string> GetData()
        {
            // Marked Obsolete, so callers get a compiler warning pointing them to
            // GetData_InvestProductType; it still returns its two-digit codes, built anew on each
            // call.
            Dictionary<string, string> dicData = new Dictionary<string, string> 
            {
                {"06", "银行理财资产管理计划"},
                {"11", "企业年金"},
                {"16", "财政直接出资资金"},
                {"18", "境外机构自营资金"},
                {"03", "基金公司及其子公司资产管理计划"},
                {"05", "期货公司及其子公司资产管理计划"},
                {"15", "境内非法人机构（一般合伙企业等）自营资金"},
                {"08", "保险资产管理计划"},
                {"13", "境外资金（QFII、RQFII等）"},
                {"14", "境内法人机构（公司等）自营资金"},
                {"10", "养老基金"},
                {"17", "私募基金管理人自营资金"},
                {"02", "私募证券投资基金"},
                {"01", "公募证券投资基金"},
                {"04", "证券公司及证券资管公司资产管理计划"},
                {"12", "慈善基金、捐赠基金等社会公益基金"},
                {"09", "社会保障基金"},
                {"07", "信托资产管理计划"},
                {"19", "其它"}
            };
            return dicData;
        }
        #region 根据情况返回不同的枚举类型

        /// <summary>
        /// 机构类型
        /// </summary>
        /// <returns></returns>
        private static Dictionary<string, string> GetData_Institution()
        {
            // Institution table with single-character keys, digits and letters, chosen when the
            // flag is "0".
            Dictionary<string, string> dicData = new Dictionary<string, string> {
                    {"1", "基金管理公司"},
                    {"4", "证券公司"},
                    {"D", "证券公司子公司"},
                    {"0", "保险公司"},
                    {"F", "财务公司"},
                    {"L", "非金融类非法人机构"},
                    {"K", "非金融机构企业法人"},
                    {"H", "机关法人"},
                    {"C", "基金管理公司子公司"},
                    {"M", "境外代理人"},
                    {"Q", "境外非金融机构"},
                    {"N", "境外金融机构"},
                    {"8", "其他"},
                    {"E", "期货公司子公司"},
                    {"B", "期货公司"},
                    {"G", "其他境内金融机构"},
                    {"J", "社会团体法人"},
                    {"A", "私募基金管理人"},
                    {"I", "事业单位法人"},
                    {"P", "外国战略投资者"},
                    {"3", "信托公司"},
                    {"9", "银行"}
            };

            return dicData;
        }
        /// <summary>
        /// 个人类型
        /// </summary>
        /// <returns></returns>
        private static Dictionary<string, string> GetData_Individual()
        {
            // Individual table with two entries, "0" and "1", chosen when the flag is "1".
            Dictionary<string, string> dicData = new Dictionary<string, string> 
            { 
                {"0", "私募基金管理人员工"},
                {"1", "非私募基金管理人员工"} 
            };

            return dicData;
        }
        /// <summary>
        /// 产品类型
        /// </summary>
        /// <returns></returns>
        private static Dictionary<string, string> GetData_Product()
        {
            // Product table, returned for any flag other than "0" and "1".
            Dictionary<string, string> dicData = new Dictionary<string, string> 
            {
                {"H", "证券公司集合理财产品（含证券公司大集合）"},
                {"P", "地方社保基金"},
                {"A", "封闭式公募基金产品"},
                {"Q", "基本养老保险"},
                {"E", "基金子公司产品"},
                {"D", "基金公司专户"},
                {"9", "开放式公募基金产品"},
                {"S", "境外资金（QFII）"},
                {"N", "全国社保基金"},
                {"K", "期货公司及其子公司的资产管理计划"},
                {"U", "其它境外资金"},
                {"6", "企业年金及职业年金"},
                {"T", "境外资金（RQFII）"},
                {"V", "社会公益基金（慈善基金、捐赠基金等）"},
                {"L", "私募投资基金"},
                {"C", "信托计划"},
                {"B", "银行理财产品"},
                {"R", "养老金产品"},
                {"M", "政府引导基金"},
                {"J", "证券公司定向资管计划"},
                {"I", "证券公司专项资管计划"},
                {"F", "保险产品"},
                {"G", "保险公司及其子公司的资产管理计划"},
                {"8", "其他"}
            };

            return dicData;
        }
        /// <summary>
        /// 根据IndividualOrInstitution 返回对应的枚举类型
        /// </summary>
        /// <param name="IndividualOrInstitution"></param>
        /// <returns></returns>
        public static Dictionary<string, string> GetData_InvestProductType(string IndividualOrInstitution)
        {
            // Compared as an ordinal string; "0" gives the institution table. Note that the keys
            // reused across tables mean the same code can carry a different label depending on the
            // flag.
            if (IndividualOrInstitution == "0")
            {
                return Data_InvestProductType.GetData_Institution();
            }
            else if (IndividualOrInstitution == "1")
            {
                // "1" gives the individual table.
                return Data_InvestProductType.GetData_Individual();
            }
            else
            {
                // The fallback covers every other value, including null, an empty string and "2",
                // the code Data_IndividualOrInstitution uses; all of them get the product table.
                return Data_InvestProductType.GetData_Product();
            }
        }
        #endregion
    }
}
