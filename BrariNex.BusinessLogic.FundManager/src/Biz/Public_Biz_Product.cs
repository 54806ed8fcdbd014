/*
 * Turns fund records from the public-info service in BaseBiz._iPublicInfo into display-ready
 * Public_Ent_Product rows, wrapped in a PageResultInfo for paged listing. The two methods are
 * identical except for the service they call, one for the internal product query and one for
 * non-public funds, so a change to the mapping or to the failure handling usually belongs in both.
 * Each opens a LogTrigger with the operator and filter, maps every returned record to strings and
 * sets the page total from the service. An exception is logged and turned into a result by
 * ErrorMapping, and finally logs the page response.
 */
using System;
using System.Collections.Generic;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Contract;
using BraleVo.LogManager;
using ObvaRia.Business.Entity.PageEntity.PublicInfo;
using BrariNex.Utility;
using ObvaRia.Business.Entity.WCF;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using ObvaRia.Business.Entity.PageEntity;
using BrariNex.BusinessLogic.FundManager.Entity;
using BrariNex.BusinessLogic.FundManager.Biz;

namespace BrariNex.BusinessLogic.FundManager.Biz
{
    /// <summary>
    /// 产品信息查询
    /// </summary>
    public class Public_Biz_Product
    {
        /// <summary>
        /// 通过产品信息分页查询接口，取得产品信息．
        /// 内部接口
        /// </summary>
        /// <param name="operatorInfo">当前操作员信息</param> 
        /// <param name="fiter">查询条件，一般只使用基金代码．</param>
        public static BrariNex.Utility.PageResultInfo<List<Public_Ent_Product>> GetFundInfoList_Pri_Qurey(LoginUser operatorInfo, FundListFilter fiter)
        {
            var pageResponse = new BrariNex.Utility.PageResultInfo<List<Public_Ent_Product>>();
            LogTrigger logTrigger = null;
            string _action = "GetFundInfoList_Pri_Qurey";
            try
            {
                // Operator and filter are recorded in both the info log and the error log entries.
                logTrigger = new LogTrigger(_action, PublicHelper.TranOutLoginInfo(operatorInfo), fiter);

                ResultInfo<List<PublicFundInfo>> funInfoList_Pri
                    = BaseBiz._iPublicInfo.GetFundInfoList_Pri_Qurey(operatorInfo, fiter);

                // Only a successful, non-null, non-empty result produces rows, and an empty list
                // is reported the same way as a failed call.
                if (funInfoList_Pri != null && funInfoList_Pri.Succeed && funInfoList_Pri.Result != null
                    && funInfoList_Pri.Result.Count > 0)
                {
                    List<Public_Ent_Product> productList = new List<Public_Ent_Product>();

                    foreach (PublicFundInfo item in funInfoList_Pri.Result)
                    {
                        Public_Ent_Product _product = new Public_Ent_Product();
                        _product.FundCode = item.FundCode;
                        _product.FundName = item.FundName;
                        // A null FundTypeName shows as "--". Blank or whitespace names show
                        // as "--".
                        _product.FundTypeName = string.IsNullOrWhiteSpace(item.FundTypeName) ? "--" : item.FundTypeName;
                        _product.FundCompanyName = item.FundCompanyName;
                        // Nav is rounded by FormatNumber to 4 places and then always printed with
                        // four decimals, so a value of 1.2 becomes "1.2000".
                        _product.Nav = Helper_String_Number.FormatNumber(item.Nav, 4).ToString("f4");
                        _product.UpdateDate = Helper_String_Number.GetUpateTime(item.UpdateDate);
                        _product.FundStateName = item.FundStateName;
                        // N2 adds group separators and two decimals following the current culture,
                        // so 10000 becomes "10,000.00" where commas group digits.
                        _product.BuyStartAmount = item.BuyStartAmount.ToString("N2");
                        _product.IndiDayMaxSumBuy = item.IndiDayMaxSumBuy.ToString("N2");
                        // Only the exact string "1" maps to "是" (yes), while null, "0" or any
                        // other value gives "否" (no).
                        _product.IsRedeemAll = item.IsRedeemAll == "1" ? "是" : "否";
                        productList.Add(_product);
                    }
                    pageResponse.data = productList;
                    // count takes the service's TotalCount, which covers all pages, not the number
                    // of rows mapped here.
                    pageResponse.count = funInfoList_Pri.TotalCount;
                }
                else
                {
                    // On failure a non-blank service message wins, and otherwise the fixed no-data
                    // text is used.
                    pageResponse.result = ResultType.Fail;
                    if (funInfoList_Pri != null)
                    {
                        if (string.IsNullOrWhiteSpace(funInfoList_Pri.Message))
                        {
                            pageResponse.message = "没有查询到数据";
                        }
                        else
                        {
                            pageResponse.message = funInfoList_Pri.Message;
                        }
                    }
                    // Covers a null service result, where the block above is skipped and never
                    // assigns a message.
                    if (string.IsNullOrWhiteSpace(pageResponse.message))
                    {
                        pageResponse.message = "没有查询到数据";
                    }

                }
            }
            catch (Exception ex)
            {
                BraleVo.LogManager.LogTrigger.WriteErrorLog(_action,
                        ex, PublicHelper.TranOutLoginInfo(operatorInfo), fiter);

                // Returns the ErrorMapping result without rethrowing, and finally still logs
                // pageResponse as it stood when the exception was raised.
                return ErrorMapping.GetResultInfoByException<List<Public_Ent_Product>>(ex);
            }
            finally
            {
                if (logTrigger != null) logTrigger.WriteInfoLog(pageResponse);
            }
            return pageResponse;

        }


