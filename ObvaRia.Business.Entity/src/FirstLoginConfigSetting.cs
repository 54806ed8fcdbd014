/*
 * Records which first-time setup steps are done as four booleans, each set by its own method from
 * the matching configuration object. The methods write only their own flag and do not depend on
 * each other, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 系统初始配置实体类
    /// </summary>
    [System.Serializable]
    [DataContract]
    public class FirstLoginConfigSetting
    {
        [DataMember]
        public bool MessageModeSetting { get; set; }

        [DataMember]
        public bool ReviewModeSetting { get; set; }

        [DataMember]
        public bool ProductTemplateSetting { get; set; }

        [DataMember]
        public bool CreateOneUserSetting { get; set; }


        /// <summary>
        /// 设置报盘模式
        /// </summary>
        /// <param name="mode"></param>
        public void SetMessageMode(MessageMode mode)
        {
            // This is true only when a mode exists and its MessageModeType is above 0, so a type
            // of 0 counts as not configured.
            MessageModeSetting = (mode != null && mode.MessageModeType > 0);
        }

        /// <summary>
        /// 复核模式
        /// </summary>
        /// <param name="mode"></param>
        public void SetReviewMode(ReviewMode mode)
        {
            // Any non-null ReviewMode counts as configured, whatever its contents.
            ReviewModeSetting = mode != null;
        }

        /// <summary>
        /// 产品模板设置
        /// </summary>
        public void CfgProductTemplate(ProductTemplate template)
        {
            ProductTemplateSetting = template != null;
        }

        /// <summary>
        /// 用户创建设置
        /// </summary>
        public void CfgUserSetting(List<LoginUser> users)
        {
            // On a null or empty list the flag is left as it was; it is not reset to false.
            if (users != null && users.Count > 0)
            {
                // Only non-admin users (IsAdmin 0) whose IsEnabled equals IsEnabledType.Valid are
                // counted. A list holding only admins or disabled users sets the flag to false.
                var ls = users.Where(p => p.IsAdmin == 0
                     && p.IsEnabled == (int)IsEnabledType.Valid);
                CreateOneUserSetting = (ls != null && ls.Count() > 0);
            }
        }
    }
}
