/*
 * Data contract that returns an export result: a message for the user, a file name and the
 * compressed file content as a byte array. The constructor presets both strings to empty.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 数据交互结果
    /// </summary>
    [DataContract]
    [Serializable]
    public class TradeEntExport
    {
        /// <summary>
        /// 查询结果
        /// </summary>
        [DataMember()]
        public string FriendlyMessage
        {
            get;
            set;
        }
        /// <summary>
        /// 文件名
        /// </summary>
        [DataMember()]
        public string FileName
        {
            get;
            set;
        }
        /// <summary>
        /// 压缩后的文件
        /// </summary>
        [DataMember()]
        public byte[] Bytes
        {
            get;
            set;
        }
        /// <summary>
        /// Sets both strings to "" so that a reader of a new instance does not get null for them.
        /// Bytes is left null until a caller assigns the file content.
        /// </summary>
        public TradeEntExport()
        {
            this.FriendlyMessage = "";
            this.FileName = "";
        }
    }     
}
