/*
 * An empty class with no members or attributes, so it carries no data.
 */
using ObvaRia.Business.Entity.PageEntity.O32Info;
using ObvaRia.Business.Entity.Ysstech;

namespace ObvaRia.Business.Entity.PageEntity.TradeInfo
{
    public class TradeContentInfo
    {
    }
}
