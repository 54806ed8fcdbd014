/*
 * Thin static wrappers over remote product, account, upload-file and bank-account service
 * contracts held on BaseBiz, plus shaping of their replies for display. Each method calls one
 * contract, and most wrap that call in try/catch/finally: an exception is written to the error log
 * and mapped through ErrorMapping, and once a LogTrigger exists the finally block writes an info
 * log of the result. The Add and Update methods reduce the service reply to a plain success flag
 * plus its message and error code. The Get methods either pass the reply through or turn failure
 * into null, zero or an empty list. The uploaded-file listing depends on the shared fileCodeMap to
 * replace each file code with its display name.
 */
namespace BrariNex.BusinessLogic.ProductManager.Biz
{
    using BrariNex.BusinessLogic.LogicCommon.Biz;
    using BrariNex.BusinessLogic.ProductManager.Entity;
    using BrariNex.Utility;
    using ObvaRia.Business.Entity;
    using ObvaRia.Business.Entity.Model;
    using ObvaRia.Business.Entity.PageEntity.Account;
    using ObvaRia.Business.Entity.WCF;
    using BraleVo.LogManager;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Holds no instance state; every member is static, and the only shared data is fileCodeMap.
    /// </summary>
    public class Product_Biz
    {
        /// <summary>
        /// Maps uploaded-file codes to their Chinese display names for GetUploadFileInfoList, where
        /// any code not listed here is shown under the unknown-type label. CP002 and JG101 carry
        /// the same name, so two different codes can display identically. The dictionary is public
        /// and static, so a change made through it affects every later call.
        /// </summary>
        public static Dictionary<string, string> fileCodeMap = new Dictionary<string, string> {
            { 
                "CP000",
                "管理人相关信息"
            },
            { 
                "CP001",
                "机构银行账户证明"
            },
            { 
                "CP002",
                "基金投资人风险承受能力调查问卷"
            },
            { 
                "CP003",
                "机构投资人涉税信息"
            },
            { 
                "CP004",
                "非自然人客户受益所有人信息登记表"
            },
            { 
                "CP005",
                "经办员身份证件"
            },
            { 
                "JG001",
                "机构营业执照（副本）复印件或扫描件"
            },
            { 
                "JG002",
                "机构法人代表证件正反面扫描件"
            },
            { 
                "JG003",
                "机构操作人员授权书扫描件"
            },
            { 
                "JG004",
                "机构操作人员正证件正反面扫描件"
            },
            { 
                "JG005",
                "机构实际控制人证件正反面扫描件"
            },
            { 
                "JG006",
                "公章预留印签"
            },
            { 
                "JG007",
                "非自然人受益人信息登记表"
            },
            { 
                "JG101",
                "基金投资人风险承受能力调查问卷"
            },
            { 
                "JG102",
                "投资人权益须知"
            },
            { 
                "JG103",
                "投资者风险承受能力确认书"
            },
            { 
                "JG104",
                "用户服务协议"
            },
            { 
                "JG105",
                "机构银行开户凭证账户证明"
            },
            { 
                "JG106",
                "机构涉税信息"
            },
            { 
                "JG107",
                "公章对业务章授权"
            },
            { 
                "JG108",
                "业务预留印签"
            }
        };

