/*
 * Holds one group: a two-slot TA array plus fund rows stored as string arrays.
 */
using System.Collections.Generic;

namespace ObvaRia.Business.Entity.PageEntity
{
    public class FundLiteSimple
    {
        public string[] TA { get; set; }
        public List<string[]> FundList { get; set; }

        public FundLiteSimple()
        {
            FundList = new List<string[]>();
            // Both slots start null.
            TA = new string[2];
        }
    }
}
