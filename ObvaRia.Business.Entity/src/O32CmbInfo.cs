using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ObvaRia.Business.Entity.PageEntity.O32Info;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 招行o32文件交易response
    /// </summary>
    [DataContract]
    public class CmbContentInfo : O32ContentInfo
    {
        /// <summary>
        /// 是否需要提交29应用，用于直销注册的时候
        /// </summary>
        public bool IsSubmit29App
        {
            // It has no DataMember, so with DataContract serialization it is dropped and reads
            // false after deserializing.
            get;
            set;
        }
    }

    /// <summary>
    /// Groups a file header, its rows and an account-opening model.
    /// </summary>
    [DataContract]
    public class CmbContentResponse
    {
        /// <summary>
        /// Creating the nested objects avoids null checks for callers that build a response
        /// locally. A deserializer for DataContract does not run this constructor, so deserialized
        /// instances may still hold nulls.
        /// </summary>
        public CmbContentResponse()
        {
            this.CmbFileInfo = new CmbFileInfo();
            this.CmbContents = new List<CmbContentInfo>();
            this.OpenBusinAccount = new TradeOpenBusinAccount();
        }
        /// <summary>
        /// 文件传输日期
        /// </summary>
        [DataMember]
        public DateTime TransactionDate
        {
            get;
            set;
        }
        /// <summary>
        /// Cmb文件头
        /// </summary>
        [DataMember]
        public CmbFileInfo CmbFileInfo
        {
            get;
            set;
        }

        /// <summary>
        /// File content rows. The list is empty, not null, only on locally constructed instances.
        /// </summary>
        [DataMember]
        public List<CmbContentInfo> CmbContents
        {
            get;
            set;
        }
        /// <summary>
        /// 开户模型实例
        /// </summary>
        [DataMember]
        public TradeOpenBusinAccount OpenBusinAccount
        {
            get;
            set;
        }
        /// <summary>
        /// 获取业务状态
        /// </summary>
        [DataMember]
        public decimal DealStatus
        {
            // The setter ignores its value, so the serializer can emit it but not restore it, and it
            // is always recomputed from CmbFileInfo.
            get
            {
                if (this.CmbFileInfo != null)
                {
                    return this.CmbFileInfo.DealStatus;
                }
                // -1 marks that there is no header, as distinct from any status the header
                // carries.
                return -1;
            }
            private set
            {
            }
        }
    }

    /// <summary>
    /// 招行o32文件文件头交易
    /// </summary>
    [DataContract]
    public class CmbFileInfo : O32FileInfo
    {
       
    }
}