        /// <summary>
        /// Builds the trustee-agency dropdown for one company as value-to-label pairs. It returns
        /// null when the service call fails. A successful reply with no rows still yields the two
        /// fixed entries, so callers must tell null apart from a short dropdown.
        /// </summary>
        public static Dictionary<string, string> GetDropdownTrusteeagency(string companyId)
        {
            Dictionary<string, string> dropdownTrusteeagencyList = null;
            ResultInfo<List<TrusteeAgency>> trusteeagencyData = BrariNex.BusinessLogic.LogicCommon.Biz.TrusteeagencyBiz.GetTrusteeagencyData(companyId);
            if (!trusteeagencyData.Succeed)
            {
                return null;
            }
            // With no agencies, the dropdown holds only key "0" (no custodian) and key "999"
            // (other custodian).
            if ((trusteeagencyData.Result == null) || (trusteeagencyData.Result.Count == 0))
            {
                dropdownTrusteeagencyList = new Dictionary<string, string> {
                    { 
                        "0",
                        "无托管机构"
                    },
                    { 
                        "999",
                        "其他托管机构"
                    }
                };
            }
            else
            {
                dropdownTrusteeagencyList = new Dictionary<string, string>();
                // The fixed "0" entry goes in before the service rows and "999" after them.
                // Because rows numbered 0 or 999 are filtered out below, those two keys always
                // keep their fixed labels.
                dropdownTrusteeagencyList["0"] = "无托管机构";
                // Each row is projected to its number and name, and exact duplicate pairs are
                // removed, since anonymous types compare by value. Rows numbered 0 or 999 are then
                // dropped. Example: rows (3,"A"), (3,"A"), (999,"B") leave a single (3,"A").
                var result = from p in Enumerable.Distinct(from p in trusteeagencyData.Result select new { CustodialNo = p.CustodialNo, CustodialName = p.CustodialName }) where p.CustodialNo != 0 && p.CustodialNo != 999 select p;
                foreach (var o in result)
                {
                    // The indexer overwrites instead of throwing, so if two rows share a number
                    // but have different names, the later name is kept.
                    dropdownTrusteeagencyList[o.CustodialNo.ToString()] = o.CustodialName;
                }
                dropdownTrusteeagencyList["999"] = "其他托管机构";
            }
            return dropdownTrusteeagencyList;
        }

        /// <summary>
        /// Returns the raw agency list for a company. It gives null when the service call fails, a
        /// new empty list when the call succeeds with no rows, and otherwise the service's own list
        /// instance.
        /// </summary>
        public static List<TrusteeAgency> GetTrusteeagencyList(string companyId)
        {
            List<TrusteeAgency> list = null;
            ResultInfo<List<TrusteeAgency>> trusteeagencyData = BrariNex.BusinessLogic.LogicCommon.Biz.TrusteeagencyBiz.GetTrusteeagencyData(companyId);
            if (!trusteeagencyData.Succeed)
            {
                return list;
            }
            if ((trusteeagencyData.Result == null) || (trusteeagencyData.Result.Count == 0))
            {
                list = new List<TrusteeAgency>();
            }
            else if (trusteeagencyData.Result == null)
            {
                list = new List<TrusteeAgency>();
            }
            else
            {
                list = trusteeagencyData.Result;
            }
            return list;
        }

        /// <summary>
        /// Sends a new product to the product contract and reduces the reply to a yes/no result.
        /// Success needs a non-null reply with both Succeed and Result true. A reply that exists
        /// but fails passes on its Message and ErrorCode, while a null reply leaves both flags
        /// false with no message.
        /// </summary>
        public static ResultInfo<bool> AddInvestProduct(LoginUser userInfo, InvestProductModel model)
        {
            // Starting from false means any path that doesn't reach the success branch reports
            // failure.
            ResultInfo<bool> resultInfo = new ResultInfo<bool> {
                Succeed = false,
                Result = false
            };
            LogTrigger logTrigger = null;
            string methodName = "Product_Biz.AddInvestProduct";
            try
            {
                logTrigger = new LogTrigger(methodName, new object[0]);
                ResultInfo<bool> info2 = BaseBiz._iProductV2Contract.AddInvestProduct(userInfo, model);
                if ((info2 != null) && info2.Succeed && info2.Result)
                {
                    resultInfo.Result = true;
                    resultInfo.Succeed = true;
                }
                else if (info2 != null)
                {
                    resultInfo.Message = info2.Message;
                    resultInfo.ErrorCode = info2.ErrorCode;
                }
            }
            catch (Exception exception)
            {
                // A thrown exception is logged under the method name, and the result built by
                // ErrorMapping is returned in place of resultInfo.
                LogTrigger.WriteErrorLog(methodName, exception, new object[0]);
                return ErrorMapping.GetErroResultInfo<bool>(exception);
            }
            finally
            {
                // logTrigger stays null if its constructor threw, and then the info log is
                // skipped. Otherwise the log records resultInfo as it stood when the try block was
                // left.
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(resultInfo);
                }
            }
            return resultInfo;
        }

