/*
 * Decimal status codes: -1 for Uncommit and 0 for EditCommit.
 */
namespace ObvaRia.Business.Entity.Enums
{
    public class O32DealStatusEnum
    {
        public const decimal Uncommit = -1;
        public const decimal EditCommit = 0;
    }
}
