/*
 * Fetches the company's message mode for a login user from the public info service, returning the
 * MessageMode or null, with entry, error and result logging around the call.
 */
using System;
using ObvaRia.Business.Entity.WCF;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Contract;
using BraleVo.LogManager;
using BrariNex.Utility;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    /// <summary>
    /// 查询公司消息类型
    /// </summary>
    /// <remarks>
    /// <para>------------------------------------------------------------------        	</para>
    /// <para>系统名称               ：　公司业务管理系统</para>
    /// <para>程 序 名 称           ：　BrariNex.BusinessLogic.LogicCommon.Biz.Data_MesssageMode.cs</para>
    /// <para>程序功能               ：　查询公司消息类型</para>
    /// <para>完成日期               ：　2014-10-21</para>
    /// <para>------------------------------------------------------------------ </para>
    /// </remarks>
    public class Data_MesssageMode
    {
        /// <summary>
        /// 查询公司消息类型
        /// </summary>
        /// <param name="user">登录用户</param>
        /// <returns>公司消息类型</returns>
        public static MessageMode GetData(LoginUser user)
        {
            // Stays null unless the service succeeds with a non-null result, so null covers both a
            // failed response and a thrown exception.
            MessageMode messageMode = null;
            LogTrigger logFunctionStart = null;
            string apiAddress = "Data_MesssageMode.GetData";

            try
            {
                logFunctionStart = new LogTrigger(apiAddress, new object[] { });

                // The user is forwarded as given; this method makes no null check of its own.
                ResultInfo<MessageMode> wsResult = BaseBiz._iPublicInfo.GetMesssageMode(user);

                // A null response, Succeed set to false or a null Result each leave messageMode
                // null.
                if (null != wsResult && wsResult.Succeed && null != wsResult.Result)
                {
                    messageMode = wsResult.Result;
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(apiAddress, ex, new object[] { });
                ErrorMapping.GetErroResultInfo<MessageMode>(ex);
            }
            finally
            {
                if (null != logFunctionStart)
                {
                    logFunctionStart.WriteInfoLog(messageMode);
                }
            }
            // Callers must handle null, since no default MessageMode is built here.
            return messageMode;
        }
    }
}
