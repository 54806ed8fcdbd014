/*
 * Holds the fields of the RECORD element that PaymentRequest nests under its PAYMENT root. Every
 * member is a string auto-property tagged with XmlElement, so XmlSerializer writes each one as a
 * child element under the given name and reads it back the same way. No value is parsed, checked
 * or formatted here, so amounts, rates and dates must already be text in the form the receiving
 * side expects. A property left null is left out of the output, while an empty string still
 * produces an empty element, and on reading an element absent from the input leaves its property
 * null.
 */
using System;
using System.Xml.Serialization;

namespace ObvaRia.Business.Entity.Ysstech
{
    /// <summary>
    /// XML生成字段转换(反转)
    /// </summary>
    [Serializable]
    public class PaymentRequest_Record
    {
        /// <summary>
        /// The ElementName string, not the property name, sets the tag written and matched; XML
        /// tags are case-sensitive, so the spelling must match the other side exactly.
        /// </summary>
        [XmlElement(ElementName = "TIMESTMP")]
        public string TIMESTMP
        {
            get;
            set;
        }
        /// <summary>
        /// Renaming a property changes nothing on the wire, but editing an ElementName changes what
        /// is both written and accepted on reading.
        /// </summary>
        [XmlElement(ElementName = "OUT_DEPT_ACCN")]
        public string OUT_DEPT_ACCN
        {
            get;
            set;
        }
        /// <summary>
        /// Characters such as &amp; and &lt; in a name are escaped by the serializer, so callers
        /// assign raw text here.
        /// </summary>
        [XmlElement(ElementName = "OUT_DEPT_ACCT_NAME")]
        public string OUT_DEPT_ACCT_NAME
        {
            get;
            set;
        }
        /// <summary>
        /// Nothing in this class ties the account, name and bank fields together; each is set and
        /// sent on its own.
        /// </summary>
        [XmlElement(ElementName = "OUT_ACNT_BANK")]
        public string OUT_ACNT_BANK
        {
            get;
            set;
        }
        /// <summary>
        /// Each ElementName must stay unique within the class; two members mapped to one tag make
        /// XmlSerializer fail when it builds its mapping.
        /// </summary>
        [XmlElement(ElementName = "PYMTPRT_PY_STM_NO")]
        public string PYMTPRT_PY_STM_NO
        {
            get;
            set;
        }
        /// <summary>
        /// Only public properties with both get and set take part in XmlSerializer; dropping a
        /// setter would silently remove the element.
        /// </summary>
        [XmlElement(ElementName = "PAYACC_NO2")]
        public string PAYACC_NO2
        {
            get;
            set;
        }
        /// <summary>
        /// 合并2013/12/31
        /// </summary>
        /// <remarks>
        /// PYMTPRT_PY_STM的节点已合并为该节点。
        /// </remarks>
        [XmlElement(ElementName = "PYMT_PARTY_DEPBNK_BIC_CODE")]
        public string PYMT_PARTY_DEPBNK_BIC_CODE
        {
            // The setter is needed on reading too, since deserialization assigns each matched
            // element's text through it.
            get;
            set;
        }
        /// <summary>
        /// The IN_ group mirrors the OUT_ group above; the class keeps no rule linking the two
        /// sides.
        /// </summary>
        [XmlElement(ElementName = "IN_DEPT_ACCN")]
        public string IN_DEPT_ACCN
        {
            get;
            set;
        }
        [XmlElement(ElementName = "IN_DEPT_ACCT_NAME")]
        public string IN_DEPT_ACCT_NAME
        {
            get;
            set;
        }
        [XmlElement(ElementName = "IN_ACNT_BANK")]
        public string IN_ACNT_BANK
        {
            get;
            set;
        }
        [XmlElement(ElementName = "IN_ACNT_ADDR")]
        public string IN_ACNT_ADDR
        {
            get;
            set;
        }
        [XmlElement(ElementName = "IN_ACNT_BANK_PSN")]
        public string IN_ACNT_BANK_PSN
        {
            get;
            set;
        }
        /// <summary>
        /// Codes are strings, so leading zeros survive; for example "0012" is written as 0012, not
        /// 12.
        /// </summary>
        [XmlElement(ElementName = "IN_ACNT_BANK_CODE")]
        public string IN_ACNT_BANK_CODE
        {
            get;
            set;
        }
        /// <summary>
        /// 合并2013/12/31
        /// </summary>
        /// <remarks>
        /// RECVPRT_STM的节点已合并为该节点。
        /// </remarks>
        [XmlElement(ElementName = "RECV_PARTY_DEPBNK_BIC_CODE")]
        public string RECV_PARTY_DEPBNK_BIC_CODE
        {
            // The class has only the implicit public parameterless constructor, which
            // XmlSerializer needs; adding a constructor with parameters would require declaring an
            // empty one as well.
            get;
            set;
        }
        /// <summary>
        /// TRADE_DATE is not a DateTime, so no date format is applied; a caller holding a DateTime
        /// must format it before assigning.
        /// </summary>
        [XmlElement(ElementName = "TRADE_DATE")]
        public string TRADE_DATE
        {
            get;
            set;
        }
        [XmlElement(ElementName = "REMARK")]
        public string REMARK
        {
            get;
            set;
        }
        [XmlElement(ElementName = "VOUCHER_DESC")]
        public string VOUCHER_DESC
        {
            get;
            set;
        }
        /// <summary>
        /// OPERATION_TYPE accepts any string; no set of allowed values is enforced in this class.
        /// </summary>
        [XmlElement(ElementName = "OPERATION_TYPE")]
        public string OPERATION_TYPE
        {
            get;
            set;
        }
        /// <summary>
        /// SEQ_NO also appears in PaymentResponse_Record, so a reply can carry a value under the
        /// same tag.
        /// </summary>
        [XmlElement(ElementName = "SEQ_NO")]
        public string SEQ_NO
        {
            get;
            set;
        }
        [XmlElement(ElementName = "INCOR_CODE")]
        public string INCOR_CODE
        {
            get;
            set;
        }
        [XmlElement(ElementName = "TRADE_NO")]
        public string TRADE_NO
        {
            get;
            set;
        }

