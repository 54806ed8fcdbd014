/*
 * Wraps the privilege service's user-group write calls for the page layer. Each method builds the
 * request entity, calls BaseBiz._iPrivilage, and turns the returned ResultInfo<bool> into a
 * PageResultInfo<bool>. Both methods share one shape: a LogTrigger records the call's arguments at
 * the start and writes the final result in finally. Exceptions are logged with the same arguments
 * and mapped through ErrorMapping. A call counts as succeeded only when the service result is
 * non-null and both Succeed and Result are true. Otherwise the service's message is kept, or a
 * fixed fallback text is used when that message is blank.
 */
using System;
using System.Collections.Generic;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;
using BrariNex.Utility;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using ObvaRia.Business.Entity.PageEntity;
using BraleVo.LogManager;
using Power_Ent_Group_Query=BrariNex.Entity.Power.Power_Ent_Group_Query;
using BrariNex.Entity.Power;

namespace BrariNex.Biz.Power
{
    public class Power_Biz_Group_Qperator
    {
        /// <summary>
        /// 修改用户组详情
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="groupNo"></param>
        /// <param name="groupName"></param>
        /// <param name="groupContent"></param>
        /// <param name="menuList"></param>
        /// <returns></returns>
        public static PageResultInfo<bool> CreateOrUpdateUserGroup(ObvaRia.Business.Entity.LoginUser loginUser, string groupNo, string groupName, string groupContent, List<MenuApply> menuList)
        {
            // Created before the try so the finally block can always log it. When the catch
            // returns ErrorMapping's result instead, finally still logs this object, not the
            // returned one.
            PageResultInfo<bool> result = new PageResultInfo<bool>();
            // Stays null if building the trigger's argument array throws, and the finally block
            // then writes no info log.
            LogTrigger trigger = null;
            string FunctionName = "CreateOrUpdateUserGroup";
            try
            {
                ResultInfo<bool> resultInfo = null;
                trigger = new LogTrigger(FunctionName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), groupNo, groupName, groupContent, menuList });

                //创建新用户组
                bool IsNew = false;
                UserGroupPrivilageSingle userGroupPrivilageSingle = new UserGroupPrivilageSingle() { UserGroup = new ObvaRia.Business.Entity.UserGroup() };
                // A null or empty groupNo selects creation of a new group; any other value updates
                // the group with that number.
                if (string.IsNullOrEmpty(groupNo))
                {
                  IsNew = true;
                }
                // The number is copied even on creation, so CreateNewUserGroup receives a null or
                // empty UserGroupNO.
                userGroupPrivilageSingle.UserGroup.UserGroupNO = groupNo;
                userGroupPrivilageSingle.UserGroup.UserGroupName = groupName;
                userGroupPrivilageSingle.UserGroup.UserGroupdesc = groupContent;
                userGroupPrivilageSingle.MenuApplyList = menuList;
                if (!IsNew)
                {
                    // The literal "1" is passed through unchanged as ChangeNewUserGroup's third
                    // argument.
                    resultInfo = BaseBiz._iPrivilage.ChangeNewUserGroup(loginUser, userGroupPrivilageSingle,"1");
                }
                else {
                    resultInfo = BaseBiz._iPrivilage.CreateNewUserGroup(loginUser, userGroupPrivilageSingle);
                }

                // A null service result, Succeed false, or Result false all take the failure
                // branch.
                if (resultInfo != null && resultInfo.Succeed && resultInfo.Result)
                {
                    result.data = true;
                    result.result = ResultType.Succeed;

                }
                else
                {
                    result.data = false;
                    result.result = ResultType.Fail;
                    if (resultInfo != null)
                    {
                        result.message = resultInfo.Message;
                    }
                    // Covers a null service result as well as an empty or whitespace service
                    // message.
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "更新用户组失败";
                    }
                }
                return result;
            }
            catch (Exception e)
            {
                // The error log repeats the same arguments as the info log, so a failed call can
                // be matched to its inputs.
                LogTrigger.WriteErrorLog(FunctionName, e, PublicHelper.TranOutLoginInfo(loginUser), groupNo, groupName, groupContent, menuList);
                return ErrorMapping.GetResultInfoByException<bool>(e);
            }
            finally
            {
                if (trigger != null)
                    trigger.WriteInfoLog(result);
            }

        }
        /// <summary>
        /// Applies actionEnum to one group. The caller must first pass IsHavePrivilaged for "5000",
        /// and actionEnum is forwarded to the service without any check here.
        /// </summary>
        public static PageResultInfo<bool> ChangeUserGroup(ObvaRia.Business.Entity.LoginUser loginUser, string actionEnum, string groupno)
        {
            PageResultInfo<bool> result = new PageResultInfo<bool>();
            LogTrigger trigger = null;
            string FunctionName = "ChangeUserGroup";
            try
            {
                trigger = new LogTrigger(FunctionName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), groupno, actionEnum });

                // The check receives a new LoginUser carrying only the caller's UserNO. It passes
                // when the response is non-null, succeeded and has a non-null Result, whatever
                // that Result holds.
                var privilageResult = BaseBiz._iPrivilage.IsHavePrivilaged(new LoginUser() { UserNO = loginUser.UserNO }, "5000");
                if (privilageResult == null || !privilageResult.Succeed || privilageResult.Result == null)
                {
                    result.message = "操作失败，权限不足";
                    result.result = ResultType.Fail;
                    // This early return leaves data at its default, and the finally block still
                    // writes the info log.
                    return result;
                }

                // Only the group number is filled in, so the service identifies the group by
                // UserGroupNO alone.
                UserGroup group = new UserGroup() { UserGroupNO = groupno };
                ResultInfo<bool> resultInfo = BaseBiz._iPrivilage.ChangeUserGroup(loginUser, new UserGroupPrivilageCfg() { userGroup = group }, actionEnum);

                if (resultInfo != null && resultInfo.Succeed && resultInfo.Result)
                {
                    result.data = true;
                    result.result = ResultType.Succeed;
                }
                else
                {
                    result.data = false;
                    result.result = ResultType.Fail;
                    if (resultInfo != null)
                    {
                        result.message = resultInfo.Message;
                    }
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "操作失败";
                    }
                }
                return result;
            }
            catch (Exception e)
            {
                LogTrigger.WriteErrorLog(FunctionName, e, PublicHelper.TranOutLoginInfo(loginUser), groupno, actionEnum);
                return ErrorMapping.GetResultInfoByException<bool>(e);
            }
            finally
            {
                if (trigger != null)
                    trigger.WriteInfoLog(result);
            }
        }

    }
}
