/*
 * Holds one pair of bounds and the comparison operation that FundScaleFilter's predicate applies.
 */
using ObvaRia.Business.Entity.Enums.FundPool;

namespace BrariNex.Biz.FundPool
{
    class Limit
    {
        /// <summary>
        ///     资金规模操作
        /// </summary>
        public OperationEnum Operation { get; set; }

        public decimal Min { get; set; }

        public decimal Max { get; set; }
    }
}
