/*
 * Groups pending account applications into investment units keyed by product code plus unit id,
 * and gives each unit a list of distinct portfolios. Units appear in the order in which their
 * first account appears.
 */
using System.Collections.Generic;
using System.Linq;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.PageEntity.O32Info;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    /// <summary>
    /// 待开户账户转投资单元（开户界面按投资单元/组合展示）
    /// </summary>
    public class InvestmentUnitModelConverter
    {
        /// <summary>
        /// 按产品和投资单元归并账户申请，每个单元下列出其不重复的投资组合
        /// </summary>
        public static List<InvestmentUnitModel> Convert2InvestmentUnitModel(List<BusinAccountInfo> businAccounts)
        {
            List<InvestmentUnitModel> units = new List<InvestmentUnitModel>();
            // A null list yields an empty list rather than null. Null entries and entries without
            // ProductApp are skipped by the filter below.
            if (businAccounts == null)
            {
                return units;
            }
            foreach (var account in businAccounts.Where(p => p != null && p.ProductApp != null))
            {
                BusinAccountApp app = account.ProductApp;
                // Linear search over the units built so far. CompanyId, UnitCode and UnitName come
                // from the first account seen for a key.
                InvestmentUnitModel unit = units.FirstOrDefault(p => p.InvestmentUnitInfo.ProductCode == app.ProductCode && p.InvestmentUnitInfo.UnitId == app.UnitId);
                if (unit == null)
                {
                    unit = new InvestmentUnitModel();
                    unit.InvestmentUnitInfo = new InvestmentUnitInfo()
                    {
                        CompanyId = app.CompanyId,
                        ProductCode = app.ProductCode,
                        UnitId = app.UnitId,
                        UnitCode = app.UnitCode,
                        UnitName = app.UnitName
                    };
                    units.Add(unit);
                }
                // Portfolios are de-duplicated by PortfolioId within one unit. Example: accounts
                // (P1,U1,F1), (P1,U1,F1) and (P1,U2,F2) give two units, and the first holds only
                // F1.
                if (!unit.PortfolioList.Any(p => p.PortfolioId == app.PortfolioId))
                {
                    unit.PortfolioList.Add(new PortfolioInfo()
                    {
                        CompanyId = app.CompanyId,
                        ProductCode = app.ProductCode,
                        UnitId = app.UnitId,
                        PortfolioId = app.PortfolioId,
                        PortfolioCode = app.PortfolioCode,
                        PortfolioName = app.PortfolioName
                    });
                }
            }
            return units;
        }
    }
}
