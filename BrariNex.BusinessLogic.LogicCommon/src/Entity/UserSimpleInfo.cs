/*
 * Plain record of one user's number, name and state, the company and investment group they belong
 * to, and a numeric role.
 */
namespace BrariNex.BusinessLogic.LogicCommon.Entity
{
    public class UserSimpleInfo
    {
        public string CompanyId { get; set; }

        public string InvestGroupId { get; set; }

        public string InvestGroupName { get; set; }

        public string UserName { get; set; }

        public string UserNo { get; set; }

        public string UserState { get; set; }

        public int UserRole { get; set; }
    }
}
