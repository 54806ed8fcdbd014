/*
 * Carries one menu node for the user-menu grant page, with string ids that link it to its parent.
 */
namespace BrariNex.BusinessLogic.UserPrivilage.Entity
{
    public class MenuEnt
    {
        public MenuEnt()
        {
            IsGrant = false;
            IsRoot = false;
        }

        public string MenuId
        {
            get;
            set;
        }

        public string ParentMenuId
        {
            get;
            set;
        }

        public string Caption
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, though the constructor starts it at false.
        /// </summary>
        public bool? IsGrant
        {
            get;
            set;
        }

        public bool IsRoot { get; set; }
    }
}
