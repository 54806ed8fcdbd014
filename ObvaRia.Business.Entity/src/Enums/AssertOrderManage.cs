/*
 * Three string codes for the two review stages and the export of assert orders; the export code
 * sits between the two review codes.
 */
namespace ObvaRia.Business.Entity.Enums
{
    public class AssertOrderManage
    {
        public const string FirstAssertOrderReview = "4901";
        public const string SecondAssertOrderReview = "4903";
        public const string AssertOrderExport = "4902";
    }
}
