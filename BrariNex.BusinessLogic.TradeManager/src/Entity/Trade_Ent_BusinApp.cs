/*
 * Extends BusinApp with two display strings, one for the unit column and one for the portfolio
 * column of a grid.
 */
using ObvaRia.Business.Entity;

namespace BrariNex.BusinessLogic.TradeManager.Entity
{
    public class Trade_Ent_BusinApp : BusinApp
    {
        /// <summary>
        /// Grid展示
        /// </summary>
        public string UnitDisp { get; set; }
        public string PortfolioDisp { get; set; }
    }
}
