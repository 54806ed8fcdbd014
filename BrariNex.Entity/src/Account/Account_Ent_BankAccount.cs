/*
 * Wraps a BankAccountApp record in a subclass that adds a selection flag. The constructor builds
 * it by copying the source record's properties one by one onto the new instance.
 */
using ObvaRia.Business.Entity;

namespace BrariNex.Entity.Account
{
    public class Account_Ent_BankAccount:BankAccountApp
    {
        /// <summary>
        /// Selection state for this copy; the constructor always starts it at false.
        /// </summary>
        public bool IsChoosed { get; set; }

        /// <summary>
        /// The app argument must not be null, because the first read of app.UpdateTime would throw.
        /// Any base property not assigned below keeps its default value on the copy.
        /// </summary>
        public Account_Ent_BankAccount(BankAccountApp app)
        {
            IsChoosed = false;

            this.UpdateTime = app.UpdateTime;
            this.CreateTime = app.CreateTime;

            this.IsEnabled = app.IsEnabled;
            this.MsgSendState = app.MsgSendState;
            this.BusinessCode = app.BusinessCode;
            this.ReservedField3 = app.ReservedField3;
            this.ReservedField2 = app.ReservedField2;
            this.BankCode = app.BankCode;
            this.ReservedField1 = app.ReservedField1;
            this.AccountAgencyRegion = app.AccountAgencyRegion;
            this.AccountAgency = app.AccountAgency;
            this.AccountName = app.AccountName;
            this.AccountNo = app.AccountNo;

            // These values tie the account to its application sheet, its products and its record
            // ID.
            this.InvestProductCode = app.InvestProductCode;
            this.InvestAppSheetNo = app.InvestAppSheetNo;
            this.Id = app.Id;
            this.LargePayNum = app.LargePayNum;
            this.ProductCode = app.ProductCode;
        }
    }
}
