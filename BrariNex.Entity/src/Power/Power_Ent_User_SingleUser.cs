/*
 * Carries one user's details: role, account name and number, mobile number, certificate type and
 * number, and a dictionary that maps string keys to int values for the user's groups.
 */
using System.Collections.Generic;
using ObvaRia.Business.Entity;

namespace BrariNex.Entity.Power
{
    public class Power_Ent_User_SingleUser
    {
        public string UserRole { get; set; }
        public string AccountName { get; set; }
        public string MobileNo { get; set; }
        public string AccountNo { get; set; }
        public string CertType { get; set; }
        public string CertNo { get; set; }
        public Dictionary<string,int> UserGroupList { get; set; }        
    }
}
