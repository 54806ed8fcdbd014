/*
 * Defines personal ID-document type codes "0" to "9" and "A" to "C", with two converters.
 * GetCertificateTypeName turns a code into a display name through a lookup table and returns the
 * input unchanged when the code is not in the table. GetOBDEVANCertificateTypeByBELVOMEX re-maps a
 * code into a second code set and sends anything it does not list to "7". Neither converter keeps
 * state between calls.
 */
using System.Collections.Generic;

namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 证件类型枚举
    /// </summary>
    public class IndividualCertificateEnum
    {
        /// <summary>
        /// 身份证
        /// </summary>
        public const string IdentityCard = "0";
        /// <summary>
        /// 中国护照
        /// </summary>
        public const string Passport = "1";
        /// <summary>
        /// 军官证
        /// </summary>
        public const string CertificateOfOfficers = "2";
        /// <summary>
        /// 士兵证
        /// </summary>
        public const string Soldiers = "3";
        /// <summary>
        /// 港澳居住证
        /// </summary>
        public const string HomeReturnPermit = "4";
        /// <summary>
        /// 户口本
        /// </summary>
        public const string RegisteredPermanentResidence = "5";
        /// <summary>
        /// 外国护照
        /// </summary>
        public const string ForeignPassport = "6";
        /// <summary>
        /// 其它
        /// </summary>
        public const string Other = "7";
        /// <summary>
        /// 文职证件
        /// </summary>
        public const string CivilianCard = "8";
        /// <summary>
        /// 警官证
        /// </summary>
        public const string OfficersCard = "9";
        /// <summary>
        /// 台胞证
        /// </summary>
        public const string TaiwanCompatriotsCertificate = "A";
        /// <summary>
        /// 外国人永久居留证
        /// </summary>
        public const string ForeignerPermanentResidenceCertificate = "B";

        
        /// <summary>
        /// 港澳台居民居住证
        /// </summary>
        public const string HKMOTWCard = "C";

        

        /// <summary>
        /// 获取证件类型描述
        /// </summary>
        /// <param name="certType"></param>
        /// <returns></returns>
        public static string GetCertificateTypeName(string certType)
        {
            // The table is rebuilt on every call; its keys are this class's own constants, all
            // thirteen distinct, so none of the Add calls can hit a duplicate key.
            Dictionary<string, string> c = new Dictionary<string, string>();
            c.Add(IdentityCard, "身份证");
            c.Add(CertificateOfOfficers, "军官证");
            c.Add(CivilianCard, "文职证");
            c.Add(HKMOTWCard, "港澳台居民居住证");
            c.Add(ForeignerPermanentResidenceCertificate, "外国人永久居留证");
            c.Add(ForeignPassport, "外国护照");
            c.Add(HomeReturnPermit, "港澳居民来往内地通行证");
            c.Add(OfficersCard, "警官证");
            c.Add(Passport, "护照");
            c.Add(RegisteredPermanentResidence, "户口本");
            c.Add(Soldiers, "士兵证");
            c.Add(TaiwanCompatriotsCertificate, "台胞证");
            c.Add(Other, "其它");

            string k = certType;
            // A null certType makes TryGetValue throw ArgumentNullException. An unknown code such
            // as "Z" is returned as given, because the failed lookup sets k to null and the next
            // line restores it.
            if (!c.TryGetValue(certType, out k))
            {
                k = certType;
            }
            return k;
        }

        
        /// <summary>
        /// 转换为天天基金的证件类型
        /// </summary>
        /// <param name="certType"></param>
        public static string GetOBDEVANCertificateTypeByBELVOMEX(string certType)
        {
            string k = "7";
            switch (certType)
            {
                case IdentityCard:
                    k = "0";
                    break;
                case Passport:
                    k = "1";
                    break;
                case CertificateOfOfficers:
                    k = "2";
                    break;
                case Soldiers:
                    k = "3";
                    break;
                case HomeReturnPermit:
                    k = "4";
                    break;
                // Most codes keep their digit ("0" to "4", "7", "9"), but "5" becomes "6" here, so
                // the output is not always equal to the input.
                case RegisteredPermanentResidence:
                    k = "6";
                    break;
                case Other:
                    k = "7";
                    break;
                case OfficersCard:
                    k = "9";
                    break;
                // "B" maps to the two-character "12", so callers cannot assume a one-character
                // result.
                case ForeignerPermanentResidenceCertificate:
                    k = "12";
                    break;
                // CivilianCard ("8"), ForeignPassport ("6"), TaiwanCompatriotsCertificate ("A"),
                // HKMOTWCard ("C") and null all end up as "7", the same value as Other.
                default:
                    k = "7";
                    break;

            }

            return k;

        }
    }
}
