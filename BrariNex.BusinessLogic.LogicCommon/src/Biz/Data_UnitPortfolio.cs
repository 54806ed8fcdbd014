#region 版本信息
/*模块名（Module Name): Data_UnitPortfolio
 * 
 * 版本 Version:  1.0
 * 
 * 描述 Description: 
 * 份额组合处理类
 * 
 */
#endregion
using System;
using System.Collections.Generic;
using BrariNex.Utility;
using BraleVo.LogManager;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.WCF;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    /// <summary>
    /// Loads investment unit models for a product and wraps them in a PageResultInfo for the page.
    /// </summary>
    public class Data_UnitPortfolio
    {
        /// <summary>
        ///  获取份额组合信息
        /// </summary>
        /// <param name="loginUser">操作员信息</param>
        /// <param name="productCode">产品代码</param>
        public static PageResultInfo<List<InvestmentUnitModel>> GetUnitPortfolioListByProductCode(LoginUser loginUser, string productCode, bool isByUser = true)
        {
            PageResultInfo<List<InvestmentUnitModel>> outputInfo = new PageResultInfo<List<InvestmentUnitModel>>();
            LogTrigger log = null;
            string funname = "Data_UnitPortfolio.GetUnitPortfolioListByProductCode";
            try
            {
                // The logger records the literal text "LoginUser", not the user details, along
                // with the product code.
                log = new LogTrigger(funname, "LoginUser", productCode);
                ResultInfo<List<InvestmentUnitModel>> resultInfo = null;
                // isByUser picks the user-scoped lookup in the public info service. False switches
                // to the product contract, queried by the user's CompanyId and so covering the
                // whole company.
                if (isByUser)
                {
                    resultInfo = BaseBiz._iPublicInfo.GetUnitPortfoliosByUser(loginUser, productCode);
                }
                else
                {
                    resultInfo = BaseBiz._iProductV2Contract.GetInvestmentUnitModels(loginUser.CompanyId, productCode);
                }
                if (resultInfo != null && resultInfo.Succeed && resultInfo.Result != null
                    && resultInfo.Result.Count > 0)
                {
                    // data is set only for a successful, non-empty list, so an empty success
                    // leaves data at its default while result is still Succeed.
                    outputInfo.data = resultInfo.Result;
                }

                // message and result are copied from the service reply whether or not a list was
                // found.
                outputInfo.message = resultInfo.Message;
                outputInfo.result = resultInfo.Succeed ? ResultType.Succeed : ResultType.Fail;
                return outputInfo;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(funname, ex, "LoginUser", productCode);
                // Exceptions become a failure result from ErrorMapping and are not rethrown.
                return ErrorMapping.GetResultInfoByException<List<InvestmentUnitModel>>(ex);
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(outputInfo);
                }
            }
        }
    }
}
