/*
 * Bundles what a manage-account page reads together: the product list, the account and TA account
 * detail lists, and one privilege flag.
 */
using System.Collections.Generic;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.Account;

namespace BrariNex.Entity.Account
{
    public class Account_Ent_Manage
    {
        public List<ObvaRia.Business.Entity.Product> ProductList { get; set; }
        public List<AccountDetail> AccountDetailList { get; set; }
        public List<TAAccountDetail> TAAccountDetailList { get; set; }
        public bool HasPrivilage_ProductProcess { get; set; }
    }
}
