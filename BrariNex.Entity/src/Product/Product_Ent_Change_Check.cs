/*
 * Feeds a product-change check page with search rows, a ReviewMode and a privilege flag. Each row
 * holds the update time, the investor, display texts for business, audit state and the pass and
 * fail actions, and the sheet, product and fund codes.
 */
using System.Collections.Generic;
using ObvaRia.Business.Entity;

namespace BrariNex.Entity.Product
{
    public class Product_Ent_Change_Check
    {
        public List<Product_Ent_Change_Check_SearchData> SearchDataList { get; set; }
        public ReviewMode ReviewMode { get; set; }
        public bool HasPrivilage { get; set; }
    }

    public class Product_Ent_Change_Check_SearchData
    {
        public string UpdateTime { get; set; }
        public string InvestorName { get; set; }
        public string BusinessDisplay { get; set; }
        public string AuditStateDisplay { get; set; }
        public string Check_OK_Display { get; set; }
        public string Check_Failed_Display { get; set; }
        public string InvestAppSheetNo { get; set; }
        public string InvestProductCode { get; set; }
        public string FundCode { get; set; }
    }
}
