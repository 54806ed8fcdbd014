/*
 * Holds the message sending mode configured for one manager code within a company.
 * CreateMessageMode is the validated way to build one: it checks the mode against
 * MessageModeTypeEnum.IsValid, marks the record enabled and leaves both timestamps at their
 * defaults. SetMessageModeType changes the mode on an existing instance with its own check, which
 * rejects only the value 3 and does not consult the enum.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using ObvaRia.Business.Entity.Enums;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 消息模式实体类
    /// </summary>
    [DataContract]
    [Serializable]
    public class MessageMode
    {
        /// <summary>
        /// 外部交往方代码
        /// </summary>
        [DataMember]
        public string InvestManagerCode { get; set; }

        /// <summary>
        /// 消息发送模式
        /// </summary>
        [DataMember]
        public int MessageModeType { get; set; }

        /// <summary>
        /// 模式是否可用
        /// </summary>
        [DataMember]
        public int IsEnabled { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 更新日期
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 归属公司ID
        /// </summary>
        [DataMember]
        public string CompanyId { get; set; }

        /// <summary>
        /// 设置MessageModeType
        /// </summary>
        /// <param name="messageModeType"></param>
        public void SetMessageModeType(int messageModeType)
        { 
            // Example traces: 0 is stored, 3 throws, and 5 falls through to the final branch and
            // is stored without further checks.
            if (messageModeType == 0)
            {
                MessageModeType = messageModeType;
            }
            else if (messageModeType == 3)
            {
                // The throw happens before any assignment, so MessageModeType keeps its earlier
                // value when 3 is rejected.
                throw new Exception("不支持的消息模式");
            }
            else
            {
                MessageModeType = messageModeType;
            }
        }

        /// <summary>
        /// 工厂方法
        /// </summary>
        /// <param name="investManagerCode"></param>
        /// <param name="companyId"></param>
        /// <param name="messageModeType">默认为0</param>
        /// <returns></returns>
        public static MessageMode CreateMessageMode(string investManagerCode, string companyId, int messageModeType = 0)
        {
            // Validation runs before construction, so a rejected mode type raises an exception and
            // no instance is returned.
            ValidateModeType(messageModeType);

            // Only these four members are set. CreateTime and UpdateTime stay DateTime.MinValue
            // until someone assigns them.
            return new MessageMode()
            {
                MessageModeType = messageModeType,
                IsEnabled = 1,
                InvestManagerCode = investManagerCode,
                CompanyId = companyId
            };
        }

        #region 参数验证
        /// <summary>
        /// 验证参数
        /// </summary>
        static void ValidateModeType(int messageModeType)
        {
            if (string.IsNullOrEmpty(messageModeType.ToString()))
            {
                throw new Exception("参数不能为空");
            }
            // Whether a given value passes here depends only on MessageModeTypeEnum.IsValid. That
            // is a separate rule from the check in SetMessageModeType, so the two paths can
            // disagree about which values are allowed.
            if (!MessageModeTypeEnum.IsValid(messageModeType))
            {
                throw new Exception("消息发送模式 输入错误,不符合要求");
            }
        }
        #endregion
    }
}