        /// <summary>
        /// 通过产品信息分页查询接口，取得非公产品信息．
        /// </summary>
        /// <param name="operatorInfo">当前操作员信息</param> 
        /// <param name="fiter">查询条件，一般只使用基金代码．</param>
        public static BrariNex.Utility.PageResultInfo<List<Public_Ent_Product>> GetNonPublicFundInfoList(LoginUser operatorInfo, FundListFilter fiter)
        {
            var pageResponse = new BrariNex.Utility.PageResultInfo<List<Public_Ent_Product>>();
            LogTrigger logTrigger = null;
            string _action = "GetNonPublicFundInfoList";
            try
            {
                logTrigger = new LogTrigger(_action, PublicHelper.TranOutLoginInfo(operatorInfo), fiter);

                // The only difference from the method above is this call to the non-public fund
                // service.
                ResultInfo<List<PublicFundInfo>> funInfoList_Pri = BaseBiz._iPublicInfo.GetNonPublicFundInfoList(operatorInfo, fiter);

                if (funInfoList_Pri != null && funInfoList_Pri.Succeed && funInfoList_Pri.Result != null
                    && funInfoList_Pri.Result.Count > 0)
                {
                    List<Public_Ent_Product> productList = new List<Public_Ent_Product>();

                    foreach (PublicFundInfo item in funInfoList_Pri.Result)
                    {
                        Public_Ent_Product _product = new Public_Ent_Product();
                        _product.FundCode = item.FundCode;
                        _product.FundName = item.FundName;
                        // As above, a null, blank or whitespace FundTypeName shows as "--".
                        _product.FundTypeName = string.IsNullOrWhiteSpace(item.FundTypeName) ? "--" : item.FundTypeName;
                        _product.FundCompanyName = item.FundCompanyName;
                        // The mapping from here on repeats the one above field for field, so the
                        // two should be changed together.
                        _product.Nav = Helper_String_Number.FormatNumber(item.Nav, 4).ToString("f4");
                        _product.UpdateDate = Helper_String_Number.GetUpateTime(item.UpdateDate);
                        _product.FundStateName = item.FundStateName;
                        _product.BuyStartAmount = item.BuyStartAmount.ToString("N2");
                        _product.IndiDayMaxSumBuy = item.IndiDayMaxSumBuy.ToString("N2");
                        _product.IsRedeemAll = item.IsRedeemAll == "1" ? "是" : "否";
                        productList.Add(_product);
                    }
                    pageResponse.data = productList;
                    pageResponse.count = funInfoList_Pri.TotalCount;
                }
                else
                {
                    // The failure handling matches the method above: the service message if
                    // non-blank, otherwise the no-data text.
                    pageResponse.result = ResultType.Fail;
                    if (funInfoList_Pri != null)
                    {
                        if (string.IsNullOrWhiteSpace(funInfoList_Pri.Message))
                        {
                            pageResponse.message = "没有查询到数据";
                        }
                        else
                        {
                            pageResponse.message = funInfoList_Pri.Message;
                        }
                    }
                    if (string.IsNullOrWhiteSpace(pageResponse.message))
                    {
                        pageResponse.message = "没有查询到数据";
                    }

                }
            }
            catch (Exception ex)
            {
                BraleVo.LogManager.LogTrigger.WriteErrorLog(_action,
                        ex, PublicHelper.TranOutLoginInfo(operatorInfo), fiter);


                return ErrorMapping.GetResultInfoByException<List<Public_Ent_Product>>(ex);
            }
            finally
            {
                if (logTrigger != null) logTrigger.WriteInfoLog(pageResponse);
            }
            return pageResponse;

        }

    }
}
