/*
 * Runs an upgrade through calls on one instance, made in order: Connect checks the server
 * configured under UpgradeServerUrl, and GetUpdateInfoSync downloads the server's UpgradeList.xml
 * into a temp folder and decides which files differ. DownloadFiles then fetches those files into
 * the temp folder and checks their MD5, and ReplaceFiles copies them into the install folder.
 * TempPath, InstallPath, ServerFile and UpgradeFileList are set by GetUpdateInfoSync and read by
 * the last two calls, so calling those first throws. The install folder is the parent of the temp
 * folder.
 */
using Em.AutoUpdateCommon.Utility;
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;

namespace Em.AutoUpdateCommon
{
    /// <summary>
    /// 自动升级：连接升级服务器，取升级清单与已安装的版本比较，下载有变化的文件到临时目录，校验MD5后替换安装目录下的文件
    /// </summary>
    public class AutoUpgrader
    {
        /// <summary>
        /// 升级清单文件名（服务器上与安装目录下同名）
        /// </summary>
        public const string UpgradeListFileName = "UpgradeList.xml";

        /// <summary>
        /// 配置文件中升级服务器地址的键
        /// </summary>
        public const string ServerUrlKey = "UpgradeServerUrl";

        /// <summary>
        /// 升级服务器地址（以 / 结尾）
        /// </summary>
        public string ServerUrl { get; private set; }

        /// <summary>
        /// 安装目录（临时目录的上级目录）
        /// </summary>
        public string InstallPath { get; private set; }

        /// <summary>
        /// 下载用的临时目录
        /// </summary>
        public string TempPath { get; private set; }

        /// <summary>
        /// 服务器上的升级清单
        /// </summary>
        public ServerFile ServerFile { get; private set; }

        /// <summary>
        /// 需要升级的文件
        /// </summary>
        public UpgradeFile[] UpgradeFileList { get; private set; }

        public AutoUpgrader()
        {
            // A missing key leaves ServerUrl null, which Connect reports; a slash is appended so
            // that ServerUrl plus a file name forms one URL.
            ServerUrl = ConfigurationManager.AppSettings[ServerUrlKey];
            if (!string.IsNullOrWhiteSpace(ServerUrl) && !ServerUrl.EndsWith("/"))
                ServerUrl += "/";
        }

