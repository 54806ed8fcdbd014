/*
 * Data contract for one archive-system document tied to a fund. It holds a file key, the fund
 * code, a plain and an encrypted download address, a file name, a main-document flag, a remark, an
 * enabled flag, and creation and update times. The properties carry no logic or defaults beyond
 * what C# provides.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 档案系统资料
    /// </summary>
    [DataContract()]
    public class FundOverview
    {
        /// <summary>
        /// 文件主键
        /// </summary>
        [DataMember()]
        public string FileId
        {
            get;
            set;
        }
        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember()]
        public string FundCode
        {
            get;
            set;
        }
        /// <summary>
        /// 下载地址
        /// </summary>
        [DataMember()]
        public string Url
        {
            get;
            set;
        }
        /// <summary>
        /// 加密的下载地址
        /// </summary>
        [DataMember()]
        public string EncryptionUrl
        {
            // This is a separate string from Url. Nothing here derives one from the other, so a
            // caller that needs both must set both.
            get;
            set;
        }
        /// <summary>
        /// 文件名称
        /// </summary>
        [DataMember()]
        public string Name
        {
            get;
            set;
        }
        /// <summary>
        /// 是否为主文档
        /// </summary>
        [DataMember()]
        public bool IsMain
        {
            // Defaults to false. Nothing here limits a fund to a single main document.
            get;
            set;
        }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember()]
        public string Remark
        {
            get;
            set;
        }
        /// <summary>
        /// 是否启用
        /// </summary>
        [DataMember()]
        public bool IsEnabled
        {
            get;
            set;
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember()]
        public DateTime CreateTime
        {
            // An unset timestamp stays DateTime.MinValue.
            get;
            set;
        }
        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember()]
        public DateTime UpdateTime
        {
            get;
            set;
        }
    }     
}
