/*
 * Holds the single string code ALLFunction for clearing maintenance.
 */
namespace ObvaRia.Business.Entity.Enums
{
    public class ClearingMaintenance
    {
        public const string ALLFunction = "7000";
    }
}
