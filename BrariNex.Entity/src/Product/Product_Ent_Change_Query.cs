/*
 * Feeds a product-change query page with a ReviewMode and a list of rows. Each row holds the
 * update time, the investor, business and audit display texts, and the application sheet,
 * investment product and product codes.
 */
using System.Collections.Generic;
using ObvaRia.Business.Entity;

namespace BrariNex.Entity.Product
{
    public class Product_Ent_Change_Query
    {
        public List<Product_Ent_Change_Query_SearchData> SearchDataList { get; set; }
        public ReviewMode ReviewMode { get; set; }
    }

    public class Product_Ent_Change_Query_SearchData
    {
        public string UpdateTime { get; set; }
        public string InvestorName { get; set; }
        public string BusinessDisplay { get; set; }
        public string AuditStateDisplay { get; set; }
        public string InvestAppSheetNo { get; set; }
        public string InvestProductCode { get; set; }
        public string ProductCode { get; set; }
    }
}
