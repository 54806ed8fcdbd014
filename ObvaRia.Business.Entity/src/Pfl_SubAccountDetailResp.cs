using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 卖家详情返回对象
    /// </summary>
    [DataContract]
    public class Pfl_SubAccountDetailResp
    {
        /// <summary>
        /// Both collections are created here so a freshly built response never carries a null
        /// AuditProperty or RiskLabels. Callers can then add to RiskLabels or read AuditProperty
        /// without a null check. AuditingFields is not set here and stays null until something
        /// assigns it.
        /// </summary>
        public Pfl_SubAccountDetailResp()
        { 
            // An empty Pfl_AuditPropertyResult is created up front so the nested audit result
            // always exists, even when no audit data is filled in.
            this.AuditProperty = new Pfl_AuditPropertyResult();
            // An empty list rather than null, so a seller with no risk labels serialises as an
            // empty collection.
            this.RiskLabels = new List<Pfl_RiskLabel>();
        }

        #region 返回字段
        /// <summary>
        /// The seller's customer number. Together with SubAccountNo it identifies the sub-account
        /// this detail describes.
        /// </summary>
        [DataMember]
        public string CustomerNo { get; set; }

        /// <summary>
        /// 子账户号
        /// </summary>
        [DataMember]
        public string SubAccountNo { get; set; }

        /// <summary>
        /// 子账户名称
        /// </summary>
        [DataMember]
        public string SubAccountName { get; set; }

        /// <summary>
        /// 卖家姓名
        /// </summary>
        [DataMember]
        public string PassportName { get; set; }

        /// <summary>
        /// 子账户类型(0:自动策略 1:手工策略)
        /// </summary>
        [DataMember]
        public string SubAccountStyle { get; set; }

        /// <summary>
        /// 子账户属性（1:公开 2:私密 3:密码）
        /// </summary>
        [DataMember]
        public string SubAccountProperty { get; set; }

        /// <summary>
        /// 子账户条件属性（0:未授权 1:收益率 2:资产大小 3:收益率和资产大小）
        /// </summary>
        [DataMember]
        public string CustomizeProperty { get; set; }

        /// <summary>
        /// 投资目的
        /// </summary>
        [DataMember]
        public string SubAccountObjective { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 存活时长
        /// </summary>
        [DataMember]
        public int AccountExistTime { get; set; }

        /// <summary>
        /// 被模仿者
        /// </summary>
        [DataMember]
        public string FollowCustomerNo { get; set; }

        /// <summary>
        /// 被模仿者的子账户
        /// </summary>
        [DataMember]
        public string FollowSubAccountNo { get; set; }

        /// <summary>
        /// 交易状态
        /// </summary>
        [DataMember]
        public int State { get; set; }

        /// <summary>
        /// 开通状态 0：关闭状态 1：开通中 2：申请开通
        /// </summary>
        [DataMember]
        public int OpenFlag { get; set; }

        /// <summary>
        /// 最后一次申请开通统计时间
        /// </summary>
        [DataMember]
        public DateTime LastOpenTime { get; set; }

        /// <summary>
        /// 卖家证件号码
        /// </summary>
        [DataMember]
        public string PassportID { get; set; }

        /// <summary>
        /// 综合评分
        /// </summary>
        [DataMember]
        public int? CompositeScore { get; set; }

        /// <summary>
        /// 平均综合评分
        /// </summary>
        [DataMember]
        public int AvgCompositeScore { get; set; }

        /// <summary>
        /// 类型（1个人 2机构）
        /// </summary>
        [DataMember]
        public int Type { get; set; }

        /// <summary>
        /// 总收益
        /// </summary>
        [DataMember]
        public decimal? ProfitRate { get; set; }

        /// <summary>
        /// 收益开始日期
        /// </summary>
        [DataMember]
        public DateTime? CfmDate { get; set; }

        /// <summary>
        /// 单位净值
        /// </summary>
        [DataMember]
        public decimal? Nav { get; set; }

        /// <summary>
        /// 单位浮动盈亏
        /// </summary>
        public decimal? ProfitNL
        {
            // This value is computed on every read and has no setter, so it always follows the
            // current Nav; it is not sent (a member without a setter cannot be read back).
            get
            {
                // The subtracted baseline is a unit net value of 1.
                int n1 = 1;

                // Lifted decimal arithmetic: when Nav is null the result is null, not zero. For
                // example, Nav 1.2350 gives 0.2350 and Nav 0.9800 gives -0.0200.
                return Nav - (decimal)n1;

            }
        }

        /// <summary>
        /// 区间收益
        /// </summary>
        [DataMember]
        public decimal? IntervalRate { get; set; }


        /// <summary>
        /// 上一次综合评分
        /// </summary>
        [DataMember]
        public decimal? LastCompositeScore { get; set; }

        /// <summary>
        /// 上一次总收益
        /// </summary>
        [DataMember]
        public decimal? LastProfitRate { get; set; }

        /// <summary>
        /// 上一次收益开始日期
        /// </summary>
        [DataMember]
        public DateTime? LastCfmDate { get; set; }

        /// <summary>
        /// 上一次单位净值
        /// </summary>
        [DataMember]
        public decimal? LastNav { get; set; }

        /// <summary>
        /// 上一次区间收益
        /// </summary>
        [DataMember]
        public decimal? LastIntervalRate { get; set; }

        /// <summary>
        /// 评语
        /// </summary>
        [DataMember]
        public string Evaluation { get; set; }

        /// <summary>
        /// 跟买量
        /// </summary>
        [DataMember]
        public int FollowBuyCount { get; set; }

        /// <summary>
        /// 跟买人数
        /// </summary>
        [DataMember]
        public int FollowFans { get; set; }

        /// <summary>
        /// 子账户资产
        /// </summary>
        [DataMember]
        public decimal? SubAssert { get; set; }

        /// <summary>
        /// 是否经过人工审核（0：否 1：是）
        /// </summary>
        [DataMember]
        public int ManualReviewState { get; set; }

        /// <summary>
        /// 人工审核的字段
        /// </summary>
        [DataMember]
        public string ManualReviewField { get; set; }

        /// <summary>
        /// 当前用户是否可以开通投资人
        /// </summary>
        [DataMember]
        public bool IsCanOpen { get; set; }

        /// <summary>
        /// 当前用户不能开通原因
        /// </summary>
        [DataMember]
        public string ReasonOfCanNotOpen { get; set; }

        /// <summary>
        /// 回答审核结果
        /// </summary>
        [DataMember]
        public Pfl_AuditPropertyResult AuditProperty { get; set; }

        /// <summary>
        /// 未审核的问题
        /// </summary>
        [DataMember]
        public List<string> AuditingFields { get; set; }

        /// <summary>
        /// 是否以环比赛的形式参赛
        /// </summary>
        [DataMember]
        public bool IsInRace { get; set; }

        /// <summary>
        /// 赛事ID
        /// </summary>
        [DataMember]
        public string RaceId { get; set; }

        /// <summary>
        /// 赛事名称
        /// </summary>
        [DataMember]
        public string RaceName { get; set; }

        /// <summary>
        /// 投资人是否策略回答更改过
        /// </summary>
        [DataMember]
        public bool IsStyleChanged { get; set; }

        /// <summary>
        /// 高手类型
        /// </summary>
        [DataMember]
        public string VipType { get; set; }

        /// <summary>
        /// 高手模拟交易账号
        /// </summary>
        [DataMember]
        public string MoniTradeId { get; set; }

        /// <summary>
        /// 转为高手的日期
        /// </summary>
        [DataMember]
        public DateTime SwitchToSubTime { get; set; }

        /// <summary>
        /// 绑定的交易账户的份额转换协议对应的基金
        /// </summary>
        [DataMember]
        public string AdjustFundCode { get; set; }

        /// <summary>
        /// 风险标签
        /// </summary>
        [DataMember]
        public List<Pfl_RiskLabel> RiskLabels { get; set; }

        /// <summary>
        /// Lable提示
        /// </summary>
        [DataMember]
        public string ReminderLable { get; set; }

        /// <summary>
        /// 是否暂停服务（0：否；1：是）
        /// </summary>
        [DataMember]
        public int IsPrivacy { get; set; }

        /// <summary>
        /// 月度收益综合评分
        /// </summary>
        [DataMember]
        public decimal ?MCompositeScore { get; set; }
        /// <summary>
        /// 季度收益综合评分
        /// </summary>
        [DataMember]
        public decimal? QCompositeScore { get; set; }

        /// <summary>
        /// 周收益
        /// </summary>
        [DataMember]
        public decimal? WeekProfitRate { get; set; }

        /// <summary>
        /// 月收益
        /// </summary>
        [DataMember]
        public decimal? MonthProfitRate { get; set; }

        /// <summary>
        /// 季度收益
        /// </summary>
        [DataMember]
        public decimal? QuarterProfitRate { get; set; }

        /// <summary>
        /// 组合宝类型
        /// </summary>
        [DataMember]
        public string ZHBType { get; set; }
        /// <summary>
        /// 组合宝标签
        /// </summary>
        [DataMember]
        public string ZHBLabel { get; set; }

        /// <summary>
        /// 组合宝区间类型
        /// </summary>
        [DataMember]
        public int ZHBIntervalType { get; set; }

        /// <summary>
        /// 组合宝区间类型描述
        /// </summary>
        [DataMember]
        public string ZHBIntervalDesc { get; set; }

        /// <summary>
        /// 组合宝区间收益
        /// </summary>
        [DataMember]
        public decimal? ZHBIntervalRate { get; set; }

        /// <summary>
        /// 组合宝子账户类型（1：策略 2：高手）
        /// </summary>
        [DataMember]
        public string SubType { get; set; }

        /// <summary>
        /// 投资人是否同意小回报
        /// </summary>
        [DataMember]
        public bool FollowFlag { get; set; }

        /// <summary>
        /// 投资人子账户证券账号
        /// </summary>
        [DataMember]
        public string SubBankAccountNo { get; set; }
        /// <summary>
        /// 过户编码
        /// </summary>
        [DataMember]
        public string SubBankCardNo { get; set; }

        /// <summary>
        /// 挖财码
        /// </summary>
        [DataMember]
        public string TJCode { get; set; }
        #endregion
    }
}
