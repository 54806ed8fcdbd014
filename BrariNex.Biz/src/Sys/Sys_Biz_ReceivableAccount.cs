/*
 * Lists, saves and deletes sales-company bank accounts used for receipts, mapping between the
 * service entity SaleCompanyBankAccount and the page entity Sys_Ent_ReceivableAccount. The service
 * record keeps the bank region as one pipe-joined string. Saving builds it as
 * BankCode|Province|City, and GetProvinceInfo splits it back into province and city when listing.
 * Saving starts from a blank record, or for UpdateType "1" from the stored record with the same
 * AppSheetNo, and then overwrites the editable fields. Each call logs its inputs on entry, logs
 * errors with the same inputs, and logs the local result in finally.
 */
using System;
using System.Collections.Generic;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Contract;
using BraleVo.LogManager;
using BrariNex.Utility;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using ObvaRia.Business.Entity.WCF;
using BrariNex.Entity.Sys;
using BrariNex.BusinessLogic.LogicCommon;

namespace BrariNex.Biz.Sys
{
    public class Sys_Biz_ReceivableAccount
    {
        /// <summary>
        /// 查询应收账户信息
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public static PageResultInfo<List<Sys_Ent_ReceivableAccount>> SearchSaleCompanyBankAccountByName(LoginUser loginUser, string name)
        {
            PageResultInfo<List<Sys_Ent_ReceivableAccount>> result = new PageResultInfo<List<Sys_Ent_ReceivableAccount>>();
            LogTrigger log = null;
            string MethodName = "SearchSaleCompanyBankAccountByName";
            try
            {
                log = new LogTrigger(MethodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), name });
                List<Sys_Ent_ReceivableAccount> list = new List<Sys_Ent_ReceivableAccount>();

