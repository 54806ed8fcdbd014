/*
 * Holds sales figures: amounts and fees per business type, each with a matching rate string, plus
 * a distributor name. Every Str property joins a value and its rate as "value (rate)". For
 * example, RgAmount "100" with RgAmountRate "10%" gives "100 (10%)".
 */
namespace BrariNex.BusinessLogic.TradeManager.Entity
{
    public class Trade_Ent_SaleData
    {
        public string RgAmount { get; set; }

        public string SgAmount { get; set; }

        public string ShAmount { get; set; }

        public string RgAmountStr
        {
            get
            {
                // String concatenation treats null as empty, so a missing rate gives "100 ()" and
                // a missing amount gives " (10%)".
                return this.RgAmount + " (" + this.RgAmountRate + ")";
            }
        }
        public string SgAmountStr
        {
            get
            {
                return this.SgAmount + " (" + this.SgAmountRate + ")";
            }
        }

        public string ShAmountStr
        {
            get
            {
                return this.ShAmount + " (" + this.ShAmountRate + ")";
            }
        }
        

        /// <summary>
        /// Fees are text. Each pairs with the rate of the same prefix below, through the matching
        /// Str property.
        /// </summary>
        public string RgFee { get; set; }

        public string SgFee { get; set; }

        public string ShFee { get; set; }

        public string ZhFee { get; set; }

        public string DefDividEndMethodFee { get; set; }

        /// <summary>
        /// Rates are stored as text and are only concatenated, never computed, here.
        /// </summary>
        public string RgAmountRate { get; set; }

        public string SgAmountRate { get; set; }

        public string ShAmountRate { get; set; }

        public string RgFeeRate { get; set; }

        public string SgFeeRate { get; set; }

        public string ShFeeRate { get; set; }

        public string ZhFeeRate { get; set; }

        public string DefDividEndMethodFeeRate { get; set; }

        public string RgFeeStr
        {
            get
            {
                return this.RgFee + " (" + this.RgFeeRate + ")";
            }
        }

        public string SgFeeStr
        {
            get
            {
                return this.SgFee + " (" + this.SgFeeRate + ")";
            }
        }

        public string ShFeeStr
        {
            get
            {
                return this.ShFee + " (" + this.ShFeeRate + ")";
            }
        }

        public string ZhFeeStr
        {
            get
            {
                return this.ZhFee + " (" + this.ZhFeeRate + ")";
            }
        }
        public string DefDividEndMethodFeeStr
        {
            get
            {
                // Same "value (rate)" form, applied to the default dividend method fee.
                return this.DefDividEndMethodFee + " (" + this.DefDividEndMethodFeeRate + ")";
            }
        }

        public string DistributorName { get; set; }
    }
}
