/*
 * Two fund-list queries share one shape: the first is scoped to the operator's permissions and the
 * second lists non-public funds. Each passes the operator and filter to the public-info service.
 * It then maps every fund into a display entity whose numbers and flags are already formatted as
 * strings, and sets the page count from the service's total. A null, failed or empty reply gives a
 * Fail result carrying the service message or a fixed fallback. Exceptions are logged with the
 * converted login info and the filter, then mapped into a result, and the finally block logs
 * resultInfo.
 */
using System;
using System.Collections.Generic;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.PublicInfo;
using BrariNex.Utility;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BraleVo.LogManager;
using BrariNex.Entity.Public;
using ObvaRia.Business.Entity.WCF;

namespace BrariNex.Biz.Public
{
    /// <summary>
    /// 产品业务类
    /// </summary>
    public class Public_Biz_Product
    {

        /// <summary>
        /// 获取基金列表（用户权限内）
        /// </summary>
        /// <param name="operatorInfo">操作员信息</param>
        /// <param name="fiter">基金列表条件</param>
        /// <returns>返回用户权限内的基金列表</returns>
        public static PageResultInfo<List<Public_Ent_Product>> GetFundInfoList_Pri_Qurey(LoginUser operatorInfo, FundListFilter fiter)
        {
            PageResultInfo<List<Public_Ent_Product>> resultInfo = new PageResultInfo<List<Public_Ent_Product>>();
            LogTrigger logger = null;
            string operation = "GetFundInfoList_Pri_Qurey";
            try
            {
                // The operator is logged through PublicHelper.TranOutLoginInfo rather than as the
                // raw LoginUser object.
                logger = new LogTrigger(operation, new object[] { PublicHelper.TranOutLoginInfo(operatorInfo), fiter });
                ResultInfo<List<PublicFundInfo>> serviceResult = BaseBiz._iPublicInfo.GetFundInfoList_Pri_Qurey(operatorInfo, fiter);
                // All four conditions must hold before any mapping runs; a reply with zero funds
                // takes the failure branch even when the service reports success.
                if (serviceResult != null && serviceResult.Succeed && serviceResult.Result != null && serviceResult.Result.Count > 0)
                {
                    List<Public_Ent_Product> products = new List<Public_Ent_Product>();
                    foreach (var product in serviceResult.Result) {

                        var funcInfoEntity = new Public_Ent_Product();
                        funcInfoEntity.FundCode = product.FundCode;
                        funcInfoEntity.FundName = product.FundName;
                        // Blank or whitespace-only type names display as "--", so the column is
                        // never empty.
                        funcInfoEntity.FundTypeName = string.IsNullOrWhiteSpace(product.FundTypeName) ? "--" : product.FundTypeName;
                        funcInfoEntity.FundCompanyName = product.FundCompanyName;
                        // Nav is first rounded to four places by the helper, then printed with
                        // exactly four decimals, so a helper result of 1.2 shows as "1.2000".
                        funcInfoEntity.Nav = Helper_String_Number.FormatNumber(product.Nav, 4).ToString("f4");
                        funcInfoEntity.UpdateDate = Helper_String_Number.GetUpateTime(product.UpdateDate);
                        funcInfoEntity.FundStateName = product.FundStateName;
                        // "N2" adds group separators and two decimals under the current culture,
                        // so 1000 shows as "1,000.00" in an en-US culture.
                        funcInfoEntity.BuyStartAmount = product.BuyStartAmount.ToString("N2");
                        funcInfoEntity.IndiDayMaxSumBuy = product.IndiDayMaxSumBuy.ToString("N2");
                        // Only the exact string "1" shows as "是"; null, "0" or any other value
                        // shows as "否".
                        funcInfoEntity.IsRedeemAll = product.IsRedeemAll=="1"?"是":"否";
                        products.Add(funcInfoEntity);
                    }

                    resultInfo.data = products;
                    // count holds the service's TotalCount, not products.Count, so it can differ
                    // from the number of rows in data.
                    resultInfo.count = serviceResult.TotalCount;
                }
                else
                {
                        
                    resultInfo.result = ResultType.Fail;
                    // The service message is preferred when it has text; otherwise "没有查询到数据" is
                    // used.
                    resultInfo.message = serviceResult != null && !string.IsNullOrWhiteSpace(serviceResult.Message) ? serviceResult.Message : "没有查询到数据";
                    if (string.IsNullOrWhiteSpace(resultInfo.message)) resultInfo.message = "没有查询到数据";
                }
                return resultInfo;
            }
            catch (Exception e)
            {
                LogTrigger.WriteErrorLog(operation, e, new object[] { PublicHelper.TranOutLoginInfo(operatorInfo), fiter });
                // Exceptions do not reach the caller; they come back as a result built by
                // ErrorMapping, and the finally block still logs resultInfo.
                return ErrorMapping.GetResultInfoByException<List<Public_Ent_Product>>(e);
            }
            finally
            {
                if (logger != null) logger.WriteInfoLog(resultInfo);
            }
        }
        /// <summary>
        /// 获取普通基金列表
        /// </summary>
        /// <param name="operatorInfo"></param>
        /// <param name="fiter"></param>
        /// <returns></returns>
        public static PageResultInfo<List<Public_Ent_Product>> GetNonPublicFundInfoList(LoginUser operatorInfo, FundListFilter fiter)
        {
            PageResultInfo<List<Public_Ent_Product>> resultInfo = new PageResultInfo<List<Public_Ent_Product>>();
            LogTrigger logger = null;
            string operation = "GetNonPublicFundInfoList";
            try
            {
                logger = new LogTrigger(operation, new object[] { PublicHelper.TranOutLoginInfo(operatorInfo), fiter });
                // Only the service call differs from the permission-scoped query above; the
                // mapping loop is the same line for line, so a change to one loop usually needs
                // the same change in the other.
                ResultInfo<List<PublicFundInfo>> serviceResult = BaseBiz._iPublicInfo.GetNonPublicFundInfoList(operatorInfo, fiter);
                if (serviceResult != null && serviceResult.Succeed && serviceResult.Result != null && serviceResult.Result.Count > 0)
                {
                    List<Public_Ent_Product> products = new List<Public_Ent_Product>();
                    foreach (var product in serviceResult.Result)
                    {
                        var funcInfoEntity = new Public_Ent_Product();
                        funcInfoEntity.FundCode = product.FundCode;
                        funcInfoEntity.FundName = product.FundName;
                        funcInfoEntity.FundTypeName = string.IsNullOrWhiteSpace(product.FundTypeName) ? "--" : product.FundTypeName;
                        funcInfoEntity.FundCompanyName = product.FundCompanyName;
                        funcInfoEntity.Nav = Helper_String_Number.FormatNumber(product.Nav, 4).ToString("f4");
                        funcInfoEntity.UpdateDate = Helper_String_Number.GetUpateTime(product.UpdateDate);
                        funcInfoEntity.FundStateName = product.FundStateName;
                        funcInfoEntity.BuyStartAmount = product.BuyStartAmount.ToString("N2");
                        funcInfoEntity.IndiDayMaxSumBuy = product.IndiDayMaxSumBuy.ToString("N2");
                        funcInfoEntity.IsRedeemAll = product.IsRedeemAll == "1" ? "是" : "否";
                        products.Add(funcInfoEntity);
                    }

                    resultInfo.data = products;
                    // As above, count comes from the service total rather than from the list
                    // length.
                    resultInfo.count = serviceResult.TotalCount;
                }
                else
                {
                    resultInfo.result = ResultType.Fail;
                    resultInfo.message = serviceResult != null && !string.IsNullOrWhiteSpace(serviceResult.Message) ? serviceResult.Message : "没有查询到数据";
                    if (string.IsNullOrWhiteSpace(resultInfo.message)) resultInfo.message = "没有查询到数据";
                }
                return resultInfo;
            }
            catch (Exception e)
            {
                LogTrigger.WriteErrorLog(operation, e, new object[] { PublicHelper.TranOutLoginInfo(operatorInfo), fiter });
                return ErrorMapping.GetResultInfoByException<List<Public_Ent_Product>>(e);
            }
            finally
            {
                if (logger != null) logger.WriteInfoLog(resultInfo);
            }
        }
    }
}
