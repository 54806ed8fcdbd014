/*
 * One fund pool row with its ID, name and company ID, and flags that say whether it may be renamed
 * or deleted.
 */
namespace BrariNex.Entity.FundPool
{
    public class FundPoolList
    {
        public string FundPoolId { get; set; }
        public string FundPoolName { get; set; }
        public string CompanyId { get; set; }
        public bool CanReName { get; set; }
        public bool CanDel { get; set; }
    }
}
