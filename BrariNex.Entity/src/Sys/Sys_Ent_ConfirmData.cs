
/*
 * Empty confirm-data entity in the Sys namespace with no properties.
 */
namespace BrariNex.Entity.Sys
{
    public class Sys_Ent_ConfirmData
    {
       
    }
}
