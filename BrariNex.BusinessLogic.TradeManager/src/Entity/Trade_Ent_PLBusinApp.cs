/*
 * Groups BusinApp records under one transaction date. The constructor creates an empty list, so
 * BusinApps is never null unless something later sets it to null.
 */
using System.Collections.Generic;
using ObvaRia.Business.Entity;
using BraleVo.LogManager;

namespace BrariNex.BusinessLogic.TradeManager.Entity
{
    public class Trade_Ent_PLBusinApp
    {
        public Trade_Ent_PLBusinApp()
        {
            this.BusinApps = new List<BusinApp>();
        }

        /// <summary>
        /// 交易日期
        /// </summary>
        public string TransactionDate { get; set; }

        public List<BusinApp> BusinApps { get; set; }
    }
}
