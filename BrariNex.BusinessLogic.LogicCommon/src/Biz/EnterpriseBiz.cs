/*
 * Keeps a process-wide cache of enterprise registration records keyed by company id, filled lazily
 * from the enterprise service. The lock guards only the dictionary reads and writes. The service
 * call runs outside it, so two callers missing the same id may both query, and the last write
 * wins.
 */
using System;
using System.Collections.Generic;
using BraleVo.LogManager;
using ObvaRia.Business.Entity;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    /// <summary>
    /// 机构信息（按机构编号缓存在本进程）
    /// </summary>
    public class EnterpriseBiz
    {
        private static readonly Dictionary<string, EnterpriseRegistrationInfo> _enterprises = new Dictionary<string, EnterpriseRegistrationInfo>();

        private static readonly object _lock = new object();

        /// <summary>
        /// 取机构注册信息；isRefresh 为 true 或尚未缓存时向服务端查询。查不到或出错时返回 null
        /// </summary>
        public static EnterpriseRegistrationInfo GetEnterpriseInfoById(string companyId, bool isRefresh)
        {
            if (string.IsNullOrWhiteSpace(companyId))
            {
                return null;
            }
            lock (_lock)
            {
                // On refresh the cached entry is ignored, but it stays in place until a successful
                // reply replaces it.
                if (!isRefresh && _enterprises.ContainsKey(companyId))
                {
                    return _enterprises[companyId];
                }
            }
            EnterpriseRegistrationInfo enterprise = null;
            LogTrigger log = null;
            string funname = "EnterpriseBiz.GetEnterpriseInfoById";
            try
            {
                log = new LogTrigger(funname, companyId, isRefresh);
                var resultInfo = BaseBiz._iEnterpriseV2.GetEnterpriseInfo(companyId);
                // Only a successful non-null reply is cached, so a miss or an error is retried on
                // the next call instead of being remembered.
                if (resultInfo != null && resultInfo.Succeed && resultInfo.Result != null)
                {
                    enterprise = resultInfo.Result;
                    lock (_lock)
                    {
                        _enterprises[companyId] = enterprise;
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(funname, ex, companyId);
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(enterprise);
                }
            }
            return enterprise;
        }
    }
}
