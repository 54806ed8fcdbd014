/*
 * Describes one sub-account returned for a manager: its owner and account numbers, manager, names,
 * times, settings and state codes. Several members are integer codes whose meanings appear only in
 * their summaries. Nothing here checks that a value is one of the listed codes.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContract]
    public class Pfl_OrgSubAccountResp
    {
        [DataMember]
        public string DepositAccountNo { get; set; }
         [DataMember]
        public string ManagerId { get; set; }
          [DataMember]
        public string ManagerName { get; set; }
          [DataMember]
        public string MoniTradeId { get; set; }
          [DataMember]
        /// <summary>
        /// 转到子账户时间
        /// </summary>
        public string SwitchToSubTime
        {
            get;
            set;
        }
          [DataMember]
          /// <summary>
          /// 调整产品代码
          /// </summary>
          public string AdjustFundCode
          {
              get;
              set;
          }
          /// <summary>
          /// ManualReviewState is an int and ManualReviewField further down is a string. Both
          /// describe review settings and are filled independently.
          /// </summary>
          [DataMember]
          /// <summary>
          /// 业务申报是否开启开户审核
          /// </summary>
          public int ManualReviewState
          {
              get;
              set;
          }
          [DataMember]
          /// <summary>
          /// 最后销户时间
          /// </summary>
          public string LastCloseTime
          {
              get;
              set;
          }
          /// <summary>
          /// A new object has OpenState 0, which is outside the listed 1 to 3, so an unfilled value
          /// differs from every listed state.
          /// </summary>
          [DataMember]
          /// <summary>
          /// 组合开通状态,1:开通中,2:已开通,3:	已关闭
          /// </summary>
          public int OpenState
          {
              get;
              set;
          }
          /// <summary>
          /// SubAccountNoIdea and SubAccountNo both carry a sub-account number. They are separate
          /// members, and nothing keeps them equal.
          /// </summary>
          [DataMember]
          /// <summary>
          /// 子账户编号
          /// </summary>
          public string SubAccountNoIdea
          {
              get;
              set;
          }
          [DataMember]
          /// <summary>
          /// 账户定制属性,//(0:非定制；非0：定制)*0001:交易账户询价
          /// </summary>
          public string CustomizeProperty
          {
              get;
              set;
          }
          /// <summary>
          /// FollowedCustomerNo and FollowedSubAccountNo stay null unless the producer fills them.
          /// </summary>
          [DataMember]
          /// <summary>
          /// 被跟组合客户号
          /// </summary>
          public string FollowedCustomerNo
          {
              get;
              set;
          }
          [DataMember]
          /// <summary>
          /// 被跟组合子账户号
          /// </summary>
          public string FollowedSubAccountNo
          {
              get;
              set;
          }
          [DataMember]
          /// <summary>
          /// 资产属性,,*绝对收益,*相对收益
          /// </summary>
          public string Property
          {
              get;
              set;
          }
          [DataMember]
          /// <summary>
          /// 组合风格,,*指数型,*部分指数型,*非指数型,*自定义
          /// </summary>
          public string Style
          {
              get;
              set;
          }

          /// <summary>
          /// UpdateTime, CreateTime, LastCloseTime and SwitchToSubTime are all strings. Sorting
          /// them compares text, which matches time order only if every value uses one fixed-width
          /// format.
          /// </summary>
          [DataMember]
          /// <summary>
          /// 账户修改时间
          /// </summary>
          public string UpdateTime
          {
              get;
              set;
          }
          /// <summary>
          /// 账户创建时间
          /// </summary>
          /// 
          [DataMember]
        public string CreateTime
        {
            get;
            set;
        }

        /// <summary>
        /// 当前账户是否有效(0:无效; 1:有效)
        /// </summary>
        /// 
          [DataMember]
        public int IsEnabled
        {
            // A new object reads 0 here, which the summary maps to invalid, so an account counts
            // as invalid unless the producer sets 1.
            get;
            set;
        }

        /// <summary>
        /// 账户状态(1:转存开启;2:转存关闭;3:已销户;4:无效)
        /// 
        /// </summary>
        /// 
          [DataMember]
        public int State { get; set; }

        /// <summary>
        /// 网上理财账户昵称
        /// 
        /// </summary>
          [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// 别名备注
        /// 
        /// </summary>
          [DataMember]
        public string Alias { get; set; }

        /// <summary>
        /// 客户编号
        /// 
        /// </summary>
          [DataMember]
        public string CustomerNo { get; set; }

        /// <summary>
        /// 子账户编号
        /// 
        /// </summary>
          [DataMember]
        public string SubAccountNo { get; set; }
          [DataMember]
          /// <summary>
          /// 业务申报是否开启开户审核*1:业务申报持仓客户风格查看及目标组合配置
          /// </summary>
          public string ManualReviewField
          {
              get;
              set;
          }

          [DataMember]
        public int Type { get; set; }

          [DataMember]
        public int FollowFlag { get; set; }
    }
}
