/*
 * Seven string codes: "0" for All, then "1" to "6" for the bands Lte2y through Gt500y, numbered
 * upward.
 */
namespace ObvaRia.Business.Entity.Enums.FundPool
{
    public class FundScaleEnum
    {
        public const string All = "0";
        public const string Lte2y = "1";
        public const string Lte10y = "2";
        public const string Lte50y = "3";
        public const string Lte100y = "4";
        public const string Lte500y = "5";
        public const string Gt500y = "6";
    }
}
