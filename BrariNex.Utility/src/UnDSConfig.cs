/*
 * Keeps one process-wide instance of settings (Token and TokenDateTime) stored as JSON in
 * UnDSConfig.json beside the executable. The instance is built when the class is first used and
 * loads the file at once. Save writes it back, and ReLoad clears the in-memory values before
 * reading again. IsFileExists is left out of the JSON and checks the disk on every access, so it
 * shows the file's current state rather than its state at load time.
 */
using System;
using System.IO;
using System.Text;
using Newtonsoft.Json;

namespace BrariNex.Utility
{
    /// <summary>
    /// 安心账户配置（程序目录下的 UnDSConfig.json；文件存在时为安心账户模式）
    /// </summary>
    public class UnDSConfig
    {
        /// <summary>
        /// BaseDirectory is used rather than the working directory, so the path does not depend on
        /// where the program was started from.
        /// </summary>
        private static readonly string ConfigPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UnDSConfig.json");

        /// <summary>
        /// Created by the static initializer, so the constructor's file read runs once, on first
        /// use of the class.
        /// </summary>
        private static readonly UnDSConfig current = new UnDSConfig();

        /// <summary>
        /// 当前配置
        /// </summary>
        public static UnDSConfig Current
        {
            get { return current; }
        }

        private UnDSConfig()
        {
            ReLoad();
        }

        /// <summary>
        /// 配置文件是否存在
        /// </summary>
        [JsonIgnore]
        public bool IsFileExists
        {
            get { return File.Exists(ConfigPath); }
        }

        /// <summary>
        /// 授权 Token
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// Token 时间
        /// </summary>
        public DateTime? TokenDateTime { get; set; }

        /// <summary>
        /// 保存到配置文件
        /// </summary>
        public void Save()
        {
            File.WriteAllText(ConfigPath, JsonConvert.SerializeObject(this, Formatting.Indented), Encoding.UTF8);
        }

        /// <summary>
        /// 从配置文件重新读取
        /// </summary>
        public void ReLoad()
        {
            // Clearing first means a missing, empty or partial file leaves unset properties null
            // instead of keeping values from an earlier load.
            Token = null;
            TokenDateTime = null;
            if (IsFileExists)
            {
                string json = File.ReadAllText(ConfigPath, Encoding.UTF8);
                if (!string.IsNullOrWhiteSpace(json))
                {
                    // PopulateObject fills this existing instance in place, so references to
                    // Current stay valid across reloads.
                    JsonConvert.PopulateObject(json, this);
                }
            }
        }
    }
}
