/*
 * Defines five risk-level codes, 1 to 5, as int constants. GetText turns a code into its display
 * label through a static read-only table that is filled once.
 */
using System.Collections.Generic;

namespace ObvaRia.Business.Entity
{
    public class EnumRisk
    {
        public const int Conservative = 1;
        public const int Steadiness = 2;
        public const int Aggressive = 3;
        public const int ExtremelyConservative = 4;
        public const int SuperAggressive = 5;

        private static readonly Dictionary<int, string> _riskList
            = new Dictionary<int, string>() {
            {Conservative,"相对保守型"},{Steadiness,"稳健平衡型"},{Aggressive,"相对积极型"},
            {ExtremelyConservative,"极端保守型"},{SuperAggressive,"积极进取型"}
            };

        /// <summary>
        /// 根据键值取输出值
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string GetText(int code)
        {
            // A code outside 1 to 5, for example 0 or 6, misses the table. It falls through to an
            // empty string instead of throwing, so callers cannot tell an unknown code from a
            // blank label.
            if (_riskList.ContainsKey(code))
            {
                return _riskList[code];
            }
            return string.Empty;
        }
    }
}
