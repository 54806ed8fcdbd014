/*
 * Turns a code into a predicate on DrawDay: "0" accepts all, "1" only exactly one, and "2"
 * anything above one. Any other code, including null, rejects everything.
 */
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Enums.FundPool;
using System;

namespace BrariNex.Biz.FundPool
{
    internal class RefundDayFilter
    {
        private string RefundDay { get; set; }

        public RefundDayFilter(string refundDay)
        {
            RefundDay = refundDay;
            RefundDayDelegate = new Func<BusinAppAllotResult, bool>(o =>
            {
                switch (RefundDay)
                {
                    case "0": return true;
                    case "1": return o.DrawDay == 1;
                    case "2": return o.DrawDay > 1;
                    default: return false;
                }
            });
        }

        public Func<BusinAppAllotResult, bool> RefundDayDelegate { get; private set; }

    }
}
