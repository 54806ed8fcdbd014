/*
 * Fetches one product's page information through the product service for a login user and product
 * code. It returns null when the service returns nothing, reports failure or has no Result.
 * Exceptions are logged and swallowed, so callers see null rather than an exception.
 */
using System;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Enums;
using ObvaRia.Business.Entity.WCF;
using ObvaRia.Business.Contract;
using BrariNex.Utility;
using BraleVo.LogManager;
using PageEntity = ObvaRia.Business.Entity.PageEntity;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    public class Data_Product
    {
        public static PageEntity.ProductEntity.ProductInfo GetData(LoginUser loginUser, string investProductCode)
        {
            PageEntity.ProductEntity.ProductInfo productInfo = null;
            LogTrigger logCase = null;
            string errorMessage = "Data_Product.GetData";
            try
            {
                logCase = new LogTrigger(errorMessage, PublicHelper.TranOutLoginInfo(loginUser), investProductCode);
                // The service is keyed by the user number taken from loginUser; a null loginUser
                // throws here and the method ends up returning null.
                ResultInfo<PageEntity.ProductEntity.ProductInfo> resultInfo = BaseBiz._iProduct.GetProduct(loginUser.UserNO, investProductCode);
                if (resultInfo != null)
                {
                    if (resultInfo.Succeed && resultInfo.Result != null)
                    {
                        productInfo = resultInfo.Result;
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(errorMessage, ex);
                // After logging, execution falls through and the method returns productInfo, which
                // is still null.
                ErrorMapping.GetErroResultInfo<PageEntity.ProductEntity.ProductInfo>(ex);
            }
            finally
            {
                if (logCase != null)
                {
                    // Logs the value actually returned, including null on failure.
                    logCase.WriteInfoLog(productInfo);
                }
            }
            return productInfo;
        }
    }
}
