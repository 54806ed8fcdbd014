/*
 * Declares an empty class with no members in the Sys business namespace.
 */
namespace BrariNex.Biz.Sys
{
    public class Sys_Biz_BlockTransactionChannel
    {
    }
}
