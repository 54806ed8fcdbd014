/*
 * Defines institution certificate type codes "0" to "9" and "A", and a helper that formats a code
 * as "code-label" for display. The helper compares against literal strings rather than the
 * constants. The two must therefore be kept in step by hand when a code is added or changed.
 */
using System;

namespace ObvaRia.Business.Entity.Enums
{
    public class InstitutionCertificateEnum
    {
        /// <summary>
        /// 组织机构代码
        /// </summary>
        public const string OrganizationCodeCertificate = "0";
        /// <summary>
        /// 营业执照
        /// </summary>
        public const string BusinessLicense = "1";
        /// <summary>
        /// 行政机关
        /// </summary>
        public const string AdministrativeOrganization = "2";
        /// <summary>
        /// 社会团体
        /// </summary>
        public const string SocialOrganization = "3";
        /// <summary>
        /// 军队
        /// </summary>
        public const string Army = "4";
        /// <summary>
        /// 武警
        /// </summary>
        public const string ArmedPolice = "5";
        /// <summary>
        /// 下属机构（具有主管单位批文号）
        /// </summary>
        public const string SubordinateInstitution = "6";
        /// <summary>
        /// 基金会
        /// </summary>
        public const string Foundation = "7";
        /// <summary>
        /// 其它
        /// </summary>
        public const string Other = "8";
        /// <summary>
        /// 登记证书
        /// </summary>
        public const string CertificateOfRegistration = "9";
        /// <summary>
        /// 批文
        /// </summary>
        public const string ApprovalFile = "A";
    }

    public class InstitutionCertificateHelper
    {
        /// <summary>
        /// Example: "a" is upper-cased to "A" and yields "A-批文", while "B" matches no branch and is
        /// returned unchanged.
        /// </summary>
        public static string GetDisplayCertificateType(string certificateType)
        {
            string display = certificateType;
            // Null or empty input becomes "", so ToUpper is never called on null; since no branch
            // matches "", the original null or empty value is what gets returned.
            var code = string.IsNullOrEmpty(certificateType) ? "" : certificateType.ToUpper();
            if (code == "0")
            {
                display = "0-组织机构代码";
            }
            else if (code == "1")
            {
                display = "1-营业执照";
            }
            else if (code == "2")
            {
                display = "2-行政机关";
            }
            else if (code == "3")
            {
                display = "3-社会团体";
            }
            else if (code == "4")
            {
                display = "4-军队";
            }
            else if (code == "5")
            {
                display = "5-武警";
            }
            else if (code == "6")
            {
                display = "6-下属机构（具有主管单位批文号）";
            }
            else if (code == "7")
            {
                display = "7-基金会";
            }
            else if (code == "8")
            {
                display = "8-其它";
            }
            else if (code == "9")
            {
                display = "9-登记证书";
            }
            else if (code == "A")
            {
                display = "A-批文";
            }
            // Unmatched codes come back in their original case, e.g. "b" stays "b" rather than
            // "B".
            return display;
        }
    }
}