        /// <summary>
        /// 增加参数
        /// </summary>
        /// <remarks>
        /// 2013/12/31
        /// </remarks>
        [XmlElement(ElementName = "OUT_ACNT_CUR")]
        public string OUT_ACNT_CUR
        {
            // OUT_ACNT_CUR and IN_ACNT_CUR are independent; nothing here requires the two
            // currencies to match or to differ.
            get;
            set;
        }

        /// <summary>
        /// 增加参数
        /// </summary>
        /// <remarks>
        /// 2013/12/31
        /// </remarks>
        [XmlElement(ElementName = "IN_ACNT_CUR")]
        public string IN_ACNT_CUR
        {
            get;
            set;
        }
        /// <summary>
        /// 增加参数
        /// </summary>
        /// <remarks>
        /// 2013/12/31
        /// </remarks>
        [XmlElement(ElementName = "PIC_CLOB")]
        public string PIC_CLOB
        {
            // Long content is written inline as the element's text; no length limit or encoding
            // step is applied here.
            get;
            set;
        }
        /// <summary>
        /// 增加参数
        /// </summary>
        /// <remarks>
        /// 2013/12/31
        /// </remarks>
        [XmlElement(ElementName = "PIC_NAME")]
        public string PIC_NAME
        {
            get;
            set;
        }


        /// <summary>
        /// 协定存款开始日期(协议开立)
        /// </summary>
        [XmlElement(ElementName = "DEPOSI_BEGIN_DATE")]
        public string DEPOSI_BEGIN_DATE
        {
            // The start and end dates are separate strings; no check here ensures the end follows
            // the start.
            get;
            set;
        }

        /// <summary>
        /// 协定存款截至日期(协议开立)
        /// </summary>
        [XmlElement(ElementName = "DEPOSI_END_DATE")]
        public string DEPOSI_END_DATE
        {
            get;
            set;
        }

