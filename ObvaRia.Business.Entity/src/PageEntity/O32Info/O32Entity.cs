/*
 * Holds the parsed content of an O32 file and the trade accounts that must be opened for it.
 * O32Entity groups the file's work day, its file record, its content rows and a
 * TradeOpenBusinAccount. TradeOpenBusinAccount builds its list through AddAccoutInfo, which merges
 * calls by transaction account and by TA institution code. NeedOpenBusinAccount is derived from
 * that list. O32FileInfoSearchCondition is a separate query object for listing uploaded files by
 * time window, name and page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity.O32Info
{
    /// <summary>
    /// o32文件内容
    /// </summary>
    [DataContract]
    [Serializable]
    public class O32Entity
    {
        /// <summary>
        /// DateTime is a value type, so this reads DateTime.MinValue when no day was supplied.
        /// </summary>
        [DataMember]
        public DateTime FileWorkDay { get; set; }

        /// <summary>
        /// 文件信息
        /// </summary>
        [DataMember]
        public O32FileInfo O32FileInfo { get; set; }

        /// <summary>
        /// Has no [DataMember], so it is worked out on each read and the data contract serializer
        /// does not write it.
        /// </summary>
        public decimal DealStatus
        {
            get
            {
                if (O32FileInfo != null)
                {
                    return O32FileInfo.DealStatus;
                }
                else
                {
                    // -1 marks that no file record is attached, which keeps it apart from any real
                    // status value read from O32FileInfo.
                    return -1;
                }
            }
        }

        /// <summary>
        /// o32文件内容
        /// </summary>
        [DataMember]
        public List<O32ContentInfo> O32DataList { get; set; }

        /// <summary>
        /// 开户文件信息
        /// </summary>
        [DataMember]
        public TradeOpenBusinAccount OpenBusinAccountInfo { get; set; }
    }

    /// <summary>
    /// 开户文件信息
    /// </summary>
    [DataContract]
    [Serializable]
    public class TradeOpenBusinAccount
    {
        /// <summary>
        /// True only when the list is non-null and has at least one entry, so a null list and an
        /// empty list both mean nothing to open.
        /// </summary>
        [DataMember]
        public bool NeedOpenBusinAccount
        {
            get
            {
                if (this.BusinAccountInfo == null || this.BusinAccountInfo.Count == 0)
                {
                    return false;
                }

                return true;
            }
            // Derived from BusinAccountInfo; the setter only lets the serializer read the member back.
            set { }
        }

        [DataMember]
        public List<BusinAccountInfo> BusinAccountInfo { get; set; }
        /// <summary>
        /// 构造
        /// </summary>
        public TradeOpenBusinAccount()
        {
            // The constructor gives callers a list to add to; the data contract serializer does
            // not run constructors, so deserialized instances hold whatever the payload supplied.
            BusinAccountInfo = new List<BusinAccountInfo>();
        }

        /// <summary>
        /// 添加业务账户信息
        /// </summary>
        /// <param name="accountApp"></param>
        /// <param name="taInfo"></param>
        public void AddAccoutInfo(BusinAccountApp accountApp, ObvaRia.Business.Entity.PageEntity.Account.TAAccountDetail taInfo)
        {
            // Guards the deserialized case where the list arrived null, so the lookup below does
            // not fail.
            if (this.BusinAccountInfo == null)
            {
                this.BusinAccountInfo = new List<BusinAccountInfo>();
            }

            // Matching is an ordinal string comparison on the transaction account ID, and two null
            // IDs count as equal.
            var accountInfo = this.BusinAccountInfo.Where(p => string.Equals(p.ProductApp.TransactionAccountID, accountApp.TransactionAccountID))
                .FirstOrDefault();

            if (accountInfo == null)
            {
                // The object initializer runs after the BusinAccountInfo constructor, so it
                // replaces the default ProductApp and list with the caller's account and a
                // one-item TA list.
                this.BusinAccountInfo.Add(new BusinAccountInfo
                {
                    ProductApp = accountApp,
                    TAAccountList = new List<ObvaRia.Business.Entity.PageEntity.Account.TAAccountDetail> { taInfo }
                });
            }
            else
            {
                // Example: calls for the same transaction account with TAInstCode "A", then "B",
                // then "A" again leave one entry holding two TA accounts, because the third call
                // matches and is not added.
                var count = accountInfo.TAAccountList.Any(p => string.Equals(p.TAInstCode, taInfo.TAInstCode));

                if (!count)
                {
                    accountInfo.TAAccountList.Add(taInfo);
                }
            }
        }
    }

    /// <summary>
    /// o32文件内容
    /// </summary>
    [DataContract]
    [Serializable]
    public class BusinAccountInfo
    {
        /// <summary>
        /// 交易账户
        /// </summary>
        [DataMember]
        public BusinAccountApp ProductApp { get; set; }

        /// <summary>
        /// 基金账户
        /// </summary>
        [DataMember]
        public List<ObvaRia.Business.Entity.PageEntity.Account.TAAccountDetail> TAAccountList { get; set; }

        /// <summary>
        /// Starts both members non-null so callers can read ProductApp and add to TAAccountList
        /// without null checks.
        /// </summary>
        public BusinAccountInfo()
        {
            ProductApp = new BusinAccountApp();
            TAAccountList = new List<Business.Entity.PageEntity.Account.TAAccountDetail>();
        }
    }

    /// <summary>
    /// o32文件上传查询记录
    /// </summary>
    [DataContract]
    [Serializable]
    public class O32FileInfoSearchCondition
    {
        /// <summary>
        /// 工作日查询全部文件 
        /// </summary>
        [DataMember]
        public bool ShowCurrentWorkDay { get; set; }
        /// <summary>
        /// Lower bound of the search window; it reads DateTime.MinValue when the caller leaves it
        /// unset.
        /// </summary>
        [DataMember]
        public DateTime StartTime { get; set; }
        /// <summary>
        /// Upper bound of the search window, with the same MinValue default as StartTime.
        /// </summary>
        [DataMember]
        public DateTime EndTime { get; set; }
        /// <summary>
        /// 文件名称
        /// </summary>
        [DataMember]
        public string FileName { get; set; }
        /// <summary>
        /// 分页信息
        /// </summary>
        [DataMember]
        public PagingEntity PagingInfo { get; set; }
    }
}
