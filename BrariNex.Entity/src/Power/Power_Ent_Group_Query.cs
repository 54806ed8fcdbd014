/*
 * Holds one user group row for a query page: flags and int states for the modify, log-out and Fz
 * actions, then the group's name, number, description and state.
 */
namespace BrariNex.Entity.Power
{
    public class Power_Ent_Group_Query
    {
        public bool IsModify { get; set; }
        public bool IsLogOut { get; set; }
        public int LogOutState { get; set; }
        public int FzState { get; set; }
        public bool IsFz { get; set; }

        //页面返回项
        public string UserGroupName { get; set; }
        public string UserGroupNo { get; set; }
        public string UserGroupdesc { get; set; }
        public string UserGroupState { get; set; }
    }
}