                ResultInfo<List<SaleCompanyBankAccount>> res = BaseBiz._iPublicInfo.SearchSaleCompanyBankAccountByName(name);
                // Only a successful, non-empty response fills the list. Otherwise the caller gets
                // an empty list with count not set here and result.result not assigned by this
                // method.
                if (res != null && res.Result != null && res.Succeed && res.Result.Count > 0)
                {
                    foreach (var item in res.Result)
                    {
                        // GetProvinceInfo returns a two-element array, so indexes 0 and 1 below
                        // stay in range for any AccountAgencyRegion, including null.
                        string[] sArray = GetProvinceInfo(item.AccountAgencyRegion);
                        // Besides copying fields one to one, IsDefaultDesc turns the IsDefault
                        // flag into the display text "是" for true or "否" for false.
                        list.Add(new Sys_Ent_ReceivableAccount()
                        {
                            AppSheetNo = item.AppSheetNo
                            ,
                            ParticipantCode = item.ParticipantCode
                            ,
                            ParticipantName = item.ParticipantName
                            ,
                            AccountAgency = item.AccountAgency
                            ,
                            Province = sArray[0]
                            ,
                            City = sArray[1]
                            ,
                            AccountAgencyRegion = item.AccountAgencyRegion
                            ,
                            AccountName = item.AccountName
                            ,
                            AccountNo = item.AccountNo
                            ,
                            BankCode = item.BankCode
                            ,
                            IsDefault = item.IsDefault
                            ,
                            LargePayNum = item.LargePayNum
                            ,
                            IsDefaultDesc=item.IsDefault?"是":"否"
                        });
                    }
                    // count comes from the service's TotalCount, not from the number of items
                    // added to list.
                    result.count = res.TotalCount;
                }
                result.data = list;
                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(MethodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser), name });
                return ErrorMapping.GetResultInfoByException<List<Sys_Ent_ReceivableAccount>>(ex);
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(result);
                }
            }
        }

        /// <summary>
        /// 更新应收账户信息
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public static PageResultInfo<bool> UpdateSaleCompanyBankAccount(LoginUser loginUser, Sys_Ent_ReceivableAccount param)
        {
            PageResultInfo<bool> result = new PageResultInfo<bool>();
            LogTrigger log = null;
            string MethodName = "UpdateSaleCompanyBankAccount";
            try
            {
                log = new LogTrigger(MethodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), param });

                // A blank record is the starting point when UpdateType is not "1" or the lookup
                // below does not succeed.
                SaleCompanyBankAccount account = new SaleCompanyBankAccount();

                //修改获取原数据
                if (param.UpdateType.Equals("1"))
                {
                    // For UpdateType "1", the stored record is fetched by searching with an empty
                    // name and picking the entry whose AppSheetNo matches. If none matches, Find
                    // returns null, the assignments below throw, and the catch returns an error
                    // result, so the AppSheetNo must already be present in that response.
                    ResultInfo<List<SaleCompanyBankAccount>> res = BaseBiz._iPublicInfo.SearchSaleCompanyBankAccountByName(string.Empty);
                    if (res != null && res.Succeed && res.Result != null)
                    {
                        account = res.Result.Find(x => x.AppSheetNo == param.AppSheetNo);
                    }
                }
                account.AppSheetNo = param.AppSheetNo;
                account.ParticipantCode = param.ParticipantCode;
                account.ParticipantName = param.ParticipantName;
                account.BankCode = param.BankCode;
                account.AccountAgency = param.AccountAgency;
                account.AccountName = param.AccountName;
                account.AccountNo = param.AccountNo;
                // With BankCode "B", Province "P" and City "C", this gives "B|P|C", which
                // GetProvinceInfo later splits back into "P" and "C". A pipe inside any part
                // changes the piece count, so listing then shows empty province and city.
                account.AccountAgencyRegion = param.BankCode + "|" + param.Province + "|" + param.City;
                account.LargePayNum = param.LargePayNum;
                // Only the exact string "1" marks the account as default; any other Flag value
                // clears it.
                account.IsDefault = param.Flag.Equals("1");
                account.UpdateTime = DateTime.Now;

                // Only UpdateType "0" stamps CreateTime. For type "1", the CreateTime of the
                // fetched record is kept.
                if (param.UpdateType.Equals("0"))
                {
                    account.CreateTime = DateTime.Now;
                }

                // New and changed records both go through this one service call, which receives
                // the record built above.
                ResultInfo<bool> re = BaseBiz._iPublicInfo.UpdateSaleCompanyBankAccount(account);
                if (re != null && re.Succeed && re.Result)
                {
                    result.data = true;
                    result.result = ResultType.Succeed;
                }
                else
                {
                    result.data = false;
                    result.result = ResultType.Fail;
                    if (re != null)
                    {
                        result.message = re.Message;
                    }
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "更新账户失败";
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(MethodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser), param });
                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(result);
                }
            }
        }

        /// <summary>
        /// 删除应收账户
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="AppSheetNo"></param>
        /// <param name="ParticipantCode"></param>
        /// <returns></returns>
        public static PageResultInfo<bool> DeleteSaleCompanyBankAccount(LoginUser loginUser, string AppSheetNo, string ParticipantCode)
        {
            PageResultInfo<bool> result = new PageResultInfo<bool>();
            LogTrigger log = null;
            string MethodName = "DeleteSaleCompanyBankAccount";
            try
            {
                log = new LogTrigger(MethodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), AppSheetNo, ParticipantCode });
                // The record to remove is identified by AppSheetNo together with ParticipantCode,
                // passed on as given.
                ResultInfo<bool> res = BaseBiz._iPublicInfo.DeleteSaleCompanyBankAccount(AppSheetNo, ParticipantCode);
                if (res != null && res.Succeed && res.Result)
                {
                    result.data = true;
                    result.result = ResultType.Succeed;
                }
                else
                {
                    result.data = false;
                    result.result = ResultType.Fail;
                    if (res != null)
                    {
                        result.message = res.Message;
                    }
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "删除失败";
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(MethodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser), AppSheetNo, ParticipantCode });
                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(result);
                }
            }
        }


        /// <summary>
        /// 分解地区信息
        /// </summary>
        /// <param name="AccountAgencyRegion"></param>
        /// <returns></returns>
        private static string[] GetProvinceInfo(string AccountAgencyRegion)
        {
            // Builds a two-element array [province, city]. Both stay empty unless the input splits
            // into exactly three pipe-separated parts; the first part, the bank code written on
            // save, is then dropped. For example, "B|P|C" gives ["P","C"], while "P|C", "" or null
            // gives ["",""].
            string province = string.Empty;
            string city = string.Empty;
            if (!string.IsNullOrEmpty(AccountAgencyRegion))
            {
                string[] s = AccountAgencyRegion.Split('|');
                if (s.Length == 3)
                {
                    province = s[1];
                    city = s[2];
                }
            }
            return new string[2] { province, city };
        }

    }
}
