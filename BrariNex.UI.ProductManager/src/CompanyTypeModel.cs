/*
 * Plain data class holding two settable strings, which start null and are never validated.
 */
namespace BrariNex.UI.ProductManager
{
    public class CompanyTypeModel
    {
        public string CompanyTypeNum
        {
            get;
            set;
        }
        public string CompanyTypeName
        {
            get;
            set;
        }
    }
}
