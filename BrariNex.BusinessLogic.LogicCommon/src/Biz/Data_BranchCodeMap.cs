/*
 * Builds a new two-entry dictionary on each call that maps branch code "98" to "102" and "99" to
 * "101", so changes a caller makes to its copy stay local.
 */
using System.Collections.Generic;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    public class Data_BranchCodeMap
    {
        public static Dictionary<string, string> GetBranchCodeMap()
        {
            Dictionary<string, string> branchMapDiscribe = new Dictionary<string, string>();
            branchMapDiscribe.Add("98", "102");
            branchMapDiscribe.Add("99", "101");
            return branchMapDiscribe;

        }
    }
}
