/*
 * Builds a new code-to-label map of certificate types on every call, so a caller may change the
 * returned dictionary without affecting later calls; for example, key "1" maps to 营业执照.
 */
using System.Collections.Generic;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Enums;
using BrariNex.Utility;
using BraleVo.LogManager;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    public class Data_ProductCertificate
    {
        public static Dictionary<string, string> GetData()
        {
            return new Dictionary<string, string>()
            {
                { "A","批文"}
                ,{"1","营业执照"}
                ,{ "9","登记证书"}
                ,{ "8","其他"}
                
            };
        }
    }
}
