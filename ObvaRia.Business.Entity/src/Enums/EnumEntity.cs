/*
 * Holds code tables as string or Int32 constants for risk review, bill state, bill report type,
 * company type, check flags, TA send status, completeness, conversion status and default portfolio
 * and unit values, plus one helper that turns bill report type codes into Chinese labels. The
 * constants live in plain classes rather than enum types, so any string is accepted where they are
 * used and matching is an exact string comparison. BillRptTypeEnumHelper keys its map on the
 * BillRptTypeEnum constants, so its labels follow those values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Enums
{   /// <summary>
    /// 风险性状态 0待处理、1评审通过、90终审通过、91终审不通过
    /// </summary>
    public class RiskStateEnum
    {
        /// <summary>
        /// Codes match only as exact strings; the final-review results jump to "90" and "91"
        /// instead of following on from "1".
        /// </summary>
        public const string Default = "0";
        public const string ReviewPass = "1";
        public const string Pass = "90";
        public const string Fail = "91";
    }

    /// <summary>
    /// 账单状态(接口对账单状态字段)
    /// 0:账单未生成;1已生成;2生成失败
    /// </summary>
    public class BillStateEnum
    {
        /// <summary>
        /// The names carry no meaning of their own: B00 is not generated, B01 is generated and B02
        /// is failed.
        /// </summary>
        public const string B00 = "0";
        public const string B01 = "1";
        public const string B02 = "2";
    }

    /// <summary>
    /// 账单处理类型
    /// 0,生成所有账单，1：生成账户申请账单，2：生成单笔成交账单，3：生成分红账单，4：K01账户账单，5：K01成交账单
    /// </summary>
    public class BillRptTypeEnum
    {
        /// <summary>
        /// All ("0") stands for every bill type, and "1" to "5" each pick one kind; GetRptName
        /// turns these six codes into labels.
        /// </summary>
        public const string All = "0";
        public const string App = "1";
        public const string CFM = "2";
        public const string Dividend = "3";
        public const string K01APP = "4";
        public const string K01CFM = "5";
    }

    /// <summary>
    /// 账单处理类型转换类
    /// 0,生成所有账单，1：生成账户申请账单，2：生成单笔成交账单，3：生成分红账单，4：K01账户账单，5：K01成交账单
    ///  所有“0”,账户申请“1”，账户确认“4”，交易申请“2”，交易确认“3”，分红确认“5”
    /// </summary>
    public class BillRptTypeEnumHelper
    {
        /// <summary>
        /// Builds a new dictionary on each call, so a caller may alter the result without affecting
        /// later calls. Labels follow the code values, not the order in the summary: "4" (K01APP)
        /// gives 账户申请, "5" (K01CFM) gives 账户确认, "1" gives 交易申请, "2" gives 交易确认 and "3" gives 分红确认.
        /// </summary>
        public static Dictionary<string, string> GetRptTypeData()
        {
            var rst = new Dictionary<string, string> { 
                { BillRptTypeEnum.All, "全部" },
                { BillRptTypeEnum.K01APP, "账户申请" }, 
                { BillRptTypeEnum.K01CFM, "账户确认" }, 
                { BillRptTypeEnum.App, "交易申请"},
                { BillRptTypeEnum.CFM, "交易确认"},
                 { BillRptTypeEnum.Dividend, "分红确认"}                
            };
            return rst;
        }

        /// <summary>
        /// Falls back to "默认" for any code not in the map, so "3" returns 分红确认 while "6" returns
        /// 默认. A null code makes Dictionary.ContainsKey throw ArgumentNullException instead of
        /// reaching the fallback.
        /// </summary>
        public static string GetRptName(string rptType)
        {
            var rst = GetRptTypeData();
            if (rst.ContainsKey(rptType))
            {
                return rst[rptType];
            }
            else
            {
                return "默认";
            }

        }
    }

    /// <summary>
    /// 公司类型
    /// </summary>
    public class CompanyTypeEnum
    {
        /// <summary>
        /// "0" marks the system default; the other two codes name company types and match only as
        /// exact strings.
        /// </summary>
        public const string SystemDefault = "0";
        public const string YSS_Value = "1";
        public const string HS_Value = "2";
    }

    /// <summary>
    ///基金公司检查风评，产品，三大协议，客户等级清单（用于标识不同的校验方法）
    /// </summary>
    public class CheckCfmProductDivFlag
    {
        /// <summary>
        /// The same digits carry other meanings in CheckCfmEnterpriseDivFlag, where BANK_INFO is
        /// "2" rather than "3" and FILE_INFO is "4" rather than "5", so a flag only makes sense
        /// next to the class it came from.
        /// </summary>
        public const string BASE_INFO = "1";
        public const string TRUSTEEAGENCY_INFO = "2";
        public const string BANK_INFO = "3";
        public const string RELATIVE_INFO = "4";
        public const string FILE_INFO = "5";
    }

    /// <summary>
    ///基金公司检查客户个人或机构或管理人能否传递给基金公司（用于标识不同的检查方式）
    /// </summary>
    public class CheckCfmEnterpriseDivFlag
    {
        public const string BASE_INFO = "1";
        public const string BANK_INFO = "2";
        public const string USER_INFO = "3";
        public const string FILE_INFO = "4";
        public const string PROTOCOL_INFO = "5";
        public const string ACTUALBENEFITER_INFO = "6";
    }

    /// <summary>
    /// 往TA发送数据状态
    /// </summary>
    [Serializable]
    [DataContract]
    public class ClearStatusEnum
    {
        /// <summary>
        /// Untreated is 0, the Int32 default, so a status field that was never assigned reads as
        /// untreated.
        /// </summary>
        [DataMember]
        public const Int32 Untreated = 0;

        /// <summary>
        /// 结算方案等待审核
        /// </summary>
        [DataMember]
        public const Int32 WaitAudit = 1;

        /// <summary>
        /// 结算方案审核OK
        /// </summary>
        [DataMember]
        public const Int32 AuditOk = 2;

        /// <summary>
        /// 结算方案审核失败
        /// </summary>
        [DataMember]
        public const Int32 AuditFail = 3;

        /// <summary>
        /// 发送创建数据失败
        /// </summary>
        [DataMember]
        public const Int32 CreateFail = 4;

        /// <summary>
        /// 发送修改数据失败
        /// </summary>
        [DataMember]
        public const Int32 UpdateFail = 5;

        /// <summary>
        /// 发送到TA基金方确认成功状态
        /// </summary>
        [DataMember]
        public const Int32 ConfirmOk = 6;

        /// <summary>
        /// 发送到TA基金方确认失败
        /// </summary>
        [DataMember]
        public const Int32 ConfirmFail = 7;
    }

    /// <summary>
    /// 数据完成度状态
    /// </summary>
    [Serializable]
    [DataContract]
    public class CompleteStateEnum
    {
        /// <summary>
        /// 没有完成
        /// </summary>
        [DataMember]
        public const Int32 NotFilled = 0;

        /// <summary>
        /// 部分完成
        /// </summary>
        [DataMember]
        public const Int32 PartialFilled = 1;

        /// <summary>
        /// 完成
        /// </summary>
        [DataMember]
        public const Int32 Complete = 2;
    }

    /// <summary>
    /// 基金产品业务转换状态   
    /// </summary>
    public class ConvertStatusEnum
    {
        /// <summary>
        /// String codes for the conversion directions a fund product allows: both, only in, only
        /// out, or none.
        /// </summary>
        public const string InAndOut = "0";
        public const string OnlyIn = "1";
        public const string OnlyOut = "2";
        public const string None = "3";
    }

    /// <summary>
    /// 默认的投资组，交易单元
    /// </summary>
    public class DefaultDataEnum
    {
        /// <summary>
        /// 默认的投资组
        /// 表Fund_TADailyMonitor(Fund_TADaily) Fund_TATransaction字段 DefaultPortfolioId
        /// </summary>
        public const Int32 DefaultPortfolioId = 100;
        /// <summary>
        /// 表Fund_TADailyMonitor(Fund_TADaily) Fund_TATransaction字段 DefaultPortfolioCode
        /// </summary>
        public const String DefaultPortfolioCode = "100";
        /// <summary>
        /// 表Fund_TADailyMonitor(Fund_TADaily) Fund_TATransaction字段 DefaultPortfolioName
        /// </summary>
        public const String DefaultPortfolioName = "默认组合";
        /// <summary>
        /// 默认的交易单元
        /// 表Fund_TADailyMonitor(Fund_TADaily) Fund_TATransaction字段 DefaultUnitId
        /// </summary>
        public const Int32 DefaultUnitId = 100;
        /// <summary>
        /// 表Fund_TADailyMonitor(Fund_TADaily) Fund_TATransaction字段 DefaultUnitCode
        /// </summary>
        public const String DefaultUnitCode = "100";
        /// <summary>
        /// 表Fund_TADailyMonitor(Fund_TADaily) Fund_TATransaction字段 DefaultUnitName
        /// </summary>
        public const String DefaultUnitName = "默认单元";


    }
}
