/*
 * Returns a new two-entry table of dividend-method codes: "0" for reinvestment and "1" for cash
 * payout.
 */
using System.Collections.Generic;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    public class Data_DividendMethod
    {
        public static Dictionary<string, string> GetData()
        {
            var dividendMethodTable = new Dictionary<string, string>
                                          {
                                              {"0","红利再投"},
                                              {"1","现金分红"}
                                          };

            return dividendMethodTable;
        }
    }
}
