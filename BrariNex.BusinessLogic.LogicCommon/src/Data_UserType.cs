/*
 * Two methods build fresh int-to-label role dictionaries. The first holds codes 2 (经办员, operator)
 * and 31 (复核员, rechecker), and the second adds 32 (审核员, auditor) and 1 (管理员, administrator).
 */
using System.Collections.Generic;

namespace BrariNex.BusinessLogic.LogicCommon
{
    public class Data_UserType
    {

        public static Dictionary<int, string> GetOBDEVANUserTypeData()
        {
            Dictionary<int, string> dicRole = new Dictionary<int, string>();
            dicRole.Add(2, "经办员");
            dicRole.Add(31, "复核员");
            return dicRole;
        }

        public static Dictionary<int, string> GetUserTypeData()
        {
            Dictionary<int, string> dicRole = new Dictionary<int, string>();
            dicRole.Add(2, "经办员");
            dicRole.Add(31, "复核员");
            dicRole.Add(32, "审核员");
            dicRole.Add(1, "管理员");
            return dicRole;
        }
    }
}
