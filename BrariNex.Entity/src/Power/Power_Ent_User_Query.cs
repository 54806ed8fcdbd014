/*
 * Holds one user row for a query page: flags and int states for the modify, password reset,
 * log-out and Fz actions, then the user's number, name, group string and account state.
 */
namespace BrariNex.Entity.Power
{
    public class Power_Ent_User_Query
    {
        public bool IsModify { get; set; }       
        public bool IsResetPwd { get; set; }       
        public bool IsLogOut { get; set; }
        public int LogOutState { get; set; }
        public int FzState { get; set; }
        public bool IsFz { get; set; }       
        
        //页面返回项
        public string UserNo { get; set; }
        public string UserName { get; set; }
        public string UsergroupSt { get; set; }
        public string AccountState { get; set; }
        /// <summary>
        /// IsLock is an int, unlike the bool action flags above.
        /// </summary>
        public int IsLock { get; set; }
    }
}