        /// <summary>
        /// Same flow as AddInvestProduct, but it sends the ProductEditEnt form of the product to
        /// the V2 contract call.
        /// </summary>
        public static ResultInfo<bool> AddInvestProductV2(LoginUser userInfo, ProductEditEnt productEditEnt)
        {
            ResultInfo<bool> resultInfo = new ResultInfo<bool> {
                Succeed = false,
                Result = false
            };
            LogTrigger logTrigger = null;
            string methodName = "Product_Biz.AddInvestProductV2";
            try
            {
                logTrigger = new LogTrigger(methodName, new object[0]);
                ResultInfo<bool> info2 = BaseBiz._iProductV2Contract.AddInvestProductV2(userInfo, productEditEnt);
                if ((info2 != null) && info2.Succeed && info2.Result)
                {
                    resultInfo.Result = true;
                    resultInfo.Succeed = true;
                }
                else if (info2 != null)
                {
                    resultInfo.Message = info2.Message;
                    resultInfo.ErrorCode = info2.ErrorCode;
                }
            }
            catch (Exception exception)
            {
                LogTrigger.WriteErrorLog(methodName, exception, new object[0]);
                return ErrorMapping.GetErroResultInfo<bool>(exception);
            }
            finally
            {
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(resultInfo);
                }
            }
            return resultInfo;
        }

        /// <summary>
        /// Same success test and failure copying as AddInvestProduct, applied to an update of an
        /// existing product.
        /// </summary>
        public static ResultInfo<bool> UpdateInvestProduct(LoginUser userInfo, InvestProductModel model)
        {
            ResultInfo<bool> resultInfo = new ResultInfo<bool> {
                Succeed = false,
                Result = false
            };
            LogTrigger logTrigger = null;
            string methodName = "Product_Biz.UpdateInvestProduct";
            try
            {
                logTrigger = new LogTrigger(methodName, new object[0]);
                ResultInfo<bool> info2 = BaseBiz._iProductV2Contract.UpdateInvestProduct(userInfo, model);
                if ((info2 != null) && info2.Succeed && info2.Result)
                {
                    resultInfo.Result = true;
                    resultInfo.Succeed = true;
                }
                else if (info2 != null)
                {
                    resultInfo.Message = info2.Message;
                    resultInfo.ErrorCode = info2.ErrorCode;
                }
            }
            catch (Exception exception)
            {
                LogTrigger.WriteErrorLog(methodName, exception, new object[0]);
                return ErrorMapping.GetErroResultInfo<bool>(exception);
            }
            finally
            {
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(resultInfo);
                }
            }
            return resultInfo;
        }

        /// <summary>
        /// Update counterpart of AddInvestProductV2, with the same reduction of the reply to a
        /// yes/no result.
        /// </summary>
        public static ResultInfo<bool> UpdateInvestProductV2(LoginUser userInfo, ProductEditEnt productEditEnt)
        {
            ResultInfo<bool> resultInfo = new ResultInfo<bool> {
                Succeed = false,
                Result = false
            };
            LogTrigger logTrigger = null;
            string methodName = "Product_Biz.UpdateInvestProductV2";
            try
            {
                logTrigger = new LogTrigger(methodName, new object[0]);
                ResultInfo<bool> info2 = BaseBiz._iProductV2Contract.UpdateInvestProductV2(userInfo, productEditEnt);
                if ((info2 != null) && info2.Succeed && info2.Result)
                {
                    resultInfo.Result = true;
                    resultInfo.Succeed = true;
                }
                else if (info2 != null)
                {
                    resultInfo.Message = info2.Message;
                    resultInfo.ErrorCode = info2.ErrorCode;
                }
            }
            catch (Exception exception)
            {
                LogTrigger.WriteErrorLog(methodName, exception, new object[0]);
                return ErrorMapping.GetErroResultInfo<bool>(exception);
            }
            finally
            {
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(resultInfo);
                }
            }
            return resultInfo;
        }

        /// <summary>
        /// Passes the service reply through unchanged, so a failed reply reaches the caller exactly
        /// as the service built it, and a null reply comes back as null. Only exceptions are
        /// converted, through ErrorMapping.
        /// </summary>
        public static ResultInfo<ProductEditEnt> GetInvestProductV2(LoginUser loginUser, string productCode)
        {
            ResultInfo<ProductEditEnt> resultInfo = new ResultInfo<ProductEditEnt>();
            LogTrigger logTrigger = null;
            string methodName = "Product_Biz.GetInvestProductV2";
            try
            {
                logTrigger = new LogTrigger(methodName, new object[0]);
                resultInfo = BaseBiz._iProductV2Contract.GetInvestProductV2(loginUser, productCode);
            }
            catch (Exception exception)
            {
                LogTrigger.WriteErrorLog(methodName, exception, new object[0]);
                return ErrorMapping.GetErroResultInfo<ProductEditEnt>(exception);
            }
            finally
            {
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(resultInfo);
                }
            }
            return resultInfo;
        }

        /// <summary>
        /// Same pass-through pattern as GetInvestProductV2, but keyed by company id and product
        /// code instead of the login user.
        /// </summary>
        public static ResultInfo<List<InvestProductModel>> GetInvestProduct(string commanyId, string productCode)
        {
            ResultInfo<List<InvestProductModel>> resultInfo = new ResultInfo<List<InvestProductModel>>();
            LogTrigger logTrigger = null;
            string methodName = "Product_Biz.GetInvestProduct";
            try
            {
                logTrigger = new LogTrigger(methodName, new object[0]);
                resultInfo = BaseBiz._iProductV2Contract.GetInvestProduct(commanyId, productCode);
            }
            catch (Exception exception)
            {
                LogTrigger.WriteErrorLog(methodName, exception, new object[0]);
                return ErrorMapping.GetErroResultInfo<List<InvestProductModel>>(exception);
            }
            finally
            {
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(resultInfo);
                }
            }
            return resultInfo;
        }

        /// <summary>
        /// Counts the TA associations with status "1" for the given product, manager, distributor
        /// and TA codes. Example: statuses "1", "0", "1" give 2. A failed reply, a null reply, a
        /// null result list or an exception all give 0, so callers can't tell an error apart from
        /// no matches.
        /// </summary>
        public static int GetTaAssociatedCount(LoginUser loginUser, string investProductCode, string investManagerCode, string distributorCode2, List<string> taCodeList)
        {
            try
            {
                ResultInfo<List<TAAssociatedInfo>> taAssociatedList = BaseBiz._iAccountV2.GetTAAssociatedList(loginUser, investProductCode, investManagerCode, distributorCode2, taCodeList);
                if (taAssociatedList != null)
                {
                    if (taAssociatedList.Succeed && (taAssociatedList.Result != null))
                    {
                        return ((taAssociatedList.Result == null) ? 0 : taAssociatedList.Result.Count<TAAssociatedInfo>(p => p.TAAssociatedStatus == "1"));
                    }
                }
            }
            catch (Exception exception)
            {
                LogTrigger.WriteErrorLog("GetTaAssociatedCount", exception, new object[0]);
                ErrorMapping.GetErroResultInfo<int>(exception);
            }
            return 0;
        }

        /// <summary>
        /// Wraps the account and TA account detail lists for a product in a Product_Ent_AccInfo. It
        /// returns null on a failed or null reply, on a null result, or on an exception.
        /// </summary>
        public static Product_Ent_AccInfo GetTransactionListV2(LoginUser loginUser, string productCode)
        {
            Product_Ent_AccInfo product_Ent_AccInfo = null;
            try
            {
                ResultInfo<TrdAccountQueryResult> resultInfo = BaseBiz._iAccountV2.GetTransactionListV2(loginUser, productCode);
                if ((resultInfo != null)
                    && resultInfo.Succeed
                    && resultInfo.Result != null)
                {
                    product_Ent_AccInfo = new Product_Ent_AccInfo();
                    product_Ent_AccInfo.AccountDetailList = resultInfo.Result.AccountDetail;
                    product_Ent_AccInfo.TAAccountDetailList = resultInfo.Result.TAAccountDetailList;
                }
            }
            catch (Exception exception)
            {
                LogTrigger.WriteErrorLog("GetTransactionListV2", exception, new object[0]);
                ErrorMapping.GetErroResultInfo<Product_Ent_AccInfo>(exception);
            }
            return product_Ent_AccInfo;
        }

        /// <summary>
        /// Lists a company's uploaded files for a product, sorted by file code, with each FileCode
        /// replaced by its display name from fileCodeMap. Failure returns the empty list, never
        /// null. A null loginUser throws inside the try, so it also yields the empty list.
        /// </summary>
        public static List<UploadFileInfo> GetUploadFileInfoList(LoginUser loginUser, string productCode)
        {
            List<UploadFileInfo> list = new List<UploadFileInfo>();
            try
            {
                // The company comes from the login user, and the third argument is passed as an
                // empty string.
                ResultInfo<List<UploadFileInfo>> info = BaseBiz._iUploadFile.GetUploadFileInfoList(loginUser.CompanyId, productCode, string.Empty);
                if ((info != null) && info.Succeed)
                {
                    if (info.Result != null)
                    {
                        // Sorting runs on the raw codes before they are overwritten. The order
                        // therefore follows the codes (for example CP001 before JG001), not the
                        // display names.
                        var result = from p in info.Result orderby p.FileCode select p;
                        foreach (UploadFileInfo item in result)
                        {
                            string fileTypeName = "未知类型";
                            // A null FileCode makes ContainsKey throw, and the catch then returns
                            // the items added so far.
                            if (fileCodeMap.ContainsKey(item.FileCode))
                            {
                                fileTypeName = fileCodeMap[item.FileCode];
                            }
                            // The service's own items are changed in place, so afterwards FileCode
                            // holds a display name, not a code. Codes missing from the map become
                            // "未知类型".
                            item.FileCode = fileTypeName;
                            list.Add(item);
                        }
                    }
                    return list;
                }
                return list;
            }
            catch (Exception exception)
            {
                LogTrigger.WriteErrorLog("GetUploadFileInfoList", exception, new object[0]);
                ErrorMapping.GetErroResultInfo<List<UploadFileInfo>>(exception);
            }
            return list;
        }

        /// <summary>
        /// Passes through the company's bank account reply from the bank-account contract. On an
        /// exception, the error is logged and the method returns the default-constructed
        /// resultInfo, not an ErrorMapping result.
        /// </summary>
        public static ResultInfo<BankAccount> GetNormalComBankAccountInfo(string companyId)
        {
            ResultInfo<BankAccount> resultInfo = new ResultInfo<BankAccount>();
            LogTrigger logTrigger = null;
            string methodName = "Product_Biz.GetNormalComBankAccountInfo";
            try
            {
                logTrigger = new LogTrigger(methodName, new object[0]);
                resultInfo = BaseBiz._iBankAccount.GetNormalComBankAccountInfo(companyId);
            }
            catch (Exception exception)
            {
                LogTrigger.WriteErrorLog(methodName, exception, new object[0]);
                ErrorMapping.GetErroResultInfo<BankAccount>(exception);
            }
            finally
            {
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(resultInfo);
                }
            }
            return resultInfo;
        }

        /// <summary>
        /// Sends the file list to the upload-file contract and returns its reply. As in
        /// GetNormalComBankAccountInfo, an exception leaves the default-constructed result as the
        /// return value.
        /// </summary>
        public static ResultInfo<List<UploadFileInfo>> AddUploadFileList(List<UploadFileInfo> fileInfoList)
        {
            ResultInfo<List<UploadFileInfo>> resultInfo = new ResultInfo<List<UploadFileInfo>>();
            LogTrigger logTrigger = null;
            string methodName = "Product_Biz.AddUploadFileList";
            try
            {
                logTrigger = new LogTrigger(methodName, new object[0]);
                resultInfo = BaseBiz._iUploadFile.AddUploadFileList(fileInfoList);
            }
            catch (Exception exception)
            {
                LogTrigger.WriteErrorLog(methodName, exception, new object[0]);
                ErrorMapping.GetErroResultInfo<List<UploadFileInfo>>(exception);
            }
            finally
            {
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(resultInfo);
                }
            }
            return resultInfo;
        }
    }
}