        /// <summary>
        /// 协定存款月支用限额(合同)
        /// </summary>
        [XmlElement(ElementName = "IDEPOSI_LIMIT")]
        public string IDEPOSI_LIMIT
        {
            // IDEPOSI_LIMIT, DEPOSI_LIMIT_NUM, DEPOSI_LIMIT_DAY and DEPOSI_LIMIT at the end are
            // four distinct tags; setting one never fills another.
            get;
            set;
        }

        /// <summary>
        /// 浮动利率类型(合同)
        /// </summary>
        [XmlElement(ElementName = "RATE_TYPE")]
        public string RATE_TYPE
        {
            get;
            set;
        }

        /// <summary>
        /// 协定存款编号(合同)
        /// </summary>
        [XmlElement(ElementName = "DEPOSI_ID")]
        public string DEPOSI_ID
        {
            get;
            set;
        }

        /// <summary>
        /// 协定存款月支用限（变更）
        /// </summary>
        [XmlElement(ElementName = "DEPOSI_LIMIT_NUM")]
        public string DEPOSI_LIMIT_NUM
        {
            get;
            set;
        }

        /// <summary>
        /// 协定存款日支用限（变更）
        /// </summary>
        [XmlElement(ElementName = "DEPOSI_LIMIT_DAY")]
        public string DEPOSI_LIMIT_DAY
        {
            get;
            set;
        }

        /// <summary>
        /// 固定利率(新增)
        /// </summary>
        [XmlElement(ElementName = "INTEREST_RATE")]
        public string INTEREST_RATE
        {
            // Rates are text, so the string is sent exactly as given; "3.5" and "3.50" produce
            // different element content.
            get;
            set;
        }

        /// <summary>
        /// 上市地编码(新增)
        /// </summary>
        [XmlElement(ElementName = "LIST_PLC_CODE")]
        public string LIST_PLC_CODE
        {
            get;
            set;
        }

        /// <summary>
        /// 成交日期(新增)
        /// </summary>
        [XmlElement(ElementName = "TXN_DT")]
        public string TXN_DT
        {
            get;
            set;
        }

        /// <summary>
        /// 交割日期(新增)
        /// </summary>
        [XmlElement(ElementName = "DLV_DT")]
        public string DLV_DT
        {
            get;
            set;
        }

        /// <summary>
        /// 交割方式代码(新增)
        /// </summary>
        [XmlElement(ElementName = "DLV_TP_CODE")]
        public string DLV_TP_CODE
        {
            get;
            set;
        }

        /// <summary>
        /// 组合交易标识(新增)
        /// </summary>
        [XmlElement(ElementName = "GRP_TXN_ID")]
        public string GRP_TXN_ID
        {
            get;
            set;
        }

        /// <summary>
        /// 外汇交易对手名称(新增)
        /// </summary>
        [XmlElement(ElementName = "FRGNEXG_TXN_DEPT_NM")]
        public string FRGNEXG_TXN_DEPT_NM
        {
            get;
            set;
        }

        /// <summary>
        /// 目标货币代码(新增)
        /// </summary>
        [XmlElement(ElementName = "TRGT_CCYCD")]
        public string TRGT_CCYCD
        {
            get;
            set;
        }

        /// <summary>
        /// 交易理财产品成立日(认购)
        /// </summary>
        [XmlElement(ElementName = "VAL_DT")]
        public string VAL_DT
        {
            get;
            set;
        }

        /// <summary>
        /// 托管账号(新增)
        /// </summary>
        [XmlElement(ElementName = "ZD_TA_PRVS_ACC_NO")]
        public string ZD_TA_PRVS_ACC_NO
        {
            get;
            set;
        }

        /// <summary>
        /// 备注(新增)
        /// </summary>
        [XmlElement(ElementName = "RMRK_DSC")]
        public string RMRK_DSC
        {
            get;
            set;
        }

