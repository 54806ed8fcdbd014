/*
 * One fund entry in a favourites list, with a selection flag plus code, name, type and two further
 * values kept as strings.
 */
namespace BrariNex.Entity.Fund
{
    public class FavFundInfo
    {
        public bool IsChoosed { get; set; }
        public string FundCode { get; set; }
        public string FundName { get; set; }
        public string FundType { get; set; }
        public string DWJZ { get; set; }
        public string SGZT { get; set; }
    }
}
