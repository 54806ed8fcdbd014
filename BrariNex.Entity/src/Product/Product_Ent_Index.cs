/*
 * Feeds a product index page with search rows, a list of status strings, a ReviewMode and two
 * privilege flags. Each row pairs raw values, such as product codes and audit state, with
 * ready-made display strings for message mode, audit state and the modify and cancel actions, and
 * links to its ProductApp.
 */
using System.Collections.Generic;
using ObvaRia.Business.Entity;

namespace BrariNex.Entity.Product
{
    public class Product_Ent_Index
    {
        public List<Product_Ent_Index_SearchData> SearchDataList { get; set; }
        public List<string> StatusList { get; set; }
        public ReviewMode ReviewMode { get; set; }
        public bool HasPrivilage_Query { get; set; }
        public bool HasPrivilage_ProductProcess { get; set; }
    }

    public class Product_Ent_Index_SearchData
    {
        public string ProductCode { get; set; }
        public string ExtProductCode { get; set; }
        public string InvestorName { get; set; }
        public string MessageModeDisply { get; set; }
        public string InvestProductCode { get; set; }
        public string InvestProductCodeDisplay { get; set; }
        public string AuditState { get; set; }
        public string AuditStateDisplay { get; set; }
        public string ModifyDisplay { get; set; }
        /// <summary>
        /// ModifyDisplay and ModifyDisplayValue are separate strings, and this class derives
        /// neither of them.
        /// </summary>
        public string ModifyDisplayValue { get; set; }
        public string CancelDisplay { get; set; }
        public string InvestAppSheetNo { get; set; }
        public ProductApp ProductApp { get; set; }
    }
}
