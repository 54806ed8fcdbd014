/*
 * Backs the new-account review page in two steps. GetAccountNewInfo loads the product with its
 * bank accounts, then the company's product template, and stores both on the page object it was
 * given. K01OrK02BusinAccount reads ProductApp and ProductTemplate from the object it receives. It
 * copies them, together with the bank, contact and registrar details, into one account request
 * plus a registrar list, and sends these with any attached files to the shared account service. If
 * those two fields are not set, building the request throws and the catch block returns a mapped
 * error.
 */
using System;
using System.Collections.Generic;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.Entity.Account;
using BrariNex.Entity.Fund;
using BrariNex.Utility;
using BraleVo.LogManager;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.ProductEntity;
using ObvaRia.Business.Entity.WCF;
using ObvaRia.Business.Entity.PageEntity.Account;
using ObvaRia.Business.Entity.Model;


namespace BrariNex.Biz.Account
{
    /// <summary>
    /// 新增账户审核信息页面
    /// </summary>
    public class Account_Biz_New_Info
    {
        /// <summary>
        /// 获取账户关联状态审批页面信息
        /// </summary>
        public static PageResultInfo<Account_Ent_New_Info> GetAccountNewInfo(LoginUser loginUser, Account_Ent_New_Info pageParams)
        {
            PageResultInfo<Account_Ent_New_Info> pageResult = new PageResultInfo<Account_Ent_New_Info>();
            LogTrigger logObj = null;
            // No log object is created in this method, so the finally block never writes an info
            // log here; only exceptions are logged.
            string sFunctionName = "GetAccountNewInfo";

            try
            {
                #region 产品信息
                // The product must have at least one bank account. If it has none, the page stops
                // here, because the account-opening request needs bank details.
                ProductInfo ProductInfo = Data_Product.GetData(loginUser,pageParams.InvestProductCode);
                // The checks run left to right, so a null product or a null list stops before
                // Count is read. For example, a product with an empty bank account list gives
                // Fail.
                if (ProductInfo == null || ProductInfo.BankAccountAppList == null || ProductInfo.BankAccountAppList.Count == 0)
                {
                    pageResult.result = ResultType.Fail;
                    pageResult.message = "获取投管产品信息异常";
                    // On this early return pageParams is left unchanged and no template is loaded.
                    return pageResult;
                }
                // The same pageParams object the caller passed is filled in and returned, so the
                // caller's instance is changed.
                pageParams.ProductApp = ProductInfo.ProductApp;
                pageParams.BankAccountAppList = ProductInfo.BankAccountAppList;
                #endregion

                #region 产品模板信息

                // The template is looked up by the login user's company, not by the product, so
                // every product in a company shares one template.
                ProductTemplate ProductTemplate = Data_ProductTemplate.GetData(loginUser.CompanyId);
                // A missing template also gives Fail, but pageParams already holds the product and
                // bank data set above.
                if (ProductTemplate == null)
                {
                    pageResult.result = ResultType.Fail;
                    pageResult.message = "获取投管产品模板信息异常";
                    return pageResult;
                }
                pageParams.ProductTemplate = ProductTemplate;
                #endregion

                // The result data is the caller's own object, which now holds the product, the
                // bank accounts and the template.
                pageResult.result = ResultType.Succeed;
                pageResult.data = pageParams;


            }
            catch (Exception e)
            {
                LogTrigger.WriteErrorLog(sFunctionName, e, loginUser.TranOutLoginInfo());
                return ErrorMapping.GetResultInfoByException<Account_Ent_New_Info>(e);
            }
            finally
            {
                if (logObj != null) 
                    logObj.WriteInfoLog(pageResult);
            }
            // Reached only after both loads succeed.
            return pageResult;
        }


