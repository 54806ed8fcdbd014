/*
 * One string code for the whole privilege-management area.
 */
namespace ObvaRia.Business.Entity.Enums
{
    public class PrivilageManage
    {
        public const string PrivilageManageAll = "5000";
    }
}