        /// <summary>
        /// 连接升级服务器（能取到升级清单即为连通）
        /// </summary>
        public bool Connect()
        {
            if (string.IsNullOrWhiteSpace(ServerUrl))
            {
                CommonUtils.LogLine("【连接】未配置升级服务器地址：{0}", ServerUrlKey);
                return false;
            }
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(ServerUrl + UpgradeListFileName);
                // The timeout is 10 seconds. A timeout, name lookup failure or error HTTP status
                // raises WebException, which is reported as not connected.
                request.Timeout = 10000;
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    // Only the status is checked; the list body is not read here, and disposing
                    // the response releases the connection.
                    return response.StatusCode == HttpStatusCode.OK;
                }
            }
            catch (WebException ex)
            {
                CommonUtils.LogLine("【连接】无法连接升级服务器：{0}", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 同步获取升级信息：升级清单下载到临时目录，与安装目录下记录的版本比较；有新版本时，
        /// 安装目录下不存在或MD5不同的文件即为需要升级的文件
        /// </summary>
        /// <param name="tempPath">临时目录，其上级目录为安装目录</param>
        public void GetUpdateInfoSync(string tempPath)
        {
            TempPath = Path.GetFullPath(tempPath);
            // Trimming a trailing separator matters: for C:\app\Upgrade_Temp\ GetDirectoryName
            // would return the temp folder itself instead of C:\app.
            InstallPath = Path.GetDirectoryName(TempPath.TrimEnd(Path.DirectorySeparatorChar));
            // CreateDirectory does nothing if the folder already exists, so files left from an
            // earlier run stay until downloads overwrite them.
            Directory.CreateDirectory(TempPath);

            string listFile = Path.Combine(TempPath, UpgradeListFileName);
            Download(UpgradeListFileName, listFile);
            ServerFile = ServerFile.Load(listFile);

            string localListFile = Path.Combine(InstallPath, UpgradeListFileName);
            // With no local UpgradeList.xml, nothing is recorded as installed, so localVersion
            // stays null and every listed file is compared.
            string localVersion = File.Exists(localListFile) ? ServerFile.Load(localListFile).Version : null;
            // The list is empty only when a local version exists and the server's is not newer.
            // For example, server 1.2.0 against local 1.2.0 gives no files, while server 1.3.0
            // gives the files whose MD5 differs.
            if (localVersion != null && !ServerFile.IsNewerThan(localVersion))
            {
                UpgradeFileList = new UpgradeFile[0];
            }
            else
            {
                // Even with a newer version, files that already match by MD5 are skipped, so a new
                // version whose files are all in place gives an empty list.
                UpgradeFileList = ServerFile.Files.Where(IsChanged).ToArray();
            }
            CommonUtils.LogLine("【检查】{0}", string.Format("服务器版本 {0}，已安装版本 {1}，需要升级 {2} 个文件", ServerFile.Version, localVersion, UpgradeFileList.Length));
        }

        /// <summary>
        /// 下载需要升级的文件到临时目录，并校验MD5
        /// </summary>
        /// <param name="uncheckMD5">不检查MD5</param>
        /// <param name="progress">每下载完一个文件，回传已下载的文件数</param>
        public void DownloadFiles(bool uncheckMD5, Action<int> progress)
        {
            // Files are downloaded one at a time in list order; the first download error or MD5
            // mismatch throws and ends the loop, and files already downloaded stay in the temp
            // folder.
            for (int i = 0; i < UpgradeFileList.Length; i++)
            {
                UpgradeFile file = UpgradeFileList[i];
                string target = Path.Combine(TempPath, file.Name);
                // Names may contain / subfolders, so the target folder is created before each
                // download.
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                Download(file.Name, target);
                // Case is ignored because GetFileMD5 returns lowercase hex while the list may use
                // either case.
                if (!uncheckMD5 && !string.Equals(CommonUtils.GetFileMD5(target), file.MD5, StringComparison.OrdinalIgnoreCase))
                {
                    throw new InvalidDataException(string.Format("文件 {0} MD5校验失败", file.Name));
                }
                CommonUtils.LogLine("【下载】{0}", file.Name);
                // progress receives the number finished so far, for example 3 after the third of 5
                // files, which matches a progress bar whose Maximum is the list length.
                if (progress != null)
                    progress(i + 1);
            }
        }

        /// <summary>
        /// 用临时目录中下载好的文件替换安装目录下的文件，记下新版本的升级清单，并删除临时目录
        /// </summary>
        public void ReplaceFiles()
        {
            foreach (UpgradeFile file in UpgradeFileList)
            {
                string target = Path.Combine(InstallPath, file.Name);
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                // Existing files are overwritten; if Copy throws partway through, earlier files
                // are already replaced and later ones are not.
                File.Copy(Path.Combine(TempPath, file.Name), target, true);
                CommonUtils.LogLine("【替换】{0}", file.Name);
            }
            // The list is copied last, so the new version is recorded only after every file is in
            // place, and a run that fails earlier is seen as outdated again next time.
            File.Copy(Path.Combine(TempPath, UpgradeListFileName), Path.Combine(InstallPath, UpgradeListFileName), true);
            // The recursive delete also removes the downloaded list, so GetUpdateInfoSync must run
            // again before another ReplaceFiles.
            Directory.Delete(TempPath, true);
        }

        /// <summary>
        /// 安装目录下的文件不存在或与清单中的MD5不同
        /// </summary>
        private bool IsChanged(UpgradeFile file)
        {
            string local = Path.Combine(InstallPath, file.Name);
            // A missing local file counts as changed, so new files in the list get installed.
            return !File.Exists(local) || !string.Equals(CommonUtils.GetFileMD5(local), file.MD5, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 从升级服务器下载一个文件
        /// </summary>
        private void Download(string name, string fileName)
        {
            using (WebClient client = new WebClient())
            {
                // Each path segment is escaped on its own, so spaces and non-ASCII characters are
                // encoded while the / separators stay; for example, "my dir/a b.dll" becomes
                // "my%20dir/a%20b.dll".
                client.DownloadFile(ServerUrl + string.Join("/", name.Split('/').Select(Uri.EscapeDataString)), fileName);
            }
        }
    }
}
