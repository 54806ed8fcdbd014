/*
 * Maps an audit state code to a Chinese display label: "3" reads as confirmed success, "4" as
 * confirmed failure and "1" as submitted, while any other value, null included, reads as
 * processing.
 */
using System.ServiceModel;
using ObvaRia.Business.Entity;
using BrariNex.ServiceProxy;
using ObvaRia.Business.Entity.WCF;
using BraleVo.LogManager;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    public class Account_DisplayString_Convert
    {
        public static string GetAuditStateName(string auditState)
        {
            switch (auditState)
            {
                case "3":
                    return "确认成功";
                case "4":
                    return "确认失败";
                case "1":
                    return "提交成功";
                default:
                    return "处理中";
            }
        }
    }
}
