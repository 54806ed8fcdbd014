#region 版本信息
/*模块名（Module Name): Data_SaleCompanyList
 * 
 * 版本 Version:  1.0
 * 
 * 描述 Description: 
 * 销售机构列表业务处理类
 * 
 */
#endregion
using System;
using System.Collections.Generic;
using System.Linq;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;
using ObvaRia.Business.Entity.Enums;
using BraleVo.LogManager;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    /// <summary>
    /// Fetches the sales institutions visible to a login user from the public info service. On
    /// request it reorders and relabels them so that the institution whose code matches
    /// BaseBiz._qualaViaDistributorCode2 comes first.
    /// </summary>
    public class Data_SaleCompanyList
    {
        /// <summary>
        /// 根据登录用户获取销售机构列表
        /// </summary>
        /// <param name="operatorInfo">登录用户信息</param>
        /// <returns>销售机构列表</returns>
        public static List<Participant> GetData(LoginUser operatorInfo,bool isSpecialDisplay = true)
        {
            // Empty by default: this list is returned unchanged when the service fails, returns
            // null or an empty list, or throws.
            List<Participant> list = new List<Participant>();
            LogTrigger log = null;
            string funname = "Data_SaleCompanyList.GetData";
            try
            {
                log = new LogTrigger(funname, PublicHelper.TranOutLoginInfo(operatorInfo));
                ResultInfo<List<Participant>> result = BaseBiz._iPublicInfo.GetSaleCompanyList(operatorInfo);
                if (result != null && result.Succeed && result.Result != null && result.Result.Count > 0)
                {
                    // 本方代销机构特殊处理
                    if (isSpecialDisplay)
                    {
                        string ttcode = BaseBiz._qualaViaDistributorCode2;
                        // Collects the matching institution before it is removed from the service
                        // list, so it can be put in front.
                        var ttList = result.Result.Where(p => p.ParticipantCode.Equals(ttcode)).ToList();

                        // 本方代销机构排在第一个,其他的排序
                        result.Result.RemoveAll(p => p.ParticipantCode.Equals(ttcode));
                        // Yields the matching entries first, then the rest in ascending
                        // ParticipantCode order; Union also drops any element equal, by
                        // Participant's default equality, to one already yielded. For example,
                        // codes 300 and 100 plus the own code 200 come out as 200, 100, 300.
                        var sortResult = ttList.Union(result.Result.OrderBy(p => p.ParticipantCode)).ToList();

                        // 把名称改为机构编号 + 名称
                        sortResult.ForEach(p =>
                        {
                            // Edits the Participant objects in place, so a name "Alpha" with code
                            // "100" becomes "100 Alpha".
                            p.ParticipantName = p.ParticipantCode + " " + p.ParticipantName;
                        });

                        list = sortResult;
                    }
                    else
                    {
                        // Without special display, the service list is returned as is, in service
                        // order and with names unchanged.
                        list = result.Result;
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(funname, ex, PublicHelper.TranOutLoginInfo(operatorInfo));
                ErrorMapping.GetErroResultInfo<List<Participant>>(ex);
                return list;
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(list);
                }
            }
        }

        /// <summary>
        /// 根据登录用户获取销售机构列表
        /// </summary>
        /// <param name="operatorInfo">登录用户信息</param>
        /// <returns>销售机构列表</returns>
        public static List<Participant> GetDataByMessageModeType(LoginUser operatorInfo, int messageModeType, bool isSpecialDisplay = true)
        {
            List<Participant> list = new List<Participant>();
            LogTrigger log = null;
            string funname = "Data_SaleCompanyList.GetData";
            try
            {
                log = new LogTrigger(funname, PublicHelper.TranOutLoginInfo(operatorInfo));
                ResultInfo<List<Participant>> result = BaseBiz._iPublicInfo.GetSaleCompanyList(operatorInfo);
                if (result != null && result.Succeed && result.Result != null && result.Result.Count > 0)
                {
                    // The own code is read before the branch because the Direct filter below also
                    // uses it.
                    string ttcode = BaseBiz._qualaViaDistributorCode2;
                    // 本方代销机构特殊处理
                    if (isSpecialDisplay)
                    {
                        // Same reordering and relabeling as GetData.
                        var ttList = result.Result.Where(p => p.ParticipantCode.Equals(ttcode)).ToList();

                        // 本方代销机构排在第一个,其他的排序
                        result.Result.RemoveAll(p => p.ParticipantCode.Equals(ttcode));
                        var sortResult = ttList.Union(result.Result.OrderBy(p => p.ParticipantCode)).ToList();

                        // 把名称改为机构编号 + 名称
                        sortResult.ForEach(p =>
                        {
                            p.ParticipantName = p.ParticipantCode + " " + p.ParticipantName;
                        });
                        list = sortResult;
                    }
                    else
                    {
                        list = result.Result;
                    }

                    // For the Direct message mode only the own institution is kept, whether or not
                    // the list was reordered; if it is absent, the result is empty.
                    if (messageModeType == MessageModeTypeEnum.Direct)
                    {
                        // Compares codes, not names, so the code prefix added above does not
                        // affect the match.
                        list = list.Where(p => p.ParticipantCode == ttcode).ToList();
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(funname, ex, PublicHelper.TranOutLoginInfo(operatorInfo));
                ErrorMapping.GetErroResultInfo<List<Participant>>(ex);
                return list;
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(list);
                }
            }
        }
    }
}
