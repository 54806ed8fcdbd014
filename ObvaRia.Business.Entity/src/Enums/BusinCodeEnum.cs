using System;

namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 业务类型代码
    /// </summary>
    public class BusinCodeEnum
    {
        /// <summary>
        /// 产品新登记
        /// </summary>
        public const string NewProduct = "C01";
        /// <summary>
        /// 产品信息变更
        /// </summary>
        public const string ChangeProduct = "B01";
        /// <summary>
        /// 产品销户
        /// </summary>
        public const string WriteOffProduct = "X01";

        /// <summary>
        /// 产品查询
        /// </summary>
        public const string SearchProduct = "CX1";

        /// <summary>
        /// 投资人账户新登记
        /// </summary>
        public const string NewAccount = "K01";
        /// <summary>
        /// 投资人账户全称简称变更
        /// </summary>
        public const string RegistAccount = "K02";
        /// <summary>
        /// 开通业务权限
        /// </summary>
        public const string AddAccount = "Z01";
        /// <summary>
        /// 投资人账户信息变更
        /// </summary>
        public const string ChangeAccount = "B02";
        /// <summary>
        /// 账户销户
        /// </summary>
        public const string WriteOffFundAccount = "X02";
        /// <summary>
        /// 基金账户导入
        /// </summary>
        public const string ImportExistFundAccount = "D01";
        /// <summary>
        /// 投资人账户查询
        /// </summary>
        public const string SearchAccountStatus = "CX2";

        /// <summary>
        /// 申购申请交易
        /// </summary>
        public const string TradeRg = "020";
        /// <summary>
        /// 申购交易确认
        /// </summary>
        public const string RgConfirm = "130";
        /// <summary>
        /// 认购申请交易
        /// </summary>
        public const string TradeSg = "022";
        /// <summary>
        /// 认购交易确认
        /// </summary>
        public const string SgConfirm = "122";

        /// <summary>
        /// 基金转换
        /// </summary>
        public const string FundChange = "136";

        /// <summary>
        /// 赎回
        /// </summary>
        public const string FundRedeem = "124";

        /// <summary>
        /// 基金分拆
        /// </summary>
        public const string FundRedeems = "142";

        /// <summary>
        /// 红利发放
        /// </summary>
        public const string FundDivident = "143";

        /// <summary>
        /// 拨其它系统进来
        /// </summary>
        public const string RelegationComeIn = "144";

        /// <summary>
        /// 拨其它系统出去
        /// </summary>
        public const string RelegationComeOut = "145";  

        /// <summary>
        /// 赎回转换申请交易
        /// </summary>
        public const string TradeDesg = "039";
        /// <summary>
        /// 赎回交易申请
        /// </summary>
        public const string TradeSh = "024";
        /// <summary>
        /// 转换交易申请
        /// </summary>
        public const string TradeFundChange = "036";
        /// <summary>
        /// 转托管交易申请
        /// </summary>
        public const string TradeZtg = "026";
        /// <summary>
        /// 中登转托管申请
        /// </summary>
        public const string TradeZtg1 = "0261";
        /// <summary>
        /// 银行转托管申请
        /// </summary>
        public const string TradeZtg2 = "0262";
        /// <summary>
        /// 修改分红方式交易
        /// </summary>
        public const string TradeChangeDivMethod = "029";
        /// <summary>
        /// 交易撤单
        /// </summary>
        public const string TradeRevoke = "099";

        /// <summary>
        /// 交易查询
        /// </summary>
        public const string SearchTrade = "CX3";

        #region T0、T1相关

        /// <summary>
        /// T0交易出款
        /// </summary>
        public const string T0Transfer = "336";
        /// <summary>
        /// T0交易退款
        /// </summary>
        public const string T0RefundRemittance = "936";
        /// <summary>
        /// T+直销代销出款
        /// </summary>
        public const string T1Transfer = "536";
        /// <summary>
        /// 收益调整
        /// </summary>
        public const string TradeAdjust = "811";
        /// <summary>
        /// T0出款查询
        /// </summary>
        public const string T0TransferSearch = "CT0";
        /// <summary>
        /// T1出款查询
        /// </summary>
        public const string T1TransferSearch = "CT1";

        #endregion

        #region JH系统相关

        /// <summary>
        /// JH销售商份额查询
        /// </summary>
        [Obsolete("1.6.5版本后不再使用")]
        public const string JHDistributeSearch = "JHS";
        /// <summary>
        /// JH系统交易
        /// </summary>
        [Obsolete("1.6.5版本后不再使用")]
        public const string JHDistributeTrade = "JHT";

        #endregion

        /// <summary>
        /// 机构客户注册
        /// </summary>
        public const string InstitutionRegistered = "JG1";
        /// <summary>
        /// 机构客户变更
        /// </summary>
        public const string InstitutionChange = "JG2";
        /// <summary>
        /// 机构客户注销
        /// </summary>
        public const string InstitutionCancel = "JG3";

        /// <summary>
        /// 划款指令审核
        /// </summary>
        public const string MoneyOrderAudit = "MOA";
        /// <summary>
        /// 划款指令导出
        /// </summary>
        public const string MoneyOrderExport = "MOE";

        /// <summary>
        /// 私募基金注册
        /// </summary>
        public const string PrivateFundAdd  = "PF1";
        /// <summary>
        /// 私募基金变更
        /// </summary>
        public const string PrivateFundUpd = "PF2";
        /// <summary>
        /// 私募基金注销
        /// </summary>
        public const string PrivateFundDel = "PF3";

        /// <summary>
        /// 电子合同新增
        /// </summary>
        public const string SignContractAdd = "SC1";
        /// <summary>
        /// 电子合同变更
        /// </summary>
        public const string SignContractUpd = "SC2";
        /// <summary>
        /// 电子合同注销
        /// </summary>
        public const string SignContractDel = "SC3";

        /// <summary>
        /// TG基金、账户及组合新增
        /// </summary>
        public const string TGE01 = "TE1";
        /// <summary>
        /// TG账户变更
        /// </summary>
        public const string TGC01 = "TC1";
        
        /// <summary>
        /// TG申购，认购确认
        /// </summary>
        public const string TG022 = "T22";
        /// <summary>
        /// TG赎回确认
        /// </summary>
        public const string TG024 = "T24";
        /// <summary>
        /// TG转换确认
        /// </summary>
        public const string TG026 = "T26";
        /// <summary>
        /// TG份额查询
        /// </summary>
        public const string TG099 = "T99";
        

        /// <summary>
        /// 清算交易模块-是否衍生模块的业务交易？
        /// </summary>
        /// <param name="businCode"></param>
        /// <returns></returns>
        public static Boolean IsDeDerivativeBusin(string businCode)
        {
            // Only the three codes tested below return true. Every other code returns false, null
            // included, since == on strings accepts null. For example, T0Transfer "336" is treated
            // as derivative, but its refund T0RefundRemittance "936" and TradeAdjust "811" are
            // not.
            Boolean isDerivative = false;
            
            // JHDistributeTrade is marked Obsolete but still counts here, so a stored "JHT" keeps
            // being treated as derivative. This test is the only place that decides the answer, so
            // any new derivative code has to be added to it. String == compares values, so codes
            // read from storage match even when they are not the same instance as these constants.
            // Not every code is three characters: TradeZtg1 "0261" and TradeZtg2 "0262" are four,
            // so any code taken to this test must keep its full length.
            if (businCode == T0Transfer || businCode == T1Transfer || businCode == JHDistributeTrade)
            {
                isDerivative = true;
            }
            return isDerivative;
        }
    }
}
