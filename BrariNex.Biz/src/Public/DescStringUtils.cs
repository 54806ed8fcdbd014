/*
 * Turns code strings into display names for participant classification, fund state, fund type,
 * dividend method, currency and conversion status. Most lookups go through Find, which returns the
 * code itself when it is null or not in the table. Participant, currency and conversion tables are
 * built once in static fields. Fund type and dividend method tables come from Data_FundType and
 * Data_DividendMethod on every call, and fund state is delegated to
 * FundStatusEnum.GetFriendlyName.
 */
using System.Collections.Generic;
using System.Linq;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Enums;
using BrariNex.BusinessLogic.LogicCommon.Biz;

namespace BrariNex.Biz.Public
{
    /// <summary>
    /// 代码转显示文字（参与方分类、基金状态、基金类型、分红方式、币种、转换状态）
    /// 未知代码原样返回
    /// </summary>
    public class DescStringUtils
    {
        /// <summary>
        /// 参与方分类代码 → 名称，取自 ParticipantClassifyEnum 的常量名（“银行_投管”显示为“银行”）
        /// </summary>
        private static readonly Dictionary<string, string> _participantClassify = typeof(ParticipantClassifyEnum).GetFields()
            .Where(f => f.IsLiteral).ToDictionary(f => (string)f.GetRawConstantValue(), f => f.Name.Split('_')[0]);

        /// <summary>
        /// Keys are CurrencyTypeEnum constants; two constants with equal values would make Add
        /// throw while the type is being initialized.
        /// </summary>
        private static readonly Dictionary<string, string> _currencyType = new Dictionary<string, string>
        {
            { CurrencyTypeEnum.CNY, "人民币" }, { CurrencyTypeEnum.HKD, "港元" }, { CurrencyTypeEnum.USD, "美元" }, { CurrencyTypeEnum.EUR, "欧元" }
        };

        /// <summary>
        /// Keys are ConvertStatusEnum constants, so codes outside those four fall through Find
        /// unchanged.
        /// </summary>
        private static readonly Dictionary<string, string> _convertStatus = new Dictionary<string, string>
        {
            { ConvertStatusEnum.InAndOut, "可转入转出" }, { ConvertStatusEnum.OnlyIn, "只可转入" }, { ConvertStatusEnum.OnlyOut, "只可转出" }, { ConvertStatusEnum.None, "不可转换" }
        };

        public static string GetParticipantClassify(string participantClassify)
        {
            return Find(_participantClassify, participantClassify);
        }

        /// <summary>
        /// A null participant gives an empty string, not null.
        /// </summary>
        public static string GetParticipantClassifyName(Participant participant)
        {
            return participant == null ? string.Empty : GetParticipantClassify(participant.ParticipantClassify);
        }

        public static string GetFundState(string fundStatus)
        {
            return FundStatusEnum.GetFriendlyName(fundStatus);
        }

        public static string GetFundType(string fundType)
        {
            // The fund type table is fetched again on each call rather than cached.
            return Find(Data_FundType.GetData(), fundType);
        }

        public static string GetDefDividendMethod(string dividendMethod)
        {
            return Find(Data_DividendMethod.GetData(), dividendMethod);
        }

        public static string GetCurrencyType(string currencyType)
        {
            return Find(_currencyType, currencyType);
        }

        public static string GetConvertStatus(string convertStatus)
        {
            return Find(_convertStatus, convertStatus);
        }

        private static string Find(Dictionary<string, string> names, string code)
        {
            string name;
            // The null check is needed because TryGetValue throws on a null key. For example, a
            // null code returns null, and an unknown "X9" returns "X9".
            return code != null && names.TryGetValue(code, out name) ? name : code;
        }
    }
}
