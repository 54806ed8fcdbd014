/*
 * Declares one string constant, ProductDetail, for the assets area.
 */
namespace ObvaRia.Business.Entity.Enums
{
    public class AssetsManager
    {
        public const string ProductDetail = "";

    }
}
