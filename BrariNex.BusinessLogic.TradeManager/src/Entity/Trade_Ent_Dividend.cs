/*
 * Holds one dividend row for a grid: a selection flag, product and fund identifiers, distributor,
 * unit and portfolio text, registrar code, serial number and confirmation date. The dividend
 * method, bonus volume and cash bonus are kept as strings.
 */
namespace BrariNex.BusinessLogic.TradeManager.Entity
{
    public class Trade_Ent_Dividend
    {
        /// <summary>
        /// Grid选项
        /// </summary>
        public bool IsSelected { get; set; }

        public string WorkDay { get; set; }

        public string ProductCode { get; set; }

        public string ExtProductCode { get; set; }

        public string ProductName { get; set; }

        public string FundName { get; set; }

        public string FundCode { get; set; }

        /// <summary>
        /// 分红方式
        /// </summary>
        public string DividenMethod { get; set; }

        /// <summary>
        /// 分红份数
        /// </summary>
        public string BonusVol { get; set; }

        /// <summary>
        /// 现金红利
        /// </summary>
        public string CashBonusAmount { get; set; }

        public string DistributorName { get; set; }

        /// <summary>
        /// Here these are plain settable strings. On Trade_Ent_FundDetail the same names are
        /// computed from unit and portfolio fields.
        /// </summary>
        public string InvUnitInfo { get; set; }

        public string InvPortfolioInfo { get; set; }

        public string RegistrarCode2 { get; set; }

        public string TASerialNO { get; set; }

        public string TransactionCfmDate { get; set; }

        /// <summary>
        /// 分红基准
        /// </summary>
        public string BasisForCalculatingDividend { get; set; }
    }
}
