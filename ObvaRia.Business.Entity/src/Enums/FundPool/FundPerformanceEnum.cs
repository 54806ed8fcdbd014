/*
 * String codes "1" to "6" for six periods, from the last one month to the last two years, plus
 * year-to-date.
 */
namespace ObvaRia.Business.Entity.Enums.FundPool
{
    public class FundPerformanceEnum
    {
        public const string LastOneMonth = "1";
        public const string LastThreeMonth = "2";
        public const string LastSixMonth = "3";
        public const string ThisYear = "4";
        public const string LastOneYear = "5";
        public const string LastTwoYear = "6";
    }
}
