#region
/*模块名（Module Name): Data_TaCompanyInfoList
 * 
 * 版本 Version:  1.0
 * 
 * 描述 Description: 
 * TA机构信息
 * 
 */
#endregion
using System;
using System.Collections.Generic;


using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.WCF;

using BraleVo.LogManager;


namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    /// <summary>
    /// Supplies TA institution and fund company lists from the public info service, each falling
    /// back to an empty list.
    /// </summary>
    public class Data_TaCompanyInfoList
    {
        /// <summary>
        /// 获取TA机构列表    
        /// </summary>
        /// <param name="hasAllItem">是否加入“全部”项</param>
        public static List<TACompanyInfo> GetData(LoginUser operatorInfo, bool hasAllItem = true)
        {
            // The value returned on every failure path; it is replaced only when the service
            // returns at least one TA institution.
            List<TACompanyInfo> infoList = new List<TACompanyInfo>();
            LogTrigger log = null;
            string funname = "Data_TaCompanyInfoList.GetData";
            try
            {
                List<TACompanyInfo> infoItemList = new List<TACompanyInfo>();
                // The optional "all" entry is built before the service call so that it sits first
                // in the list. For example, two institutions from the service with hasAllItem true
                // give three entries, with the "all" entry first.
                if (hasAllItem)
                {
                    TACompanyInfo itemall = new TACompanyInfo();
                    itemall.taCode = "";
                    itemall.taName = "全部";
                    infoItemList.Add(itemall);
                }
                // The logger is created after the "all" entry is prepared, so an exception in that
                // step is not followed by an info log.
                log = new LogTrigger(funname, PublicHelper.TranOutLoginInfo(operatorInfo));
                ResultInfo<List<TACompanyInfo>> resInfo = BaseBiz._iPublicInfo.GetTACompanyInfoList(operatorInfo);
                if (resInfo != null && resInfo.Succeed && resInfo.Result != null && resInfo.Result.Count > 0)
                {
                    infoItemList.AddRange(resInfo.Result);
                    // If the service returns nothing, the "all" entry is dropped too and the
                    // caller receives an empty list.
                    infoList = infoItemList;
                }
                return infoList;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(funname, ex, PublicHelper.TranOutLoginInfo(operatorInfo));
                ErrorMapping.GetErroResultInfo<List<TACompanyInfo>>(ex);
                return infoList;
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(infoList);
                }
            }            
        }

        /// <summary>
        /// 获取基金公司列表
        /// </summary>
        /// <param name="user">登录用户信息</param>
        public static List<FundCompany> GetFundCompanies(LoginUser user)
        {
            // Empty unless the service succeeds with at least one fund company. The entries are
            // copied into this list with AddRange, so the service list itself is not returned.
            List<FundCompany> funds = new List<FundCompany>();
            LogTrigger log = null;
            string funname = "Data_TaCompanyInfoList.GetFundCompanies";
            try
            {
                log = new LogTrigger(funname,PublicHelper.TranOutLoginInfo(user));
                ResultInfo<List<FundCompany>> resInfo =
                    BaseBiz._iPublicInfo.GetFundCompanyList(user);
                if (resInfo != null && resInfo.Succeed && resInfo.Result != null && resInfo.Result.Count > 0)
                {
                    funds.AddRange(resInfo.Result);
                }
                return funds;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(funname, ex,PublicHelper.TranOutLoginInfo(user));
                ErrorMapping.GetErroResultInfo<List<FundCompany>>(ex);
                // The exception is logged and swallowed, and the caller sees the empty list.
                return funds;
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(funds);
                }
            }
        }

    }
}
