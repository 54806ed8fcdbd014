/*
 * Turns raw trade and business codes into display labels. GetTradeStatus combines an audit state,
 * payment status, mode, deal status and return code into a three-element label array. The other
 * methods map single codes through switches or dictionaries and return an empty string or a fixed
 * unknown label when a code is not listed. The two business-type dictionaries are built once by
 * static initializers and only read afterwards, while the large-redemption dictionary is rebuilt
 * on every call.
 */
using System.Collections.Generic;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    public  class TradeHelper
    {
        /// <summary>
        /// 交易受理状态
        /// </summary>
        public static string[] GetTradeStatus(decimal auditState, string payStatus, int mode, string dealStatus, string returnCode)
        {
          //  交易:
			//已确认：returncode=0000
            //确认失败:returncode!=0000

            // 交易受理交易状况 :
            //交易受理中：dealStatus=30
            //已受理：dealStatus=90
            //失败：dealStatus=91
            //已撤单：dealStatus=92
            string tradeResult = string.Empty;

            // An empty returnCode gives no confirmation label; any other value picks one of two
            // labels by an exact comparison.
            var tradeConfirmStatus = string.IsNullOrEmpty(returnCode) ? string.Empty : (returnCode == "0000" ? "交易已确认" : "交易确认失败");
            // The deal-status label is used only when there is no confirmation label, so the
            // combined third element below holds at most one of the two. An unlisted dealStatus
            // gives an empty label.
            if (string.IsNullOrEmpty(tradeConfirmStatus))
            {
                tradeResult = dealStatus == "30" ? "交易受理中" :
                    dealStatus == "90" ? "交易已受理" : dealStatus == "91" ? "交易受理失败" : dealStatus == "92" ? "已撤单" : string.Empty;

            }
            string isPayDone = string.Empty;
            // Any other payStatus, null included, adds no payment suffix.
            if (payStatus=="0001")
            {
                isPayDone = "（支付成功）";
            }

             
            // auditState is matched by its invariant string form, so the decimal's scale matters.
            // 1m gives 1 and matches, while 1.0m gives 1.0 and falls through to the final
            // placeholder array.
            if (auditState.ToString(System.Globalization.CultureInfo.InvariantCulture) == "8")
            {
                return new string[] { "已作废", "--", "不发起" };
            }
            else if (auditState.ToString(System.Globalization.CultureInfo.InvariantCulture) == "-1")
            {
                return new string[] { "等待执行", "--", "待执行" };
            }
            else if (auditState.ToString(System.Globalization.CultureInfo.InvariantCulture) == "0")
            {
                return new string[] { "已执行", "等待复核", "执行待复核" };
            }
            else if (auditState.ToString(System.Globalization.CultureInfo.InvariantCulture) == "6")
            {
                return new string[] { "已执行", "复核退回", "复核退回" };
            }
            else if (auditState.ToString(System.Globalization.CultureInfo.InvariantCulture) == "2")
            {
                return new string[] { "已执行", "复核拒绝", "不发起" };
            }
            // Only states 1, 100 and 11 build the third element from the computed labels. For
            // example, state 100 with returnCode 0000 and payStatus 0001 gives the confirmed label
            // followed by the payment suffix, since tradeResult stays empty once a confirmation
            // exists.
            if (auditState.ToString(System.Globalization.CultureInfo.InvariantCulture) == "1")
            {
                //如果是agent的方式
                if (mode == 2)
                {
                    return new string[] { "已执行", "已复核", "待审核" };
                }
                else
                {
                    return new string[] { "已执行", "已复核", tradeResult+tradeConfirmStatus+isPayDone };
                }

            }
            else if (auditState.ToString(System.Globalization.CultureInfo.InvariantCulture) == "100")
            {
                return new string[] { "已执行", "无需复核", tradeResult + tradeConfirmStatus + isPayDone};
            }
            else if (auditState.ToString(System.Globalization.CultureInfo.InvariantCulture) == "16")
            {
                return new string[] { "已执行", "审核退回", "审核退回" };
            }
            else if (auditState.ToString(System.Globalization.CultureInfo.InvariantCulture) == "12")
            {
                return new string[] { "已执行", "审核拒绝", "不发起" };
            }
            else if (auditState.ToString(System.Globalization.CultureInfo.InvariantCulture) == "11")
            {
                return new string[] { "已执行", "已审核", tradeResult + tradeConfirmStatus + isPayDone};
            }
            else
            {
                // Any other state, including values with a non-zero scale, gives placeholders in
                // all three positions.
                return new string[] { "--", "--", "--" };
            }
        }

        /// <summary>
        /// 分红方式
        /// </summary>
        public static string GetDividenMethodName(string dividenMethod)
        {
            // Exact, case-sensitive match, where null and unlisted codes give string.Empty.
            switch (dividenMethod)
            {
                case "0":
                    return "红利再投";
                case "1":
                    return "现金分红";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// 交易确认状态
        /// </summary>
        /// <param name="returnCode"></param>
        public static string GetTradeCfmStatus(string returnCode)
        {
            // 0000 is tested first. Null or empty gives the fixed text CfmStatus, and any other
            // value gives the failure label.
            if (returnCode == "0000")
            {
                return "交易已确认";
            }
            else if (string.IsNullOrEmpty(returnCode))
            {
                return "CfmStatus";
            }
            else
            {
                return "确认失败";
            }
        }

        /// <summary>
        /// 服务端返回的大额赎回标识
        /// </summary>
        public static Dictionary<string, string> GetLargeRedemptionFlag()
        {
            // A new dictionary is built on each call, so a caller may change it without affecting
            // later calls.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("0", "取消赎回");
            dic.Add("1", "连续赎回");
            return dic;
        }
        /// <summary>
        /// 服务端返回的大额赎回标识
        /// </summary>
        public static string GetLargeRedemptionName(string key)
        {
            try
            {
                // A missing key throws KeyNotFoundException and a null key throws
                // ArgumentNullException. Both are caught and turned into an empty string.
                return GetLargeRedemptionFlag()[key];
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Built once when the type is initialised and only read afterwards. Add throws on a
        /// duplicate key, so a repeated code in CreateAppBusinType would make the type fail to
        /// initialise.
        /// </summary>
        private static Dictionary<string, string> _dicAppBusinType=CreateAppBusinType();

        private static Dictionary<string, string>  CreateAppBusinType()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("020", "认购");
            dic.Add("022", "申购");
            dic.Add("039", "定额申购");
            dic.Add("024", "赎回");
            dic.Add("036", "基金转换");
            dic.Add("026", "转托管/跨市场转托管");
            dic.Add("029", "修改分红方式");
            dic.Add("099", "撤单");
            dic.Add("CX3", "查询交易");

            //投顾
            dic.Add("T22", "投顾申购");
            dic.Add("T24", "投顾赎回");
            dic.Add("T99", "投顾撤单");
            //调增调减
            dic.Add("811","调增调减申请");

            //超级转换
            dic.Add("336", "T+0超级转换");
            dic.Add("536", "T+1超级转换");

            //智能货币
            dic.Add("JHT", "智能货币");

            //分仓试算
            dic.Add("JHS", "分仓试算");
            return dic;
        }

        public static string GetAppBusinTypeFriendlyName(string businCode)
        {
            // Blank codes give an empty string while unlisted codes give the unknown label, so
            // callers can tell a missing code from an unrecognised one.
            if (string.IsNullOrWhiteSpace(businCode))
                return "";
            if (_dicAppBusinType.ContainsKey(businCode))  
                return _dicAppBusinType[businCode] ;
            return "未知";
        }

        /// <summary>
        /// This table is separate from the application codes, so the same key, such as 336, maps to
        /// different labels in each.
        /// </summary>
        private static Dictionary<string, string> _dicCfmBusinType = CreateCfmBusinType();
        private static Dictionary<string, string> CreateCfmBusinType()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("120", "认购确认");
            dic.Add("130", "认购结果确认");
            dic.Add("320", "认购失败");
            dic.Add("322", "申购失败");
            dic.Add("143", "红利/红利再投资发放");
            dic.Add("129", "分红方式确认");
            dic.Add("329", "分红方式确认失败");
            dic.Add("122", "申购确认");
            dic.Add("124", "赎回确认");
            dic.Add("136", "基金转换确认");
            dic.Add("137", "基金转换确认");
            dic.Add("337", "基金转换确认失败");
            dic.Add("336", "基金转换确认失败");
            dic.Add("128", "转托管确认");
            dic.Add("126", "转托管出");
            dic.Add("127", "转托管入");
            dic.Add("328", "转托管失败");
            dic.Add("326", "转托管出失败");
            dic.Add("327", "转托管入失败");
            dic.Add("142", "强行赎回");
            dic.Add("144", "强行调增");
            dic.Add("145", "强行调减");
            dic.Add("139", "定额申购确认");
            dic.Add("339", "定额申购确认失败");
            dic.Add("324", "赎回确认失败");
            return dic;
        }
        public static string GetCfmBusinTypeFriendlyName(string businCode)
        {
            if (string.IsNullOrWhiteSpace(businCode))
                return "";
            if (_dicCfmBusinType.ContainsKey(businCode))
                return _dicCfmBusinType[businCode];
            return "未知";
        }
    }
}
