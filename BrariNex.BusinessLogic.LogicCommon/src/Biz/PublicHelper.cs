/*
 * Static helpers that fetch shared server data through BaseBiz service contracts, cache some of it
 * in static fields, and mask personal fields in login data before it is sent out. IsCloudVer and
 * CustomerServiceInfo both read the FispServerSummary property. That property loads the server
 * summary once through GetFispServerSummary and reuses it afterwards, so whichever of these reads
 * comes first makes the remote call. Enterprise registration records are cached per company id in
 * a locked dictionary. Most remote wrappers log failures and return a fallback such as null,
 * false, string.Empty or DateTime.MinValue. The enterprise registration lookup, IsObdevan and
 * IsSelraLia instead let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using BrariNex.Utility;
using ObvaRia.Business.Contract;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity;
using BraleVo.LogManager;
using BrariNex.BusinessLogic.LogicCommon.Entity;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    public static class PublicHelper
    {
        /// <summary>
        /// Per-company cache filled by GetEnterpriseRegistrationInfo. Entries are never removed,
        /// and only successful non-null lookups are stored, so a failed lookup is retried on the
        /// next call. Every access goes through a lock on this instance.
        /// </summary>
        private static Dictionary<string, EnterpriseRegistrationInfo> dicEnterpriseRegistrationInfo = new Dictionary<string, EnterpriseRegistrationInfo>();


        /// <summary>
        /// Null until the first read of IsCloudVer. After that the stored value is returned for the
        /// life of the process, including a false that came from a failed lookup.
        /// </summary>
        private static bool? isCloudVer = null;
        public static bool IsCloudVer
        {
            get
            {
                 if (isCloudVer != null)
                 { 
                    return isCloudVer.Value; 
                 }
                 // GetIsCloudVersion catches its own errors and returns a plain bool, so Value is
                 // always present after this assignment.
                 isCloudVer = GetIsCloudVersion();
                 return isCloudVer.Value;
            }
        }
        private static FispServerSummary fispServerSummary = null;
        public static FispServerSummary FispServerSummary
        {
            get
            {
                // A null summary is not stored, so each read calls the service again for as long
                // as it gives nothing back.
                if (fispServerSummary != null)
                    return fispServerSummary;
                fispServerSummary = GetFispServerSummary();
                return fispServerSummary;
            }
        }

        private static CustomerServiceInfo customerServiceInfo = null;
        public static CustomerServiceInfo CustomerServiceInfo
        {
            get
            {
                if (customerServiceInfo != null)
                    return customerServiceInfo;
                customerServiceInfo = GetCustomerServiceInfo();
                // A missing value yields a new empty instance on each read and is not cached, so
                // callers never get null and the lookup is retried next time.
                if (customerServiceInfo == null)
                    return new CustomerServiceInfo();
                return customerServiceInfo;
            }
        }

        /// <summary>
        /// Asks the public-info service for the server summary. The method returns null when the
        /// call reports Succeed false, has no Result, or throws; exceptions are logged and then
        /// also end in the null return.
        /// </summary>
        public static FispServerSummary GetFispServerSummary()
        {
            FispServerSummary data = null;
            LogTrigger trigger = null;

            string methondName = "PublicHelper.GetFispServerSummary";
            try
            {
                trigger = new LogTrigger(methondName);

                var result = BaseBiz._iPublicInfo.GetFispServerSummary();

                if (result != null && result.Succeed == true && result.Result != null)
                {
                    data = result.Result;
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methondName, ex);
                ErrorMapping.GetErroResultInfo<FispServerSummary>(ex);
            }
            finally
            {
                // Logs the outcome, null included, whether or not the call succeeded.
                if (trigger != null)
                    trigger.WriteInfoLog(data);
            }
            return data;
        }

        public static bool GetIsCloudVersion()
        {
            bool isCloud = false;
            LogTrigger trigger = null;
            string methondName = "PublicHelper.GetIsCloudVersion";
            try
            {
                trigger = new LogTrigger(methondName);

                // Reading the property here loads and caches the summary on first use, so this
                // call may reach the service.
                if(FispServerSummary!=null)
                {
                    isCloud = FispServerSummary.IsCloudVersion;
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methondName, ex);
                ErrorMapping.GetErroResultInfo<bool>(ex);
            }
            finally
            {
                if (trigger != null)
                    trigger.WriteInfoLog(isCloud);
            }
            return isCloud;
        }

        public static CustomerServiceInfo GetCustomerServiceInfo()
        {
            CustomerServiceInfo data = null;
            LogTrigger trigger = null;

            string methondName = "PublicHelper.GetCustomerServiceInfo";
            try
            {
                trigger = new LogTrigger(methondName);
                // Uses the same cached summary as GetIsCloudVersion, so only the first of the two
                // reads reaches the service.
                if (FispServerSummary != null)
                {
                    data = FispServerSummary.CustomerServiceInfo;
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methondName, ex);
                ErrorMapping.GetErroResultInfo<CustomerServiceInfo>(ex);
            }
            finally
            {
                if (trigger != null)
                    trigger.WriteInfoLog(data);
            }
            return data;
        }


        /// <summary>
        /// 生成[上交所交易代码]
        /// </summary>
        public static string GetUniqueProductCode()
        {
            string methondName = "PublicHelper.GetUniqueProductCode";
            try
            {
                var resultInfo = BaseBiz._iPublicInfo.GenerateUniqueFundCode();
                // Succeed false falls through to string.Empty at the end of the method, which is
                // the same value returned after an exception.
                if (resultInfo.Succeed)
                {
                    return resultInfo.Result;
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methondName, ex);
                ErrorMapping.GetErroResultInfo<string>(ex);
            }

            return string.Empty;
        }

        /// <summary>
        /// Three-way result: true or false when the service reports success, and null when it
        /// reports failure or throws. Null therefore means the answer is unknown.
        /// </summary>
        public static bool? IsExistProductCode(string productCode)
        {
            bool? isExist = null;
            string methondName = "PublicHelper.GetUniqueProductCode";
            try
            {
                var resultInfo = BaseBiz._iPublicInfo.IsExistProductCode(productCode);
                if (resultInfo.Succeed)
                {
                    isExist = resultInfo.Result;
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methondName, ex);
                ErrorMapping.GetErroResultInfo<string>(ex);
            }
            return isExist;
        }

        public static EnterpriseRegistrationInfo GetEnterpriseRegistrationInfo(string companyId)
        {
            try
            {
                // The lock covers only the cache lookup and the remote call below runs outside it.
                // Two threads missing the same company can both fetch, and the later write
                // replaces the earlier one. A null companyId makes ContainsKey throw, which is
                // logged and rethrown.
                lock (dicEnterpriseRegistrationInfo)
                {
                    if (dicEnterpriseRegistrationInfo.ContainsKey(companyId))
                    {
                        return dicEnterpriseRegistrationInfo[companyId];
                    }
                }
                var resultInfo = BaseBiz._iEnterpriseV2.GetEnterpriseInfo(companyId);
                if (resultInfo.Succeed == true && resultInfo.Result!=null)
                {
                    lock (dicEnterpriseRegistrationInfo)
                    {
                        // The indexer overwrites an entry that another thread stored in the
                        // meantime, where Add would throw on the duplicate key.
                        dicEnterpriseRegistrationInfo[companyId] = resultInfo.Result;
                        return dicEnterpriseRegistrationInfo[companyId];
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog("GetEnterpriseRegistrationInfo", ex);
                throw ex;
            }

        }

        /// <summary>
        /// 企业注册信息中的银行标识是否为1
        /// </summary>
        public static bool IsObdevan(string companyId)
        {
            EnterpriseRegistrationInfo reg = GetEnterpriseRegistrationInfo(companyId);
            // A missing registration counts as false, and any exception from the lookup reaches
            // the caller.
            if (reg == null||reg.IsObdevan!=1)
                return false;
            else
                return true;
        }

        public static bool IsSelraLia(string companyId)
        {
            // No try block, so service exceptions propagate. A null result, a failed call or a
            // false Result all give false.
            var resultInfo = BaseBiz._iPublicInfo.IsSelraLiaByCompanyID(companyId);
            if (resultInfo != null && resultInfo.Succeed == true && resultInfo.Result == true)
                return true;
            return false;
        }

        public static DateTime FetchDateTime()
        {
            string methondName = "PublicHelper.FetchDateTime";
            try
            {
                var resultInfo = BaseBiz._iPublicInfo.FetchDateTime();
                // DateTime.MinValue is the failure value, both for Succeed false and for any
                // exception, so callers have to check for it before using the date.
                if (resultInfo.Succeed)
                {
                    return resultInfo.Result;
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methondName, ex);
            }
            return DateTime.MinValue;
        }

        /// <summary>
        /// 获取当前工作日
        /// </summary>
        public static DateTime FetchCurrWorkDay()
        {
            string methondName = "PublicHelper.FetchCurrWorkDay";
            try
            {
                var resultInfo = BaseBiz._iPublicInfo.FetchCurrWorkDay();
                // Uses the same DateTime.MinValue fallback as FetchDateTime.
                if (resultInfo.Succeed)
                {
                    return resultInfo.Result;
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methondName, ex);
            }
            return DateTime.MinValue;
        }

        public static DateTime FetchCurrWorkDay(DateTime date)
        {
            string methondName = "PublicHelper.FetchCurrWorkDay";
            try
            {
                // Passes the date through to the service and falls back to DateTime.MinValue on
                // failure, as the parameterless overload does.
                var resultInfo = BaseBiz._iPublicInfo.FetchCurrWorkDayByDate(date);
                if (resultInfo.Succeed)
                {
                    return resultInfo.Result;
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methondName, ex);
            }
            return DateTime.MinValue;
        }


        /// <summary>
        /// 将登录信息转换成返回的数据（安全数据格式）
        /// </summary>
        public static PageResultInfo<Login_Ent_Index> TranOutLoginInfo(PageResultInfo<Login_Ent_Index> info)
        {
            // Builds a new result instead of changing the input, so the caller's object keeps the
            // unmasked values.
            PageResultInfo<Login_Ent_Index> temp = new PageResultInfo<Login_Ent_Index>();
            try
            {
                // A null info throws here and is caught below, which leaves temp with default
                // fields and only the exception text as its message.
                temp.count = info.count;
                if (info.data != null)
                {
                    // Only QualaViaDistributorCode2 and LoginUser are copied into the new
                    // Login_Ent_Index, so any other property stays at its default.
                    temp.data = new Login_Ent_Index()
                    {
                        QualaViaDistributorCode2 = info.data.QualaViaDistributorCode2,
                    };
                    if (info.data.LoginUser != null)
                    {
                        // Certificate and phone-type fields go through the masking helpers and the
                        // password becomes a fixed string, while every other field is copied as it
                        // is.
                        temp.data.LoginUser = new LoginUser()
                        {
                            AccountState = info.data.LoginUser.AccountState,
                            ApplyTime = info.data.LoginUser.ApplyTime,
                            CertificateNo = CertificateNo(info.data.LoginUser.CertificateNo),
                            CertificateType = info.data.LoginUser.CertificateType,
                            CompanyId = info.data.LoginUser.CompanyId,
                            CompanyName = info.data.LoginUser.CompanyName,
                            ContactInformation = StuffPhone(info.data.LoginUser.ContactInformation),
                            ContactInformation2 = StuffPhone(info.data.LoginUser.ContactInformation2),
                            CreateTime = info.data.LoginUser.CreateTime,
                            EmailAddress = info.data.LoginUser.EmailAddress,
                            IsAdmin = info.data.LoginUser.IsAdmin,
                            IsEnabled = info.data.LoginUser.IsEnabled,
                            IsLock = info.data.LoginUser.IsLock,
                            IsNeedResetPwd = info.data.LoginUser.IsNeedResetPwd,
                            LockTime = info.data.LoginUser.LockTime,
                            LoginName = info.data.LoginUser.LoginName,
                            LoginPassword = "********",
                            MobileNO = StuffPhone(info.data.LoginUser.MobileNO),
                            Operater = info.data.LoginUser.Operater,
                            PrePwdErrTime = info.data.LoginUser.PrePwdErrTime,
                            PwdErrCnt = info.data.LoginUser.PwdErrCnt,
                            ReservedField1 = info.data.LoginUser.ReservedField1,
                            ReservedField2 = info.data.LoginUser.ReservedField2,
                            ReservedField3 = info.data.LoginUser.ReservedField3,
                            ReservedField4 = info.data.LoginUser.ReservedField4,
                            ReservedField5 = info.data.LoginUser.ReservedField5,
                            TelNo = StuffPhone(info.data.LoginUser.TelNo),
                            UpdateTime = info.data.LoginUser.UpdateTime,
                            UserNO = info.data.LoginUser.UserNO,
                            UserRole = info.data.LoginUser.UserRole
                        };
                    }
                }
                // These status fields are copied after the data, so an exception during the copy
                // leaves them at their defaults.
                temp.errorcode = info.errorcode;
                temp.message = info.message;
                temp.result = info.result;
                temp.time = info.time;
            }
            catch (Exception ex)
            {
                // Because message is copied last, an exception during the copy finds it unset, and
                // the result is two spaces followed by the exception text.
                temp.message = temp.message + "  " + ex.Message;
                LogTrigger.WriteErrorLog("TranLoginInfo", ex);
            }
            return temp;
        }

        /// <summary>
        /// Extension form of the same masking for a single user. A null info is caught, and an
        /// empty LoginUser is returned.
        /// </summary>
        public static LoginUser TranOutLoginInfo(this LoginUser info)
        {
            LoginUser temp = new LoginUser();
            try
            {
                temp = new LoginUser()
                {
                    AccountState = info.AccountState,
                    ApplyTime = info.ApplyTime,
                    CertificateNo = CertificateNo(info.CertificateNo),
                    CertificateType = info.CertificateType,
                    CompanyId = info.CompanyId,
                    CompanyName = info.CompanyName,
                    ContactInformation = StuffPhone(info.ContactInformation),
                    ContactInformation2 = StuffPhone(info.ContactInformation2),
                    CreateTime = info.CreateTime,
                    EmailAddress = info.EmailAddress,
                    IsAdmin = info.IsAdmin,
                    IsEnabled = info.IsEnabled,
                    IsLock = info.IsLock,
                    IsNeedResetPwd = info.IsNeedResetPwd,
                    LockTime = info.LockTime,
                    LoginName = info.LoginName,
                    LoginPassword = "********",
                    MobileNO = StuffPhone(info.MobileNO),
                    Operater = info.Operater,
                    PrePwdErrTime = info.PrePwdErrTime,
                    PwdErrCnt = info.PwdErrCnt,
                    ReservedField1 = info.ReservedField1,
                    ReservedField2 = info.ReservedField2,
                    ReservedField3 = info.ReservedField3,
                    ReservedField4 = info.ReservedField4,
                    ReservedField5 = info.ReservedField5,
                    TelNo = StuffPhone(info.TelNo),
                    UpdateTime = info.UpdateTime,
                    UserNO = info.UserNO,
                    UserRole = info.UserRole
                };
            }
            catch (Exception ex)
            {  
                LogTrigger.WriteErrorLog("TranLoginInfo", ex);
            }
            return temp;
        }

        public static string StuffPhone(string phone)
        {
            // Null, empty or whitespace input is returned unchanged.
            if (string.IsNullOrWhiteSpace(phone))
                return phone;
            string result = string.Empty;
            // Input of 7 or more characters keeps its first 3 and last 4 with four X between them,
            // e.g. 12345678901 becomes 123XXXX8901, and every such result is 11 characters long.
            if (phone.Length >= 7)
            {
                result = phone.Substring(0, 3) + "XXXX" + phone.Substring(phone.Length - 4, 4);
            }
            else
            {
                // Shorter input is padded with X to 7 characters and the current minutes and
                // seconds are appended. For example, 12345 becomes 12345XX plus four time digits,
                // which is still 11 characters, but the original characters stay visible and the
                // output changes with the clock.
                result = phone.PadRight(7, 'X') + DateTime.Now.ToString("mmss");
            }
            return result;
        }
        /// <summary>
        /// Keeps the first 6 and last 4 characters with 8 X between them, so an 18-character ID
        /// stays 18 long. Input shorter than 14 characters is fully masked.
        /// </summary>
        public static string CertificateNo(string certificateNo)
        {
            // Null, empty or whitespace input is returned unchanged.
            if (string.IsNullOrWhiteSpace(certificateNo))
                return certificateNo;
            string result = string.Empty;
            if (certificateNo.Length >= 14)
            {
                // Any input of 14 or more characters gives 18, e.g. ABCDEFGHIJKLMNO (15
                // characters) becomes ABCDEF, then eight X, then LMNO.
                result = certificateNo.Substring(0, 6) + "XXXXXXXX" + certificateNo.Substring(certificateNo.Length - 4, 4);
            }
            else
            {
                // Shorter values are replaced by 14 X, then the minutes and seconds are added,
                // which always gives 18 characters.
                result = new string('X', 14) + DateTime.Now.ToString("mmss");
            }
            return result;
        }
    }
}