        /// <summary>
        /// 注册K01交易账户
        /// </summary>
        public static PageResultInfo<bool> K01OrK02BusinAccount(
            LoginUser loginUser,
            Account_Ent_New_Info data)
        {
            PageResultInfo<bool> pageResult = new PageResultInfo<bool>();
            LogTrigger logObj = null;
            string sFunctionName = "K01OrK02BusinAccount";
            try
            {
                // Unlike the other methods, this log object gets only the request data and no
                // login info.
                logObj = new LogTrigger(sFunctionName, data);
                #region 新增业务信息
                var businAccountApp = new BusinAccountApp();
                businAccountApp.InvestProductCode = data.InvestProductCode;
                businAccountApp.InvestProductName = data.InvestorName;
                // The distributor code comes from the participant code on the page data.
                businAccountApp.DistributorCode2 = data.ParticipantCode;
                //支持上传附件
                businAccountApp.SendAccAttach = "0";
                businAccountApp.SendAttachFlag = "0";
                // Both flags start at "0" and switch to "1" together when at least one file is
                // attached; a null or empty list leaves them at "0".
                if (data.AttachedFileList != null && data.AttachedFileList.Count > 0)
                {
                    businAccountApp.SendAccAttach = "1";
                    businAccountApp.SendAttachFlag = "1";
                }
                businAccountApp.ClientRiskRate = data.ClientRiskRate;
                #region 投管产品开户信息
                // ProductApp must be set; if it is null, this line throws and the catch block
                // returns a mapped error.
                businAccountApp.SHSecuritiesAccountID = data.ProductApp.SHSecuritiesAccountID;
                businAccountApp.SZSecuritiesAccountID = data.ProductApp.SZSecuritiesAccountID;
                businAccountApp.InvestorName = data.InvestorName;
                businAccountApp.CertificateNo2 = data.ProductApp.CertificateNo;
                businAccountApp.CertificateType2 = data.ProductApp.CertificateType;
                businAccountApp.CertValidDate2 = data.ProductApp.CertValidDate;
                businAccountApp.ActualBenefiter = data.ProductTemplate.ActualBenefiter;
                #endregion
                #region 银行账户开户信息
                // The bank details come from the flat fields of data, not from BankAccountAppList.
                businAccountApp.AccountNo = data.BankAccountNo;
                businAccountApp.AccountAgency = data.AccountAgency;
                businAccountApp.AccountName = data.AccountName;
                businAccountApp.AccountAgencyRegion = data.AccountAgencyRegion;
                businAccountApp.LargePayNum = data.LargePayNum;
                businAccountApp.BankCode = data.BankCode;
                #endregion
                #region 业务联系人信息
                // The contact and transactor details all come from the product, not from the page
                // input.
                businAccountApp.InvestManagerCode = data.ProductApp.InvestManagerCode;
                businAccountApp.TelNo = data.ProductApp.TelNo;
                businAccountApp.MobileTelNo = data.ProductApp.MobileTelNo;
                businAccountApp.FaxNo = data.ProductApp.FaxNo;
                businAccountApp.EmailAddress = data.ProductApp.EmailAddress;
                businAccountApp.Address = data.ProductApp.Address;
                businAccountApp.PostCode = data.ProductApp.PostCode;
                businAccountApp.TransactorName = data.ProductApp.TransactorName;
                businAccountApp.TransactorCertType = data.ProductApp.TransactorCertType;
                businAccountApp.TransactorCertNo = data.ProductApp.TransactorCertNo;
                // Formatted as yyyyMMdd, since the request carries this date as text. A date of
                // 2024-03-05 becomes "20240305".
                businAccountApp.InstTranCertValidDate = data.ProductApp.InstTranCertValidDate.ToString("yyyyMMdd"); 
                #endregion
                #region 产品模板信息（法人账户开户信息部分）
                // These legal-entity fields are copied from the company template as stored, with
                // no checks.
                businAccountApp.EnterpriseProp = data.ProductTemplate.EnterpriseProp;
                businAccountApp.BusinessType = data.ProductTemplate.BusinessType;
                businAccountApp.EnrolledCapitcal = data.ProductTemplate.EnrolledCapitcal;
                businAccountApp.OrgNo = data.ProductTemplate.OrgNo;
                businAccountApp.OrgNoValidDate = data.ProductTemplate.OrgNoValidDate;
                businAccountApp.TaxNo = data.ProductTemplate.TaxNo;
                businAccountApp.ControlHolder = data.ProductTemplate.ControlHolder;
                businAccountApp.ConHolderType = data.ProductTemplate.ConHolderType;
                businAccountApp.ConHolderCertType = data.ProductTemplate.ConHolderCertType;
                businAccountApp.ConHolderCertNo = data.ProductTemplate.ConHolderCertNo;
                businAccountApp.ConHolderCertValidDate = data.ProductTemplate.ConHolderCertValidDate;
                businAccountApp.ConHolderTaxNo = data.ProductTemplate.ConHolderTaxNo;
                businAccountApp.ConHolderOrgNo = data.ProductTemplate.ConHolderOrgNo;
                businAccountApp.ActualController = data.ProductTemplate.ActualController;
                businAccountApp.InstReprManageRange = data.ProductTemplate.InstReprManageRange;
                #endregion
                #endregion
                var talist = new List<TAAccountDetail>();
                // Acc_New_TaInfoList must not be null; ForEach on null throws and is reported
                // through the catch block. Only status, code and name are carried per registrar.
                data.Acc_New_TaInfoList.ForEach((item) =>
                {
                    // Each page entry becomes one registrar detail, in list order; an empty list
                    // sends an empty registrar list.
                    talist.Add(new TAAccountDetail { AssociatedStatus = item.AssociatedStatus, TAInstCode = item.TAInstCode, TAInstName = item.TAInstName });
                });

                // The attached files are passed through unchanged, so they line up with the flags
                // set above.
                var resultInfo = BaseBiz._iAccount.K01OrK02BusinAccount(loginUser, businAccountApp, talist, data.AttachedFileList);
                // Success needs a non-null reply, a successful call and a true result; a
                // successful call that returns false counts as failure.
                if (resultInfo != null && resultInfo.Succeed && resultInfo.Result)
                {
                    pageResult.result = ResultType.Succeed;
                    pageResult.data = true;
                }
                else
                {
                    pageResult.result = ResultType.Fail;
                    // This reads resultInfo.Message without a null check, so a null reply ends in
                    // the catch block. A blank message is passed on as is, with no fallback text.
                    pageResult.message =  resultInfo.Message;
                    // This branch does not return early, so control leaves the try, the finally
                    // block logs the Fail result, and the final return hands it back.
                    pageResult.data = false;
                }

            }
            catch (Exception e)
            {
                // The whole request data object is logged with the error, so a failed submission
                // can be traced.
                LogTrigger.WriteErrorLog(sFunctionName, e, loginUser.TranOutLoginInfo(), data);
                // The mapped result replaces pageResult for the caller, but the finally block
                // still logs pageResult.
                return ErrorMapping.GetResultInfoByException<bool>(e);
            }
            finally
            {
                if (logObj != null) 
                    logObj.WriteInfoLog(pageResult);
            }
            // Reached on both the success branch and the reply-failure branch.
            return pageResult;
        }

    }
}
