/*
 * Translates fund business codes into Chinese display names, with one table for application codes
 * and another for confirmation codes, and exposes a short list of basic application codes. Both
 * tables are filled when the static fields are initialized and are wrapped in Lazy objects that
 * only return the finished dictionary. The two lookups share one pattern: blank input gives an
 * empty string, a known code gives its name, and anything else gives "未知". The same code can mean
 * different things in each table, so callers must pick the method that matches the kind of code.
 */
using System;
using System.Collections.Generic;

namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 业务类型帮助方法
    /// </summary>
    public class FundBusinTypeHelper
    {
        /// <summary>
        /// 根据业务类型返回业务名称 (经办使用)
        /// </summary>
        /// <param name="businCode">业务类型</param>
        /// <returns></returns>
        public static string GetAppBusinTypeFriendlyName(string businCode)
        {
            // Null, empty or whitespace-only codes return "" instead of "未知", so a missing code
            // shows as blank.
            if (string.IsNullOrWhiteSpace(businCode))
            {
                return "";
            }

            if (_dicAppBusinType.Value.ContainsKey(businCode))
            {
                return _dicAppBusinType.Value[businCode];
            }

            // Keys are matched exactly with the default string comparer, so "022 " or a lowercase
            // "k01" falls through to here.
            return "未知";
        }

        /// <summary>
        /// 根据确认业务类型返回业务名称 (确认使用)
        /// </summary>
        /// <param name="businCode"></param>
        /// <returns></returns>
        public static string GetCfmBusinTypeFriendlyName(string businCode)
        {
            if (string.IsNullOrWhiteSpace(businCode))
            {
                return "";
            }

            if (_dicCfmBusinType.Value.ContainsKey(businCode))
            {
                return _dicCfmBusinType.Value[businCode];
            }

            return "未知";
        }

        /// <summary>
        /// 创建申请类型字典
        /// </summary>
        /// <returns></returns>
        private static Lazy<Dictionary<string, string>> CreateAppBusinType()
        {
            // Add throws on a repeated key, and this runs during static initialization, so a
            // duplicate code here would stop the whole class from loading.
            var _dict = new Dictionary<string, string>();
            _dict.Add("020", "认购");
            _dict.Add("022", "申购");

            _dict.Add("039", "定额申购");

            _dict.Add("024", "赎回");
            _dict.Add("036", "基金转换");
            _dict.Add("026", "转托管/跨市场转托管");
            _dict.Add("0261", "基金转托管-场外转场外");
            _dict.Add("0262", "基金转托管-场外转场内");
            _dict.Add("029", "修改分红方式");
            _dict.Add("099", "撤单");
            _dict.Add("CX3", "查询交易");
            _dict.Add("T22", "投顾申购" );
            _dict.Add("T24", "投顾赎回");
            _dict.Add("T99", "投顾撤单");

            _dict.Add("811", "调增调减申请");
            // The code "336" also appears in the confirmation table with another meaning; the two
            // tables are separate, so the keys do not clash.
            _dict.Add("336", "T+0超级转换");
            _dict.Add("936", "超级转换");
            _dict.Add("536", "T+1超级转换");
            _dict.Add("JHT", "智能货币");
            _dict.Add("JHS", "分仓试算");

            _dict.Add("K01", "开立基金账户");
            _dict.Add("K02", "注册基金账户");
            _dict.Add("D01", "导入存量基金账户");
            _dict.Add("X02", "注销基金账户");
            _dict.Add("B02", "变更账户资料");
            _dict.Add("Z01", "新增交易账户");

            // The dictionary is already built; the Lazy only hands back this same instance on the
            // first Value access.
            return new Lazy<Dictionary<string, string>>(() => { return _dict; });
        }

        /// <summary>
        /// 创建确认类型字典
        /// </summary>
        /// <returns></returns>
        private static Lazy<Dictionary<string, string>> CreateCfmBusinType()
        {
            var _dict = new Dictionary<string, string>();

            // Keys come from CfmBusinCodeEnum constants. Several of them share values with the
            // obsolete Trade* constants there, so adding one of those as well would throw for a
            // duplicate key.
            _dict.Add(CfmBusinCodeEnum.CfmRg, "认购确认");
            _dict.Add(CfmBusinCodeEnum.CfmRgResult, "认购结果确认");
            _dict.Add(CfmBusinCodeEnum.CfmFailedTradeRg, "认购失败");
            _dict.Add(CfmBusinCodeEnum.CfmFailedTradeSg, "申购失败");
            _dict.Add(CfmBusinCodeEnum.CfmDividend, "红利/红利再投资发放");
            _dict.Add(CfmBusinCodeEnum.CfmDivMethod, "分红方式确认");
            _dict.Add(CfmBusinCodeEnum.CfmFailedDivMethod, "分红方式确认失败");
            
            _dict.Add(CfmBusinCodeEnum.CfmSg, "申购确认");
            _dict.Add(CfmBusinCodeEnum.CfmSh, "赎回确认");

            _dict.Add(CfmBusinCodeEnum.CfmFundChange, "基金转换确认");
            // Codes "136" and "137" both show as fund conversion confirmation, and "336" and "337"
            // both show as its failure.
            _dict.Add(CfmBusinCodeEnum.CfmFundChange137, "基金转换确认");
            _dict.Add(CfmBusinCodeEnum.CfmFailedFundChange337, "基金转换确认失败");
            _dict.Add(CfmBusinCodeEnum.CfmFailedFundChange, "基金转换确认失败");
            _dict.Add(CfmBusinCodeEnum.CfmZtg, "转托管确认");
            _dict.Add(CfmBusinCodeEnum.CfmZtgc, "转托管出");
            _dict.Add(CfmBusinCodeEnum.CfmZtgr, "转托管入");
            _dict.Add(CfmBusinCodeEnum.CfmFailedZtg, "转托管失败");
            _dict.Add(CfmBusinCodeEnum.CfmFailedZtgc, "转托管出失败");
            _dict.Add(CfmBusinCodeEnum.CfmFailedZtgr, "转托管入失败");
            _dict.Add(CfmBusinCodeEnum.CfmFobiddenSh, "强行赎回");
            _dict.Add(CfmBusinCodeEnum.CfmFobiddenUp, "强行调增");
            _dict.Add(CfmBusinCodeEnum.CfmFobiddenDown, "强行调减");
            _dict.Add(CfmBusinCodeEnum.CfmDesg, "定额申购确认");
            _dict.Add(CfmBusinCodeEnum.CfmFailedDesg, "定额申购确认失败");

            _dict.Add(CfmBusinCodeEnum.Cfm101, "开户确认");
            _dict.Add(CfmBusinCodeEnum.Cfm102, "销户确认");
            _dict.Add(CfmBusinCodeEnum.Cfm103, "账户信息修改确认");
            _dict.Add(CfmBusinCodeEnum.Cfm104, "基金账户冻结确认");
            _dict.Add(CfmBusinCodeEnum.Cfm105, "基金账户解冻确认");
            _dict.Add(CfmBusinCodeEnum.Cfm106, "基金账户卡挂失确认");
            _dict.Add(CfmBusinCodeEnum.Cfm107, "基金账户卡解挂确认");
            _dict.Add(CfmBusinCodeEnum.Cfm108, "增加交易账户确认");
            _dict.Add(CfmBusinCodeEnum.Cfm109, "撤销交易账户确认");

            return new Lazy<Dictionary<string, string>>(() => { return _dict; });
        }

        private static Lazy<Dictionary<string, string>> _dicAppBusinType = CreateAppBusinType();

        private static Lazy<Dictionary<string, string>> _dicCfmBusinType = CreateCfmBusinType();

        private static readonly object _locker = new object();

        /// <summary>
        /// Built on the first read of BasicsBusinessList and kept for the life of the process.
        /// </summary>
        private static List<string> _basicsBusinessList = null;

        /// <summary>
        /// go to the basics buisiness info
        /// </summary>
        public static List<string> BasicsBusinessList
        {
            get
            {
                // The lock makes concurrent first reads create only one list. The list is returned
                // outside the lock, so all callers share the same mutable list.
                lock (_locker)
                {
                    if (_basicsBusinessList == null)
                    {
                        // Each of these five codes is a key in the application table; for example
                        // "029" maps to "修改分红方式".
                        _basicsBusinessList = new List<string>(new string[] { "020", "022", "024", "036", "029" });
                    }
                }
                return _basicsBusinessList;
            }
        }
    }
}
