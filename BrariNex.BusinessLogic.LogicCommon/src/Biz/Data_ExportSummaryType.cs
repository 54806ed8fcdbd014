/*
 * Defines export-summary type codes "0" to "5" with their labels. It turns a code into its label
 * and maps a summary type to a bill report type code.
 */
#region

using System.Collections.Generic;

#endregion

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    public class Data_ExportSummaryType
    {
        public static Dictionary<string, string> GetExportSummaryTypeData()
        {
            // Add is used, so a repeated key here would throw at call time; each call builds a new
            // table.
            Dictionary<string, string> dicResult = new Dictionary<string, string>();
            dicResult.Add("0", "全部");
            dicResult.Add("1", "账户申请");
            dicResult.Add("2", "账户确认");
            dicResult.Add("3", "交易申请");
            dicResult.Add("4", "交易确认");
            dicResult.Add("5", "分红确认");
            return dicResult;
        }

        public static string GetExportSummaryDisplayText(string enumType)
        {
            // Starts from the input, so an unknown code is returned unchanged instead of becoming
            // a blank label.
            string resultData = enumType;
            var list = GetExportSummaryTypeData();
            if(list.ContainsKey(enumType))
            {
                resultData = list[enumType];
            }
            return resultData;
        }

        public static string GetBillRptTypeByExportSummaryType(string enumType)
        {
            string resultData = string.Empty;
            // Reorders the codes 1→4, 2→5, 3→1, 4→2 and 5→3. "0" (all), null and any other value
            // fall through and return an empty string.
            switch (enumType)
            {
                case "1":
                    resultData = "4";
                    break;
                case "2":
                    resultData = "5";
                    break;
                case "3":
                    resultData = "1";
                    break;
                case "4":
                    resultData = "2";
                    break;
                case "5":
                    resultData = "3";
                    break;
            }
            return resultData;
        }
    }
}