        /// <summary>
        /// 收款币种类型(新增)
        /// </summary>
        [XmlElement(ElementName = "PYMT_PARTY_CCY_CODE")]
        public string PYMT_PARTY_CCY_CODE
        {
            get;
            set;
        }

        /// <summary>
        /// 收、付款用途代码(新增)
        /// </summary>
        [XmlElement(ElementName = "PYMT_USE_DSC")]
        public string PYMT_USE_DSC
        {
            get;
            set;
        }

        /// <summary>
        /// 付款金额(新增)
        /// </summary>
        [XmlElement(ElementName = "PY_AMT")]
        public string PY_AMT
        {
            // Amounts pass through unrounded: assigning "1000.456" writes 1000.456, and any
            // rounding or thousands separators are left to the caller.
            get;
            set;
        }

        /// <summary>
        /// 收款金额(新增)
        /// </summary>
        [XmlElement(ElementName = "RCV_AMT")]
        public string RCV_AMT
        {
            get;
            set;
        }

        /// <summary>
        /// 成交汇率(新增)
        /// </summary>
        [XmlElement(ElementName = "EXG_RATE")]
        public string EXG_RATE
        {
            // EXG_RATE is likewise unparsed, and no arithmetic links it to PY_AMT and RCV_AMT in
            // this class.
            get;
            set;
        }

        /// <summary>
        /// 支付日期(新增)
        /// </summary>
        [XmlElement(ElementName = "PY_DT")]
        public string PY_DT
        {
            get;
            set;
        }

        /// <summary>
        /// 转入账户允许的最早时间(新增)
        /// </summary>
        [XmlElement(ElementName = "TOACCT_TM")]
        public string TOACCT_TM
        {
            get;
            set;
        }

        /// <summary>
        /// 费用收取开始日期(新增)
        /// </summary>
        [XmlElement(ElementName = "FEE_PRD_BEG_DT")]
        public string FEE_PRD_BEG_DT
        {
            // As with the deposit dates, FEE_PRD_BEG_DT and FEE_PRD_END_DT are not checked against
            // each other.
            get;
            set;
        }

        /// <summary>
        /// 费用收取结束日期(新增)
        /// </summary>
        [XmlElement(ElementName = "FEE_PRD_END_DT")]
        public string FEE_PRD_END_DT
        {
            get;
            set;
        }

        /// <summary>
        /// 交易场所代码(新增)
        /// </summary>
        [XmlElement(ElementName = "TRADE_SEAT_CODE")]
        public string TRADE_SEAT_CODE
        {
            get;
            set;
        }

        /// <summary>
        /// 债券代码(新增)
        /// </summary>
        [XmlElement(ElementName = "BOND_CODE")]
        public string BOND_CODE
        {
            get;
            set;
        }

        /// <summary>
        /// 债券名称(新增)
        /// </summary>
        [XmlElement(ElementName = "BOND_NAME")]
        public string BOND_NAME
        {
            get;
            set;
        }

        /// <summary>
        /// 科目号(新增)
        /// </summary>
        [XmlElement(ElementName = "ACCSET_NO")]
        public string ACCSET_NO
        {
            get;
            set;
        }

        /// <summary>
        /// 科目名称(新增)
        /// </summary>
        [XmlElement(ElementName = "ACCSET_NAME")]
        public string ACCSET_NAME
        {
            get;
            set;
        }

        /// <summary>
        /// 交易数量(新增)
        /// </summary>
        [XmlElement(ElementName = "SUB_AMT")]
        public string SUB_AMT
        {
            // SUB_AMT is a string too, so fractional or very large quantities pass through without
            // overflow or rounding.
            get;
            set;
        }


        /// <summary>
        /// 协定存款额度
        /// </summary>
        [XmlElement(ElementName = "DEPOSI_LIMIT")]
        public string DEPOSI_LIMIT
        {
            // Unknown elements in incoming XML are skipped by XmlSerializer rather than failing,
            // and a property added without XmlElement would still be written under its own name.
            get;
            set;
        }
    }
}
