#region
/*模块名（Module Name): Data_TAAssociatedInfoList
 * 
 * 版本 Version:  1.0
 * 
 * 描述 Description: 
 * TA关联信息
 * 
 */
#endregion
using System;
using System.Collections.Generic;


using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.Account;
using ObvaRia.Business.Entity.WCF;

using BraleVo.LogManager;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    /// <summary>
    /// Single lookup of TA associated information for a login user, filtered by investment manager,
    /// product and distributor code.
    /// </summary>
    public class Data_TAAssociatedInfoList
    {
        /// <summary>
        /// 获取TA关联信息    
        /// </summary>
        public static List<TAAssociatedInfo> GetData(LoginUser operatorInfo, string investManagerCode, string productCode, string distributorCode2)
        {
            // Starts as null, so null rather than an empty list is returned when the service
            // fails, returns no list, or throws; callers must check for null.
            List<TAAssociatedInfo> infoList = null;
            LogTrigger log = null;
            string funname = "Data_TAAssociatedInfoList.GetData";
            try
            {
                log = new LogTrigger(funname, PublicHelper.TranOutLoginInfo(operatorInfo), investManagerCode, productCode, distributorCode2);
                // The service takes productCode before investManagerCode, the reverse of this
                // method's parameter order.
                ResultInfo<List<TAAssociatedInfo>> resInfo = BaseBiz._iAccount.GetTAAssociatedInfoList(operatorInfo, productCode, investManagerCode, distributorCode2);
                if (resInfo != null && resInfo.Result != null && resInfo.Succeed)
                {
                    infoList = resInfo.Result;
                }
                return infoList;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(funname, ex, PublicHelper.TranOutLoginInfo(operatorInfo), investManagerCode, productCode, distributorCode2);
                ErrorMapping.GetErroResultInfo<List<TAAssociatedInfo>>(ex);
                // The catch returns null directly, and the finally block then logs infoList, which
                // is still null on this path.
                return null;
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(infoList);
                }
            }            
        }
    }
}
