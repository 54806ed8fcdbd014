/*
 * Declares a class that has no members and defines no status codes.
 */
namespace ObvaRia.Business.Entity.Enums
{
    public class Tg_StrategyStatus
    {
    }
}
