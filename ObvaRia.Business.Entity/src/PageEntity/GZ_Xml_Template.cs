/*
 * Describes an XML export configuration and the paths it resolves at run time. XmlSerializer maps
 * the "root" element to GZ_Xml_Template, repeated "Org" children to GZ_Org_Template, their "Ver"
 * children to GZ_Ver_Template, and then "File" and "SqlContent" below those, with scalar settings
 * read from attributes. Members marked XmlIgnore are not read from XML and are filled by the Set
 * methods. A caller must therefore call SetExportDirByOrg, SetExportDirByTemplate and SetFullPath
 * before reading the matching paths, Content or IsValid.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// 文件输出集合
    /// </summary>
    [XmlRoot("root")]
    public class GZ_Xml_Template
    {
        /// <summary>
        /// Sql文件模板路径
        /// </summary>
        [XmlAttribute]
        public string SQLTemplateDir { get; set; }
        /// <summary>
        /// 导出路径
        /// </summary>
        [XmlAttribute]
        public string ExportDir { get; set; }
        /// <summary>
        /// 是否严格校验（如果是严格校验。就过滤只有account_id mr_account_id 的表）
        /// </summary>
        [XmlAttribute]
        public string IsStrict { get; set; }
        [XmlElement(ElementName = "Org")]
        public List<GZ_Org_Template> OrgTemplates { get; set; }

        /// <summary>
        /// Creating the list here means a document with no "Org" elements still yields an empty
        /// list rather than null.
        /// </summary>
        public GZ_Xml_Template()
        {
            OrgTemplates = new List<GZ_Org_Template>();
        }
    }

    /// <summary>
    /// 机构模板
    /// </summary>
    public class GZ_Org_Template
    {
        /// <summary>
        /// 公司Id
        /// </summary>
        [XmlAttribute]
        public string CompanyId { get; set; }
        /// <summary>
        /// 使用产品代码权限
        /// </summary>
        [XmlAttribute]
        public string UseProductPrivilage { get; set; }
        [XmlElement(ElementName = "Ver")]
        public List<GZ_Ver_Template> Ver_Templates { get; set; }

        public GZ_Org_Template()
        {
            Ver_Templates = new List<GZ_Ver_Template>();
        }
    }

    /// <summary>
    /// 版本模板
    /// </summary>
    public class GZ_Ver_Template
    {
        /// <summary>
        /// 标识
        /// </summary>
        [XmlAttribute]
        public string Id { get; set; }
        /// <summary>
        /// 公司Id
        /// </summary>
        [XmlIgnore]
        public string CompanyId { get; set; }
        [XmlElement(ElementName = "File")]
        public List<GZ_File_Template> File_Templates { get; set; }
        /// <summary>
        /// 是否压缩
        /// </summary>
        [XmlAttribute]
        public string IsCompression { get; set; }
        /// <summary>
        /// 导出路径（相对Org）
        /// </summary>
        [XmlIgnore]
        public string ExportDirByOrg { get; private set; }
        /// <summary>
        /// 导出路径（相对Ver）
        /// </summary>
        [XmlIgnore]
        public string ExportDirByTemplate { get; private set; }
        /// <summary>
        /// 压缩文件路径
        /// </summary>
        [XmlAttribute]
        public string ZipDirFormat { get; set; }
        /// <summary>
        /// 压缩文件路径
        /// </summary>
        [XmlIgnore]
        public string ZipFilePath
        {
            // Recomputed on every read from DateTime.Today, so two reads on either side of
            // midnight give different paths.
            get
            {
                if (!string.IsNullOrWhiteSpace(this.ZipDirFormat))
                {
                    // ZipDirFormat is a composite format whose {0} receives today's date as eight
                    // digits, yyyyMMdd; a placeholder index above 0 makes string.Format throw
                    // FormatException.
                    return string.Format(this.ZipDirFormat, DateTime.Today.ToString("yyyyMMdd"));
                }
                else
                {
                    // Without ZipDirFormat the path is relative, DealData\ followed by the date
                    // and _O32Deal.zip, so it resolves against the process's current directory.
                    return string.Format(@"DealData\{0}_O32Deal.zip", DateTime.Today.ToString("yyyyMMdd"));
                }
            }
        }
        /// <summary>
        /// 设置相对Org路径
        /// </summary>
        public void SetExportDirByOrg(string baseDir, string companyId)
        {
            ExportDirByOrg = System.IO.Path.Combine(baseDir, companyId);

            // Directory.CreateDirectory also creates any missing parent folders, and the Exists
            // check makes repeat calls do nothing.
            if (!System.IO.Directory.Exists(ExportDirByOrg))
            {
                System.IO.Directory.CreateDirectory(ExportDirByOrg);
            }
        }
        /// <summary>
        /// 设置相对Ver路径
        /// </summary>
        public void SetExportDirByTemplate(string baseDir, string companyId, string ver)
        {
            // Gives baseDir\companyId\ver, one folder deeper than SetExportDirByOrg produces for
            // the same baseDir and company.
            ExportDirByTemplate = System.IO.Path.Combine(baseDir, companyId, ver);

            if (!System.IO.Directory.Exists(ExportDirByTemplate))
            {
                System.IO.Directory.CreateDirectory(ExportDirByTemplate);
            }
        }

        public GZ_Ver_Template()
        {
            File_Templates = new List<GZ_File_Template>();
        }
    }

    public class GZ_File_Template
    {
        /// <summary>
        /// 文件格式
        /// </summary>
        [XmlAttribute]
        public string FileFormat { get; set; }
        [XmlElement(ElementName = "SqlContent")]
        public List<SqlContent> Contents { get; set; }
    }

    public class SqlContent
    {
        /// <summary>
        ///相对路径
        /// </summary>
        [XmlAttribute]
        public string FilePath { get; set; }
        /// <summary>
        /// 设置绝对路径
        /// </summary>
        public void SetFullPath(string baseDir)
        {
            // FilePath is taken relative to baseDir; if FilePath is already rooted, Path.Combine
            // returns it unchanged and baseDir is dropped.
            FullPath = System.IO.Path.Combine(baseDir, FilePath);
        }
        /// <summary>
        /// 完整路径
        /// </summary>
        [XmlIgnore]
        public string FullPath { get; private set; }
        /// <summary>
        /// 内容
        /// </summary>
        [XmlIgnore]
        public string Content
        {
            get
            {
                string _tempContent = string.Empty;

                System.Text.RegularExpressions.Regex _regex = new System.Text.RegularExpressions.Regex(@"[*.sql|*.txt]");

                // The file is read only after SetFullPath has set a non-blank path that matches
                // the pattern; otherwise the empty string above is returned.
                if (!string.IsNullOrWhiteSpace(this.FullPath) && _regex.IsMatch(this.FullPath))
                {
                    // The file is reopened and read in full on every access and nothing is cached;
                    // File.OpenText throws if the file does not exist, so IsValid can be checked
                    // first.
                    using (System.IO.StreamReader objReader = System.IO.File.OpenText(this.FullPath))
                    {
                        _tempContent = objReader.ReadToEnd();
                    }
                }

                return _tempContent;
            }
        }
        /// <summary>
        /// 是否有效
        /// </summary>
        public bool IsValid
        {
            get
            {
                // File.Exists returns false for a null path, so this stays false until SetFullPath
                // has been called.
                return System.IO.File.Exists(this.FullPath);
            }
        }
    }

    /// <summary>
    /// 导出用户对账单请求类
    /// </summary>
    public class GZ_UserReq
    {
        /// <summary>
        /// 公司Id
        /// </summary>
        public string CompanyId { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime BeginDate { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndDate { get; set; }
        /// <summary>
        /// 用户号
        /// </summary>
        public string UserNO { get; set; }
    }
}
