/*
 * Holds a user's name, number and the display state label built for the user list.
 */
namespace BrariNex.BusinessLogic.UserPrivilage.Entity
{
    public class UserInfo
    {
        public string UserName { get; set; }

        public string UserNo { get; set; }

        public string UserState { get; set; }

    }
}
