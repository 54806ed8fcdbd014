/*
 * Maps the holder-type code "0" or "1" to its display label, rebuilding the two-entry table on
 * each call.
 */
using System.Collections.Generic;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    public class Data_ConHolderType
    {
        public static Dictionary<string, string> GetData()
        {
            var conHolderTypeTable = new Dictionary<string, string>
                                         {                                               
                                           {"0","机构"},
                                           {"1","个人"}
                                         };
            return conHolderTypeTable;
        }

        public static string GetTextByValue(string key)
        {
            Dictionary<string, string> list = GetData();
            // An unknown key gives an empty string; a null key makes Dictionary.ContainsKey throw.
            if (list.ContainsKey(key))
            {
                return list[key];
            }

            return "";
        }
    }
}
