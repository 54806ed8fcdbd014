/*
 * Turns the raw status fields of product rows into the labels and button settings of the product
 * list. AuditState_Display produces the status label. Modify_Cancel_Display_Value takes that same
 * label back to decide which buttons appear, so the texts in ProcessingStates must match the ones
 * AuditState_Display returns. GetAuditStateName serves change records and hands non-product
 * business types to the account converter.
 */
using System.Collections.Generic;
using BrariNex.BusinessLogic.LogicCommon.Entity;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    /// <summary>
    /// 产品列表各状态码转显示文字（文字取自 Data_ProductStatusDisplay）
    /// </summary>
    public class Product_DisplayString_Convert
    {
        /// <summary>
        /// 产品业务类型
        /// </summary>
        private const int ProductBusinessType = 6;

        /// <summary>
        /// 复核模式：无复核
        /// </summary>
        private const string NoReviewMode = "1";

        /// <summary>
        /// 处理中的状态，不能修改或销户
        /// </summary>
        private static readonly List<string> ProcessingStates = new List<string> { "FISP处理中", "待复核", "申请修改中", "待销售机构确认" };

        /// <summary>
        /// 业务模式名称
        /// </summary>
        public static string MessageModeType_Display(int messageModeType)
        {
            string name;
            // An unknown mode value shows as an empty string instead of throwing.
            return Data_MessageModeTypeDisplay.GetData().TryGetValue(messageModeType, out name) ? name : string.Empty;
        }

        /// <summary>
        /// 投资产品代码，未分配时显示“-”
        /// </summary>
        public static string InvestProductCode_Display(string investProductCode)
        {
            return string.IsNullOrWhiteSpace(investProductCode) ? "-" : investProductCode;
        }

        /// <summary>
        /// 产品状态：审核状态(-1未验证,0未审核,1已审核,2审核失败)为主，
        /// 已审核的再看消息发送状态(1已发送,2发送失败)、清算状态(1已清算)和业务模式(0未开通)
        /// </summary>
        public static string AuditState_Display(int clearStatus, int auditState, int msgSendState, string reviewMode, string status, string messageModeType)
        {
            // The checks run in a fixed order: audit state, then send failure, then cleared, then
            // pending confirmation. Example: auditState 1, msgSendState 1, clearStatus 0 and
            // messageModeType "2" give "待销售机构确认"; with messageModeType "0" the result is "审核成功".
            switch (auditState)
            {
                case -1:
                    return "FISP处理中";
                case 0:
                    return reviewMode == NoReviewMode ? "无需复核" : "待复核";
                case 2:
                    return "审核失败";
            }
            // A send failure outranks a cleared state, so clearStatus 1 with msgSendState 2 still
            // shows "确认失败".
            if (msgSendState == 2)
            {
                return "确认失败";
            }
            if (clearStatus == 1)
            {
                return "正常";
            }
            if (messageModeType != "0" && msgSendState == 1)
            {
                return "待销售机构确认";
            }
            return "审核成功";
        }

        /// <summary>
        /// 列表的修改、销户按钮：[0]修改文字，[1]修改方式（Product_Edit_PartialConst），[2]销户文字；
        /// 无权限或处理中时均为空
        /// </summary>
        public static string[] Modify_Cancel_Display_Value(int auditState, string auditStateDisplay, string name, bool hasPrivilage)
        {
            // Example: a row shown as "待复核" gets no buttons even when the user holds the
            // privilege.
            if (!hasPrivilage || ProcessingStates.Contains(auditStateDisplay))
            {
                return new string[] { string.Empty, Product_Edit_PartialConst.None, string.Empty };
            }
            // Only audited rows (auditState 1) get the cancel button and the OnlyProduct edit
            // mode. Other rows can edit with mode None.
            if (auditState == 1)
            {
                return new string[] { "修改", Product_Edit_PartialConst.OnlyProduct, "销户" };
            }
            return new string[] { "修改", Product_Edit_PartialConst.None, string.Empty };
        }

        /// <summary>
        /// 变更记录的审核状态名称；非产品业务按账户业务的状态显示。
        /// 复核列表（isQuery 为 false）中未复核的总是“待复核”，查询时无复核模式显示“无需复核”
        /// </summary>
        public static string GetAuditStateName(int businessType, string auditState, string reviewMode, bool isQuery = false, string defaultName = "")
        {
            if (businessType != ProductBusinessType)
            {
                return Account_DisplayString_Convert.GetAuditStateName(auditState);
            }
            switch (auditState)
            {
                case "0":
                    return isQuery && reviewMode == NoReviewMode ? "无需复核" : "待复核";
                case "1":
                    return "复核成功";
                case "2":
                    return "复核失败";
                case "3":
                    return "确认成功";
                case "4":
                    return "确认失败";
                default:
                    // Any code outside "0" to "4", including null, falls back to defaultName, or
                    // to "FISP处理中" when defaultName is empty.
                    return string.IsNullOrEmpty(defaultName) ? "FISP处理中" : defaultName;
            }
        }
    }
}
