/*
 * Holds one setting row keyed by company, investment manager and setting code, with an enable flag
 * and timestamps. Create builds a new enabled row, and IsNeedReview reads the stored value as an
 * on/off switch.
 */
using System;
using ObvaRia.Business.Entity.Enums;

namespace ObvaRia.Business.Entity
{
    public class EnterpriseSettings
    {
        ///<summary>
        ///设置的公司id
        ///</summary>
        public string CompanyId { get; set; }

        ///<summary>
        ///投资经理id
        ///</summary>
        public string InvestManagerCode { get; set; }

        ///<summary>
        ///设置码
        ///</summary>
        public string SettingCode { get; set; }

        ///<summary>
        ///设置名
        ///</summary>
        public string SettingName { get; set; }

        ///<summary>
        ///设置值
        ///</summary>
        public string SettingValue { get; set; }

        ///<summary>
        ///备注
        ///</summary>
        public string Remark { get; set; }

        ///<summary>
        ///是否有效（0 否 1是）
        ///</summary>
        public int IsEnabled { get; set; }

        ///<summary>
        ///创建时间
        ///</summary>
        public DateTime CreateTime { get; set; }

        ///<summary>
        ///更新时间
        ///</summary>
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// Any value other than exactly "0" counts as needing review, so null, empty, "1" and " 0"
        /// with a space all return true.
        /// </summary>
        public bool IsNeedReview()
        {
            return SettingValue != "0";
        }

        public static EnterpriseSettings Create(string investManagerCode, string settingValue, string companyId, string settingCode, string remark)
        {
            // The manager code is trimmed, so a null code throws here. SettingName is looked up by
            // settingCode in the mode dictionary, so the code must be one of its keys. CreateTime
            // and UpdateTime read local DateTime.Now separately.
            return new EnterpriseSettings
            {
                InvestManagerCode = investManagerCode.Trim(),
                CompanyId = companyId,
                SettingCode = settingCode,
                SettingName = EnterpriseSettingsEnum.GetModeDic()[settingCode],
                SettingValue = settingValue,
                Remark = remark,
                IsEnabled = 1,
                CreateTime = DateTime.Now,
                UpdateTime = DateTime.Now
            };
        }
    }
}
