/*
 * Parses an UpgradeList.xml manifest into a version string, release notes and a file list, and
 * compares versions. The same format serves both the server copy and the installed copy, so Load
 * reads either one. UpgradeFile holds one listed entry, and its Name is the relative path that the
 * upgrader uses for both the download URL and the local path.
 */
using System;
using System.Linq;
using System.Xml.Linq;

namespace Em.AutoUpdateCommon
{
    /// <summary>
    /// 升级清单（服务器上的 UpgradeList.xml；升级完成后也保存在安装目录下，记录已安装的版本）：
    /// &lt;UpgradeList Version="1.1.0"&gt;&lt;UpdateContent&gt;更新内容&lt;/UpdateContent&gt;&lt;File Name="a/b.dll" Size="123" MD5="..." /&gt;&lt;/UpgradeList&gt;
    /// </summary>
    public class ServerFile
    {
        /// <summary>
        /// 版本号
        /// </summary>
        public string Version { get; private set; }

        /// <summary>
        /// 更新内容
        /// </summary>
        public string UpdateContent { get; private set; }

        /// <summary>
        /// 文件列表
        /// </summary>
        public UpgradeFile[] Files { get; private set; }

        /// <summary>
        /// 读取升级清单文件
        /// </summary>
        public static ServerFile Load(string fileName)
        {
            // XDocument.Load throws on a missing file or malformed XML; a missing Version
            // attribute or UpdateContent element becomes null through the explicit casts.
            XElement root = XDocument.Load(fileName).Root;
            return new ServerFile
            {
                Version = (string)root.Attribute("Version"),
                UpdateContent = (string)root.Element("UpdateContent"),
                Files = root.Elements("File").Select(item => new UpgradeFile
                {
                    Name = (string)item.Attribute("Name"),
                    Size = (long?)item.Attribute("Size") ?? 0,
                    MD5 = (string)item.Attribute("MD5")
                }).ToArray()
            };
        }

        /// <summary>
        /// 本清单的版本是否比指定版本新（不是 x.y.z 形式的版本号时，不同即视为新）
        /// </summary>
        public bool IsNewerThan(string version)
        {
            Version server, local;
            // System.Version is written out in full because the Version property hides the type
            // name inside this class; parsed values compare numerically, so 1.10.0 is newer than
            // 1.9.0.
            if (System.Version.TryParse(Version, out server) && System.Version.TryParse(version, out local))
            {
                return server > local;
            }
            // If either side fails to parse, any textual difference counts as newer, even when the
            // server's string is logically older; equal strings give false.
            return !string.Equals(Version, version, StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>
    /// 升级清单中的一个文件
    /// </summary>
    public class UpgradeFile
    {
        /// <summary>
        /// 相对安装目录的路径，以 / 分隔
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 文件大小（字节）
        /// </summary>
        public long Size { get; set; }

        /// <summary>
        /// 文件的MD5
        /// </summary>
        public string MD5 { get; set; }
    }
}
