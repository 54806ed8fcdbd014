/*
 * Holds the three strings RemeberHelper serializes. IsRemeber is computed from RemeberValue and
 * left out of the XML: "true" or "TRUE" gives true, while null, "" or "yes" give false.
 */
using System.Xml.Serialization;

namespace BrariNex.FormPage.Login
{
    /// <summary>
    /// 记住用户名和密码
    /// </summary>
    public class Remeber_UAndP
    {
        [XmlIgnore]
        public bool IsRemeber
        {
            get { return !string.IsNullOrEmpty(this.RemeberValue) && this.RemeberValue.ToUpper().Equals("TRUE"); }
        }
        /// <summary>
        /// 是否记住密码
        /// </summary>
        public string RemeberValue { get; set; }
        /// <summary>
        /// 账号 m_FixedUsers.NO
        /// </summary>
        public string U { get; set; }

        /// <summary>
        /// 密码 LoginUser.loginpassword
        /// </summary>

        public string P { get; set; }
    }
}
