/*
 * Looks up a company's product template through the product service. It returns null when the
 * service returns nothing, reports failure or has no Result. Exceptions are logged and swallowed.
 * The method takes only a company id and no login user, so its trace log carries no user
 * information.
 */
using System;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Enums;
using BraleVo.LogManager;
using BrariNex.Utility;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    public class Data_ProductTemplate
    {
        public static ProductTemplate GetData(string companyId)
        {
            ProductTemplate productTemplate = null;
            LogTrigger logCase = null;
            string errorMessage = "Data_ProductTemplate.GetData";
            try
            {
                logCase = new LogTrigger(errorMessage);
                // The template is keyed by companyId alone; the same id always goes to the service
                // unchanged, with no caching here.
                var resultInfo = BaseBiz._iProduct.GetProductTemplateByCompanyId(companyId);
                if (resultInfo != null)
                {
                    if (resultInfo.Succeed && resultInfo.Result != null)
                    {
                        productTemplate = resultInfo.Result;
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(errorMessage, ex);
                // After logging, execution falls through and the method returns productTemplate,
                // which is still null.
                ErrorMapping.GetErroResultInfo<ProductTemplate>(ex);
            }
            finally
            {
                if (logCase != null)
                {
                    // Logs the value returned, which is null whenever the lookup did not succeed.
                    logCase.WriteInfoLog(productTemplate);
                }
            }
            return productTemplate;
        }
    }
}
