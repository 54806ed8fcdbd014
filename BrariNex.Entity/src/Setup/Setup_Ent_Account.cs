/*
 * Empty account setup entity that declares no properties yet.
 */
namespace BrariNex.Entity.Setup
{
    public class Setup_Ent_Account
    {
    }
}
