/*
 * Three methods each build a fresh code-to-label dictionary: one for account application types,
 * one for account confirmation types and one for application processing statuses. Each dictionary
 * also holds an empty key labelled 全部 ("all"). Because every call returns a new instance, callers
 * can modify what they receive.
 */
using System.Collections.Generic;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    public class Data_BusinAccountType
    {
        ///<summary>
        ///获取账户状态申请
        ///</summary>
        public static Dictionary<string, string> GetAccountAppTypeData()
        {
            Dictionary<string, string> dicRole = new Dictionary<string, string>();
            dicRole.Add("", "全部");
            dicRole.Add("K01", "开立基金账户");
            dicRole.Add("K02", "注册基金账户");
            dicRole.Add("D01", "导入存量基金账户");
            dicRole.Add("X02", "注销基金账户");
            dicRole.Add("B02", "变更账户资料");
            dicRole.Add("Z01", "新增交易账户");
            return dicRole;
        }

        ///<summary>
        ///获取账户状态确认状态
        ///</summary>
        public static Dictionary<string, string> GetAccountCfmTypeData()
        {
            Dictionary<string, string> dicRole = new Dictionary<string, string>();
            dicRole.Add("", "全部");
            dicRole.Add("101", "开户确认");
            dicRole.Add("102", "销户确认");
            dicRole.Add("103", "账户信息修改确认");
            dicRole.Add("104", "基金账户冻结确认");
            dicRole.Add("105", "基金账户解冻确认");
            dicRole.Add("106", "基金账户卡挂失确认");
            dicRole.Add("107", "基金账户卡解挂确认");
            dicRole.Add("108", "增加交易账户确认");
            dicRole.Add("109", "撤销交易账户确认");
            return dicRole;
        }

        ///<summary>
        ///获取账户状态申请状态
        ///</summary>
        public static Dictionary<string, string> GetAccountAppDealStatus()
        {
            Dictionary<string, string> dicRole = new Dictionary<string, string>();
            dicRole.Add("", "全部");
            // These processing status codes ("30", "90", "91") are separate from the audit state
            // codes ("1", "3", "4") that Account_DisplayString_Convert.GetAuditStateName maps,
            // even though some labels are the same.
            dicRole.Add("30", "提交成功");
            dicRole.Add("90", "确认成功");
            dicRole.Add("91", "确认失败");
            return dicRole;
        }
    }
}
