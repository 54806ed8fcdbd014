/*
 * Reads and writes an organisation's trade template, and reads its configured investment-manager
 * product code, through shared services. Each call wraps the service's ResultInfo into a
 * PageResultInfo for the caller. Templates pass between the service type ProductTemplate and the
 * local Sys_Ent_OrgTemplate by copying properties with matching names through reflection: from
 * service to local when reading, and from local to service when creating. Every call logs its
 * inputs on entry and again with any exception, then logs the local result in finally. A failure
 * carries the service message or, when that is blank, a fixed fallback text.
 */
using BrariNex.BusinessLogic.LogicCommon;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.Entity.Sys;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;
using BraleVo.LogManager;
using System;
using System.Reflection;

namespace BrariNex.Biz.Sys
{
    public class Sys_Biz_OrgTemplate
    {
        /// <summary>
        /// 获取机构交易模板
        /// </summary>
        /// <param name="loginUser"></param>
        /// <returns></returns>
        public static PageResultInfo<Sys_Ent_OrgTemplate> GetProductTemplateByInvestManagerCode(LoginUser loginUser)
        {
            PageResultInfo<Sys_Ent_OrgTemplate> result = new PageResultInfo<Sys_Ent_OrgTemplate>();
            LogTrigger log = null;
            string MethodName = "GetProductTemplateByInvestManagerCode";
            try
            {
                Sys_Ent_OrgTemplate template = new Sys_Ent_OrgTemplate();
                // log is assigned only after the new template is built, so a failure before this
                // point leaves log null and the finally block skips the info log.
                log = new LogTrigger(MethodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser) });
                //通过公司ID获取机构交易模板
                ResultInfo<ProductTemplate> res = BaseBiz._iProduct.GetProductTemplateByCompanyId(loginUser.CompanyId);
                // A missing response, a failed flag or a null template all take the failure
                // branch, which leaves data unset.
                if (res != null && res.Succeed && res.Result != null)
                {
                    // The runtime type of the returned object is used, so properties declared on a
                    // derived type are found as well.
                    Type productType = res.Result.GetType();
                    // Each target property picks up the value of the source property with the same
                    // name. Target properties with no counterpart keep the values set by the new
                    // Sys_Ent_OrgTemplate. If a copied value cannot be assigned to the target
                    // property, SetValue throws and the catch block returns an error result.
                    foreach (var p in template.GetType().GetProperties())
                    {
                        string propertyName = p.Name;
                        var sourceProperty = productType.GetProperty(propertyName);
                        if (sourceProperty != null)
                        {
                            p.SetValue(template, sourceProperty.GetValue(res.Result, null), null);
                        }
                    }

                    result.data = template;
                    result.result = ResultType.Succeed;
                }
                else
                {
                    result.result = ResultType.Fail;
                    if (res != null)
                    {
                        // The service message is preferred, and the fixed text below is only a
                        // fallback when it is blank.
                        result.message = res.Message;
                    }
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "获取机构模板失败";
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(MethodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser) });
                return ErrorMapping.GetResultInfoByException<Sys_Ent_OrgTemplate>(ex);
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
        /// 创建机构交易模板
        /// </summary>
        /// <param name="loginUser">操作员信息</param>
        /// <param name="template">创建参数</param>
        /// <returns></returns>
        public static PageResultInfo<bool> CreateProductTemplate(LoginUser loginUser, Sys_Ent_OrgTemplate template)
        {
            PageResultInfo<bool> result = new PageResultInfo<bool>();
            LogTrigger log = null;
            string MethodName = "CreateProductTemplate";

            try
            {
                ProductTemplate newTemplate = new ProductTemplate();
                log = new LogTrigger(MethodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), template });
                // Copies in the opposite direction from the read call, driven by the properties of
                // ProductTemplate. Every one of them must also exist by name on
                // Sys_Ent_OrgTemplate. Otherwise GetProperty yields null, the GetValue call
                // throws, and the catch block returns an error result; a null template ends there
                // too.
                Type templType = template.GetType();
                foreach (var p in newTemplate.GetType().GetProperties())
                {
                    p.SetValue(newTemplate, (templType.GetProperty(p.Name).GetValue(template, null)), null);
                }
                // The creator is identified to the service by UserNO, while the read call looks
                // the template up by CompanyId.
                ResultInfo<bool> res = BaseBiz._iProduct.CreateProductTemplate(loginUser.UserNO, newTemplate);
                // Success needs a response, its success flag and a true result; if any is missing,
                // data is false.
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
                        result.message = "操作失败";
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(MethodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser), template });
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
        /// 获取机构模板配置的投管产品代码
        /// </summary>
        /// <param name="loginUser">操作员信息</param>
        /// <returns></returns>
        public static PageResultInfo<string> GetInvestManagerCode(LoginUser loginUser)
        {
            PageResultInfo<string> result = new PageResultInfo<string>();
            LogTrigger log = null;
            string MethodName = "GetInvestManagerCode";

            try
            {
                log = new LogTrigger(MethodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser) });
                // The service takes no user argument, so loginUser is used here only in the log
                // entries.
                ResultInfo<string> res = BaseBiz._iAccount.GetInvestManagerCode();
                // A null code counts as failure, but an empty string passes this check and is
                // returned as success.
                if (res != null && res.Succeed && res.Result!=null)
                {
                    result.data = res.Result;
                    result.result = ResultType.Succeed;
                }
                else
                {
                    result.result = ResultType.Fail;
                    if (res != null)
                    {
                        result.message = res.Message;
                    }
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "获取机构模板配置的投管产品代码失败";
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(MethodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser) });
                return ErrorMapping.GetResultInfoByException<string>(ex);
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(result);
                }
            }
        }

    }
}
