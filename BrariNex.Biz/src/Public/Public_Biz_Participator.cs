/*
 * Fetches every participant through the shared public-info service and turns each one into a page
 * entity holding code, name and a classification name. A null, failed or empty service reply
 * becomes a Fail result with a message. Any exception is logged and turned into a result by
 * ErrorMapping. The finally block always writes an info log of resultInfo as it stood when the
 * method left.
 */
using System;
using System.Collections.Generic;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.PublicInfo;
using BrariNex.Utility;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BraleVo.LogManager;
using BrariNex.Entity.Public;
using ObvaRia.Business.Entity.WCF;
using ObvaRia.Business.Entity.Enums;

namespace BrariNex.Biz.Public
{
    /// <summary>
    /// 获取参与方列表业务类
    /// @说明：该类属于业务逻辑层，主要获取参与方列表
    /// </summary>
    public class Public_Biz_Participator
    {
        /// <summary>
        /// 获取参与方列表
        /// </summary>
        /// <param name="operatorInfo">操作员信息</param>
        /// <param name="condition">查询条件</param>
        /// <returns></returns>
        public static PageResultInfo<List<Public_Ent_Participator>> GetParticipantList(LoginUser operatorInfo, string condition)
        {
            PageResultInfo<List<Public_Ent_Participator>> resultInfo = new PageResultInfo<List<Public_Ent_Participator>>();
            LogTrigger logger = null;
            string operation = "GetParticipantList";
            try
            {
                // The logger is built inside the try so the finally block can check it; if this
                // constructor throws, logger stays null and no info log is written for the call.
                logger = new LogTrigger(operation, new object[] { PublicHelper.TranOutLoginInfo(operatorInfo), condition });
                // The participant list is always requested with ParticipantTypeEnum.All; callers
                // cannot choose the type.
                ResultInfo<List<Participant>> serviceResult = BaseBiz._iPublicInfo.GetParticipantList(operatorInfo, condition, ParticipantTypeEnum.All);
                // An empty list counts as a failure, so callers never get a success with zero
                // rows; in that case data is left unset.
                if (serviceResult != null && serviceResult.Succeed && serviceResult.Result != null && serviceResult.Result.Count > 0)
                {

                    List<Public_Ent_Participator> participators = new List<Public_Ent_Participator>();
                    foreach (var participator in serviceResult.Result) {
                        var entity = new Public_Ent_Participator();
                        entity.ParticipantCode = participator.ParticipantCode;
                        entity.ParticipantName = participator.ParticipantName;
                        // The classification name is derived from the whole service object rather
                        // than from a single field.
                        entity.ParticipantClassifyName = DescStringUtils.GetParticipantClassifyName(participator);
                        participators.Add(entity);
                    }

                    resultInfo.data = participators;
                }
                else
                {
                    resultInfo.result = ResultType.Fail;
                    // The service's own message is used when it has non-blank text; otherwise the
                    // fixed "没有查询到数据" text is used.
                    resultInfo.message = serviceResult != null && !string.IsNullOrWhiteSpace(serviceResult.Message)  ? serviceResult.Message : "没有查询到数据";
                    if (string.IsNullOrWhiteSpace(resultInfo.message)) resultInfo.message = "没有查询到数据";
                }
                return resultInfo;
            }
            catch (Exception e)
            {
                LogTrigger.WriteErrorLog(operation, e, new object[] { PublicHelper.TranOutLoginInfo(operatorInfo), condition });
                // The caller receives the mapper's result, while the finally block logs resultInfo
                // as it was before the exception.
                return ErrorMapping.GetResultInfoByException<List<Public_Ent_Participator>>(e);
            }
            finally
            {
                if (logger != null) logger.WriteInfoLog(resultInfo);
            }
        }
    }
}
