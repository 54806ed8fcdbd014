/*
 * Business-layer wrappers for the trading-channel priority configuration: listing, adding,
 * updating and deleting config rows, importing them from a file, and reading and setting three
 * custom field display names. Every method forwards to BaseBiz._iPublicInfo and follows the same
 * shape. It creates a LogTrigger with the arguments and calls the service. When Succeed is true it
 * copies the data and sets ResultEnum.Success; otherwise it sets Failed with the service message
 * or a fixed fallback text. Exceptions are logged with LogTrigger.WriteErrorLog and converted by
 * ErrorMapping.GetResultInfoByException, and the finally block writes an info log of the local
 * result. The methods share no state and can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrariNex.Utility;
using BraleVo.LogManager;
using BrariNex.Entity.Sys;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.PublicInfo;

namespace BrariNex.Biz.Sys
{
    public class Sys_Biz_FirstTransactionChannel
    {
        #region 交易渠道优先级

        /// <summary>
        /// Passes fundCode and distributorCode2 unchanged to the service's
        /// GetSalesChannelConfigList. Each returned row is copied into a
        /// Sys_Ent_FirstTransactionChannel, with display text added for the distributor and the
        /// fund.
        /// </summary>
        public static PageResultInfo<List<Sys_Ent_FirstTransactionChannel>> GetSalesChannelConfigList(LoginUser loginUser, string fundCode, string distributorCode2)
        {
            PageResultInfo<List<Sys_Ent_FirstTransactionChannel>> result = new PageResultInfo<List<Sys_Ent_FirstTransactionChannel>>();
            LogTrigger logTrigger = null;
            string methodName = "GetSalesChannelConfigList";
            try
            {
                logTrigger = new LogTrigger(methodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser) });
                var resultInfo = BaseBiz._iPublicInfo.GetSalesChannelConfigList(fundCode, distributorCode2);
                // Success here needs a non-null Result list as well as Succeed. A succeeded call
                // with a null list is reported as Failed.
                if (resultInfo != null && resultInfo.Succeed == true && resultInfo.Result != null)
                {
                    var data = new List<Sys_Ent_FirstTransactionChannel>();

                    //获取销售机构
                    var saleCompanyResult = BaseBiz._iPublicInfo.GetSaleCompanyListFilterByName(loginUser, string.Empty);
                    //获取基金
                    var salesService = BaseBiz._iPublicInfo.GetFundInfoList(loginUser, new FundListFilter() { });
                    // Both lookups must succeed with non-null lists. If either fails, no rows are
                    // copied, but the method still returns Success with an empty list, because
                    // data is assigned below in every case.
                    if (saleCompanyResult != null && saleCompanyResult.Succeed && saleCompanyResult.Result != null &&
                        salesService != null && salesService.Succeed && salesService.Result != null)
                    {
                        resultInfo.Result.ForEach(channelConfig =>
                        {
                            // This is a linear search for each row, so the cost grows with rows
                            // times companies. When ParticipantCode values repeat, the first match
                            // wins.
                            var entity = saleCompanyResult.Result.FirstOrDefault(fod => fod.ParticipantCode == channelConfig.DistributorCode2);
                            // The label falls back to the bare code when no company matches.
                            // Example: code D01 with participant name Alpha gives Alpha(D01); with
                            // no match it stays D01.
                            var distributorCode2Text = entity == null ? channelConfig.DistributorCode2 : entity.ParticipantName + "(" + channelConfig.DistributorCode2 + ")";

                            // The fund is looked up the same way, by FundCode. Example: fund name
                            // Beta with code 000001 gives Beta(000001).
                            var fundInfoEntity = salesService.Result.FirstOrDefault(fod => fod.FundCode == channelConfig.FundCode);
                            var fundCodeText = fundInfoEntity == null ? channelConfig.FundCode : fundInfoEntity.FundName + "(" + channelConfig.FundCode + ")";
                            
                            // Value1 to Value3 and ID are copied as they are; only the two Text
                            // fields are derived here.
                            data.Add(new Sys_Ent_FirstTransactionChannel()
                            {
                                DistributorCode2 = channelConfig.DistributorCode2,
                                DistributorCode2Text = distributorCode2Text,
                                FundCode = channelConfig.FundCode,
                                FundCodeText = fundCodeText,
                                Value1 = channelConfig.Value1,
                                Value2 = channelConfig.Value2,
                                Value3 = channelConfig.Value3,
                                ID = channelConfig.ID
                            });
                        });
                    }
                    // data is assigned even when the lookups failed, so on the success path it is
                    // always a list, possibly empty.
                    result.data = data;
                    result.result = (int)ResultEnum.Success;
                    
                }
                else
                {
                    result.result = (int)ResultEnum.Failed;
                    // The service message is preferred. The fixed text is used only when the
                    // message is null, empty or whitespace, or when resultInfo itself is null.
                    if (resultInfo != null)
                    {
                        result.message = resultInfo.Message;
                    }

                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "获取交易渠道优先级记录失败";
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser) });
                // The caller receives the object from ErrorMapping, so anything set on the local
                // result before the exception is not returned.
                return ErrorMapping.GetResultInfoByException<List<Sys_Ent_FirstTransactionChannel>>(ex);
            }
            finally
            {
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(result);
                }
            }

            return result;
        }

        /// <summary>
        /// 删除交易渠道优先级
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="configIdList"></param>
        /// <returns></returns>
        public static PageResultInfo<bool> DeleteSalesChannelConfig(LoginUser loginUser, List<string> configIdList)
        {
            PageResultInfo<bool> result = new PageResultInfo<bool>();
            LogTrigger logTrigger = null;
            string methodName = "DeleteSalesChannelConfig";
            try
            {
                // The ID list is logged with the user, so a delete can be traced to the rows it
                // targeted.
                logTrigger = new LogTrigger(methodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), configIdList });
                var resultInfo = BaseBiz._iPublicInfo.DeleteSalesChannelConfig(configIdList);
                // Unlike add and update, delete also requires the service's boolean Result to be
                // true. Succeed with Result false is reported as a failure with the 删除失败 fallback
                // message.
                if (resultInfo != null && resultInfo.Succeed == true && resultInfo.Result)
                {
                    result.data = true;
                    result.result = (int)ResultEnum.Success;

                }
                else
                {
                    result.data = false;
                    result.result = (int)ResultEnum.Failed;
                    if (resultInfo != null)
                    {
                        result.message = resultInfo.Message;
                    }

                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "删除失败";
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser), configIdList });
                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(result);
                }
            }

            return result;
        }

        /// <summary>
        /// 添加交易渠道优先级
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="fundCode"></param>
        /// <param name="distributorCode2"></param>
        /// <param name="value1"></param>
        /// <param name="value2"></param>
        /// <param name="value3"></param>
        /// <returns></returns>
        public static PageResultInfo<bool> AddSalesChannelConfig(LoginUser loginUser, string fundCode, string distributorCode2, decimal value1, decimal value2, decimal value3)
        {
            PageResultInfo<bool> result = new PageResultInfo<bool>();
            LogTrigger logTrigger = null;
            string methodName = "AddSalesChannelConfig";
            try
            {
                // All inputs are logged, including the three decimal values.
                logTrigger = new LogTrigger(methodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), fundCode, distributorCode2, value1, value2, value3 });
                var resultInfo = BaseBiz._iPublicInfo.AddSalesChannelConfig(fundCode, distributorCode2, value1, value2, value3);
                // Only Succeed is checked. The service's Result is not inspected, so any succeeded
                // call counts as created.
                if (resultInfo != null && resultInfo.Succeed == true)
                {
                    result.data = true;
                    result.result = (int)ResultEnum.Success;

                }
                else
                {
                    result.data = false;
                    result.result = (int)ResultEnum.Failed;
                    if (resultInfo != null)
                    {
                        result.message = resultInfo.Message;
                    }

                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "新建失败";
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser), fundCode, distributorCode2, value1, value2, value3 });
                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(result);
                }
            }

            return result;
        }

        /// <summary>
        /// 修改交易渠道优先级
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="configId"></param>
        /// <param name="fundCode"></param>
        /// <param name="distributorCode2"></param>
        /// <param name="value1"></param>
        /// <param name="value2"></param>
        /// <param name="value3"></param>
        /// <returns></returns>
        public static PageResultInfo<bool> UpdateSalesChannelConfig(LoginUser loginUser, string configId, string fundCode, string distributorCode2, decimal value1, decimal value2, decimal value3)
        {
            PageResultInfo<bool> result = new PageResultInfo<bool>();
            LogTrigger logTrigger = null;
            string methodName = "UpdateSalesChannelConfig";
            try
            {
                logTrigger = new LogTrigger(methodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), fundCode, distributorCode2, value1, value2, value3 });
                // configId selects the row. The fund code, distributor code and three values are
                // passed to the service unchanged.
                var resultInfo = BaseBiz._iPublicInfo.UpdateSalesChannelConfig(configId, fundCode, distributorCode2, value1, value2, value3);
                // As with add, Succeed alone decides the outcome.
                if (resultInfo != null && resultInfo.Succeed == true)
                {
                    result.data = true;
                    result.result = (int)ResultEnum.Success;

                }
                else
                {
                    result.data = false;
                    result.result = (int)ResultEnum.Failed;
                    if (resultInfo != null)
                    {
                        result.message = resultInfo.Message;
                    }

                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "修改失败";
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser), fundCode, distributorCode2, value1, value2, value3 });
                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(result);
                }
            }

            return result;
        }

        /// <summary>
        /// 设置交易渠道优先级自定义字段
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="displayName1"></param>
        /// <param name="displayName2"></param>
        /// <param name="displayName3"></param>
        /// <returns></returns>
        public static PageResultInfo<bool> SetSalesChannelConfigFieldDisplayName(LoginUser loginUser, string displayName1, string displayName2, string displayName3)
        {
            PageResultInfo<bool> result = new PageResultInfo<bool>();
            LogTrigger logTrigger = null;
            string methodName = "SetSalesChannelConfigFieldDisplayName";
            try
            {
                logTrigger = new LogTrigger(methodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), displayName1, displayName2, displayName3 });
                // The three names go in as separate arguments.
                // GetSalesChannelConfigFieldDisplayName reads display names back as a
                // List<string>.
                var resultInfo = BaseBiz._iPublicInfo.SetSalesChannelConfigFieldDisplayName(displayName1, displayName2, displayName3);
                if (resultInfo != null && resultInfo.Succeed == true)
                {
                    result.data = true;
                    result.result = (int)ResultEnum.Success;

                }
                else
                {
                    result.data = false;
                    result.result = (int)ResultEnum.Failed;
                    if (resultInfo != null)
                    {
                        result.message = resultInfo.Message;
                    }

                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "设置自定义字段失败";
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser), displayName1, displayName2, displayName3 });
                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(result);
                }
            }

            return result;
        }

        /// <summary>
        /// 获取交易渠道优先级自定义字段
        /// </summary>
        /// <param name="loginUser"></param>
        /// <returns></returns>
        public static PageResultInfo<List<string>> GetSalesChannelConfigFieldDisplayName(LoginUser loginUser)
        {
            PageResultInfo<List<string>> result = new PageResultInfo<List<string>>();
            LogTrigger logTrigger = null;
            string methodName = "GetSalesChannelConfigFieldDisplayName";
            try
            {
                logTrigger = new LogTrigger(methodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser) });
                var resultInfo = BaseBiz._iPublicInfo.GetSalesChannelConfigFieldDisplayName();
                // Result is passed through with no null or count check, so data is whatever list
                // the service returned.
                if (resultInfo != null && resultInfo.Succeed == true)
                {
                    result.data = resultInfo.Result;
                    result.result = (int)ResultEnum.Success;
                }
                else
                {
                    // data is not assigned on this path, so callers must check result before using
                    // the list.
                    result.result = (int)ResultEnum.Failed;
                    if (resultInfo != null)
                    {
                        result.message = resultInfo.Message;
                    }

                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "设置自定义字段失败";
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser) });
                return ErrorMapping.GetResultInfoByException<List<string>>(ex);
            }
            finally
            {
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(result);
                }
            }

            return result;
        }

        /// <summary>
        /// 通过导入文件添加交易渠道优先级
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="fileBytes"></param>
        /// <returns></returns>
        public static PageResultInfo<bool> AddSalesChannelConfigFromFile(LoginUser loginUser, byte[] fileBytes)
        {
            PageResultInfo<bool> result = new PageResultInfo<bool>();
            LogTrigger logTrigger = null;
            string methodName = "AddSalesChannelConfigFromFile";
            try
            {
                // The raw file bytes are logged as an argument together with the user.
                logTrigger = new LogTrigger(methodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), fileBytes });
                // The bytes are forwarded unchanged, and this layer does no parsing. The service
                // message is what explains a rejected file.
                var resultInfo = BaseBiz._iPublicInfo.AddSalesChannelConfigFromFile(fileBytes);
                if (resultInfo != null && resultInfo.Succeed == true)
                {
                    result.data = true;
                    result.result = (int)ResultEnum.Success;
                }
                else
                {
                    result.data = false;
                    result.result = (int)ResultEnum.Failed;
                    if (resultInfo != null)
                    {
                        result.message = resultInfo.Message;
                    }

                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "导入文件失败";
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser), fileBytes });
                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(result);
                }
            }

            return result;
        }

        /// <summary>
        /// 获取要导入的文件中的记录数
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="fileBytes"></param>
        /// <returns></returns>
        public static PageResultInfo<int> LoadSalesChannelConfigFromFile(LoginUser loginUser, byte[] fileBytes)
        {
            PageResultInfo<int> result = new PageResultInfo<int>();
            LogTrigger logTrigger = null;
            string methodName = "LoadSalesChannelConfigFromFile";
            try
            {
                logTrigger = new LogTrigger(methodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), fileBytes });
                // The service's int Result is copied to data as the record count; nothing in this
                // method adds rows.
                var resultInfo = BaseBiz._iPublicInfo.LoadSalesChannelConfigFromFile(fileBytes);
                if (resultInfo != null && resultInfo.Succeed == true)
                {
                    result.data = resultInfo.Result;
                    result.result = (int)ResultEnum.Success;

                }
                else
                {
                    // data is not assigned on failure, so a caller must check result rather than
                    // read the count.
                    result.result = (int)ResultEnum.Failed;
                    if (resultInfo != null)
                    {
                        result.message = resultInfo.Message;
                    }

                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "解析文件记录数目失败";
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser), fileBytes });
                return ErrorMapping.GetResultInfoByException<int>(ex);
            }
            finally
            {
                if (logTrigger != null)
                {
                    logTrigger.WriteInfoLog(result);
                }
            }

            return result;
        }
        #endregion
    }
}
