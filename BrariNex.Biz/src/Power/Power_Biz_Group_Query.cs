/*
 * Reads user groups from the privilege service and reshapes them into page entities.
 * UserGroupManage fetches one page of groups filtered by name and derives each row's action flags
 * and display state from the group's state code. GetSingleUserGroup loads one group and splits its
 * menu list by ApplyType into platform (0) and product (1) lists. Both use the same LogTrigger and
 * ErrorMapping wrapper as the operator classes: arguments are logged on entry, the result in
 * finally, and exceptions are logged and mapped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Enums;
using ObvaRia.Business.Entity.PageEntity;
using BrariNex.Utility;
using ObvaRia.Business.Entity.WCF;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using Power_Ent_Group_Query=BrariNex.Entity.Power.Power_Ent_Group_Query;
using BrariNex.Entity.Power;
using BraleVo.LogManager;

namespace BrariNex.Biz.Power
{
    public class Power_Biz_Group_Query
    {
        //用户组主页面
        public static PageResultInfo<List<Power_Ent_Group_Query>> UserGroupManage(ObvaRia.Business.Entity.LoginUser loginUser, string sGroupName, string sCount, string sCurrentPage)
        {
            // UserGroupManage never assigns result.result, so callers get that field's default on
            // both empty and non-empty pages.
            PageResultInfo<List<Power_Ent_Group_Query>> result = new PageResultInfo<List<Power_Ent_Group_Query>>();
            LogTrigger trigger = null;
            string FunctionName = "UserGroupManage";

            try
            {
                trigger = new LogTrigger(FunctionName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), sGroupName, sCount, sCurrentPage });

                List<Power_Ent_Group_Query> listResult = new List<Power_Ent_Group_Query>();

                // The name filter is passed as given; a null or empty sGroupName is handed to the
                // service unchanged.
                UserGroupFilter fileter = new UserGroupFilter() { UserGroupName = sGroupName };
                // Page size and page number are parsed with CoreParse.GetInt32, with 20 and 1
                // passed as its second arguments.
                ResultInfo<List<ObvaRia.Business.Entity.UserGroup>> resultInfo = BaseBiz._iPrivilage.GetUserGroupList(loginUser, fileter, CoreParse.GetInt32(sCount, 20), CoreParse.GetInt32(sCurrentPage, 1));
                // Rows are built only for a successful, non-empty page; otherwise listResult stays
                // empty.
                if (resultInfo != null && resultInfo.Result != null && resultInfo.Succeed && resultInfo.Result.Count > 0)
                {
                    foreach (ObvaRia.Business.Entity.UserGroup userGroup in resultInfo.Result)
                    {
                        // Each row starts with every action allowed and both state markers at 0;
                        // the two state checks below then narrow these flags.
                        Power_Ent_Group_Query userGroupQuery = new Power_Ent_Group_Query();
                        userGroupQuery.IsModify = true;
                        userGroupQuery.IsLogOut = true;
                        userGroupQuery.IsFz = true;
                        userGroupQuery.LogOutState = 0;
                        userGroupQuery.FzState = 0;

                        // State 3 blocks modifying and sets FzState to 1 while leaving IsFz true.
                        if (userGroup.UserGroupState.Equals(3))
                        {
                            userGroupQuery.IsModify = false;
                            userGroupQuery.IsFz = true;
                            userGroupQuery.FzState = 1;
                        }
                        // State 5 blocks both modify and Fz and sets LogOutState to 1. For
                        // example, a state-5 row ends with IsModify false, IsFz false, IsLogOut
                        // true, LogOutState 1 and FzState 0.
                        if (userGroup.UserGroupState.Equals(5))
                        {
                            userGroupQuery.IsModify = false;
                            userGroupQuery.IsFz = false;
                            userGroupQuery.IsLogOut = true;
                            userGroupQuery.LogOutState = 1;
                        }
                        // The numeric state is converted with Convert.ToInt32 and replaced by its
                        // display text from AccountStateEnum.
                        userGroupQuery.UserGroupState = AccountStateEnum.GetFriendlyNameOfAccountState(Convert.ToInt32(userGroup.UserGroupState));
                        userGroupQuery.UserGroupdesc = userGroup.UserGroupdesc;
                        userGroupQuery.UserGroupName = userGroup.UserGroupName;
                        userGroupQuery.UserGroupNo = userGroup.UserGroupNO;
                        listResult.Add(userGroupQuery);
                    }
                    result.count = resultInfo.TotalCount;
                }
                if (resultInfo != null)
                {
                    // TotalCount is copied whenever the service answered, even when Succeed is
                    // false or the page was empty.
                    result.count = resultInfo.TotalCount;
                }
                // data is never null on the normal path; an empty list means no rows were built.
                result.data = listResult;

                return result;
            }
            catch (Exception ex)
            {

                LogTrigger.WriteErrorLog(FunctionName, ex, PublicHelper.TranOutLoginInfo(loginUser), sGroupName, sCount, sCurrentPage);
                return ErrorMapping.GetResultInfoByException<List<Power_Ent_Group_Query>>(ex);
            }
            finally
            {
                if (trigger != null)
                    trigger.WriteInfoLog(result);
            }
        }

        /// <summary>
        /// 检索单个用户组
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="groupNO"></param>
        /// <returns></returns>
        public static PageResultInfo<Power_Ent_Group_SingleGroup> GetSingleUserGroup(ObvaRia.Business.Entity.LoginUser loginUser, string groupNO)
        {
            PageResultInfo<Power_Ent_Group_SingleGroup> result = new PageResultInfo<Power_Ent_Group_SingleGroup>();
            LogTrigger trigger = null;
            string FunctionName = "GetSingleUserGroup";

            try
            {
                // The entity exists before the call, so a successful response with a null
                // UserGroup still returns it, with name, description and key left unset.
                var power_Ent_Group_SingleGroup = new Power_Ent_Group_SingleGroup();
                trigger = new LogTrigger(FunctionName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), groupNO });

                ResultInfo<ObvaRia.Business.Entity.PageEntity.UserGroupPrivilageSingle> resultInfo = BaseBiz._iPrivilage.GetSingleUserGroupByID(loginUser, groupNO);
                // The group fields and the menu lists are filled only after a successful, non-null
                // response.
                if (resultInfo != null && resultInfo.Succeed && resultInfo.Result != null)
                {
                    var userGroupPrivilageSingle = resultInfo.Result;
                    if (userGroupPrivilageSingle.UserGroup != null)
                    {
                      
                        power_Ent_Group_SingleGroup.GroupName = userGroupPrivilageSingle.UserGroup.UserGroupName;
                        power_Ent_Group_SingleGroup.GroupDesc = userGroupPrivilageSingle.UserGroup.UserGroupdesc;
                        power_Ent_Group_SingleGroup.GroupKey = userGroupPrivilageSingle.UserGroup.UserGroupNO;

                    }
                    // The ternary applies Where only to the non-null branch, so a null
                    // MenuApplyList gives two empty lists. Entries whose ApplyType is neither 0
                    // nor 1 appear in neither list.
                    var appList =  userGroupPrivilageSingle.MenuApplyList == null ? new List<MenuApply>() : userGroupPrivilageSingle.MenuApplyList
                       .Where(p => p.ApplyType == 0).ToList();//平台功能

                    var appList2 = userGroupPrivilageSingle.MenuApplyList == null ? new List<MenuApply>() : userGroupPrivilageSingle.MenuApplyList
                           .Where(p => p.ApplyType == 1).ToList();//产品功能


                    power_Ent_Group_SingleGroup.BaseGroupList = appList;
                    power_Ent_Group_SingleGroup.ProductGroupList = appList2;

                    result.data = power_Ent_Group_SingleGroup;
                    result.result = ResultType.Succeed;
                }
                else
                {
                    // On failure data stays null, and the message falls back as in the operator
                    // methods.
                    result.result = ResultType.Fail;
                    if (resultInfo != null)
                    {
                        result.message = resultInfo.Message;
                    }
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "获取用户组详情失败";
                    }
                }
                return result;
            }
            catch (Exception e)
            {
                LogTrigger.WriteErrorLog(FunctionName, e, PublicHelper.TranOutLoginInfo(loginUser), groupNO);
                return ErrorMapping.GetResultInfoByException<Power_Ent_Group_SingleGroup>(e);
            }
            finally
            {
                if (trigger != null)
                    trigger.WriteInfoLog(result);
            }
        }
    }
}
