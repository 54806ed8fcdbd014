/*
 * Looks up products for a login user through BaseBiz services, keeping a result only when the
 * service reports success with a non-null Result. Otherwise the methods return an empty list or
 * null. Exceptions are logged and swallowed, so callers always get a value back. GetData and
 * GetDataByProductCode both load the user's full product list and filter it in memory.
 * GetProductInfoList orders the products with favourites first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Enums;
using ObvaRia.Business.Entity.WCF;
using BrariNex.Utility;
using BraleVo.LogManager;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    public class Data_ProductList
    {
        public static List<Product> GetData(LoginUser loginUser)
        {
            List<Product> productInfoList = new List<Product>();
            LogTrigger logCase = null;
            string errorMessage = "Data_ProductList.GetData";
            try
            {
                // The trace log is created without login information, unlike Data_Product.
                logCase = new LogTrigger(errorMessage);
                ResultInfo<List<Product>> resultInfo = BaseBiz._iPublicInfo.GetProductsByUser(loginUser);
                if (resultInfo != null)
                {
                    if (resultInfo.Succeed && resultInfo.Result != null)
                    {
                        // Keeps only products whose IsEnabled equals the integer value of
                        // IsEnabledType.Valid; all other products are dropped.
                        productInfoList = resultInfo.Result.Where(o => o.IsEnabled == (int)IsEnabledType.Valid).ToList();
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(errorMessage, ex);
                ErrorMapping.GetErroResultInfo<List<Product>>(ex);
            }
            finally
            {
                if (logCase != null)
                {
                    logCase.WriteInfoLog(productInfoList);
                }
            }
            return productInfoList;
        }

        /// <summary>
        /// 获取所有的试产品，简单的信息。
        /// </summary>
        /// <param name="loginUser"></param>
        /// <returns></returns>
        public static List<ProductSimpleInfo> GetProductInfoList(LoginUser loginUser)
        {
            List<ProductSimpleInfo> productInfoList = new List<ProductSimpleInfo>();
            LogTrigger logCase = null;
            string errorMessage = "Data_ProductList.GetProductInfoList";
            try
            {
                logCase = new LogTrigger(errorMessage);
                ResultInfo<List<ProductWithFavouriteFlag>> resultInfo = BaseBiz._iPublicInfo.GetProductWithFavouriteList(loginUser);
                if (resultInfo != null)
                {
                    if (resultInfo.Succeed && resultInfo.Result != null)
                    {
                        // Sorts by IsFavourite descending, then by ExtProductCode ascending within
                        // equal IsFavourite values, and casts each item after sorting. For
                        // example, favourites with codes B and A, plus a non-favourite A2, come
                        // out as A, B, A2 when favourites carry the greater IsFavourite value.
                        productInfoList = resultInfo.Result.OrderByDescending(p => p.IsFavourite).ThenBy(p => ((ProductSimpleInfo)p).ExtProductCode).Select(p => (ProductSimpleInfo)p).ToList(); ;
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(errorMessage, ex);
                ErrorMapping.GetErroResultInfo<List<ProductSimpleInfo>>(ex);
            }
            finally
            {
                if (logCase != null)
                {
                    logCase.WriteInfoLog(productInfoList);
                }
            }
            return productInfoList;
        }

        public static Product GetInvestProductByProductCode(LoginUser loginUser, string productCode)
        {
            Product product = null;
            LogTrigger logCase = null;
            // The same trace label as GetProductInfoList is used here, so log entries from both
            // methods share one name.
            string errorMessage = "Data_ProductList.GetProductInfoList";
            try
            {
                logCase = new LogTrigger(errorMessage);
                // Uses the V2 product contract to fetch a single product; the method returns null
                // on failure or when there is no Result.
                ResultInfo<Product> resultInfo = BaseBiz._iProductV2Contract.GetInvestProductByProductCode(loginUser, productCode);
                if (resultInfo != null)
                {
                    if (resultInfo.Succeed && resultInfo.Result != null)
                    {
                        product = resultInfo.Result;
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(errorMessage, ex);
                ErrorMapping.GetErroResultInfo<Product>(ex);
            }
            finally
            {
                if (logCase != null)
                {
                    logCase.WriteInfoLog(product);
                }
            }
            return product;
        }


        /// <summary>
        /// 根据产品代码取得产品列表。
        /// </summary>
        /// <returns></returns>
        public static List<Product> GetDataByProductCode(LoginUser loginUser, string productCode)
        {
            List<Product> productInfoList = new List<Product>();
            LogTrigger logCase = null;
            // This shares its log label with GetData.
            string errorMessage = "Data_ProductList.GetData";
            try
            {
                logCase = new LogTrigger(errorMessage);
                ResultInfo<List<Product>> resultInfo = BaseBiz._iPublicInfo.GetProductsByUser(loginUser);
                if (resultInfo != null)
                {
                    if (resultInfo.Succeed && resultInfo.Result != null)
                    {
                        // Matches on either ProductCode or InvestProductCode, so different
                        // products can match through different fields and the list may hold
                        // several. Unlike GetData, products are not filtered by IsEnabled here.
                        productInfoList = resultInfo.Result.Where(o => o.ProductCode == productCode || o.InvestProductCode == productCode).ToList(); ;
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(errorMessage, ex);
                // Swallowed after logging; the method returns the initial empty list.
                ErrorMapping.GetErroResultInfo<List<Product>>(ex);
            }
            finally
            {
                if (logCase != null)
                {
                    logCase.WriteInfoLog(productInfoList);
                }
            }
            return productInfoList;
        }
    }
}
