/*
 * Declares FundNavManage, an internal class with no members.
 */
using ObvaRia.Business.Entity;
using ObvaRia.Business.Ado;
using ObvaRia.Business.DbAccess;

namespace ZenreFen.FISP.ClearDT.ClearServices.ManageADO
{
    class FundNavManage
    {
         
    }
}
