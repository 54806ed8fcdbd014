using System;
using System.Collections.Concurrent;
using System.Configuration;

namespace BrariNex.Utility
{
    /// <summary>
    /// 程序配置文件（appSettings）读写
    /// </summary>
    public class ConfigOperator
    {
        /// <summary>
        /// 本次运行中已修改保存的配置（Mono 下 RefreshSection 不会重新读取配置文件）
        /// </summary>
        private static readonly ConcurrentDictionary<string, string> modifiedSettings = new ConcurrentDictionary<string, string>();

        /// <summary>
        /// 读取当前程序 appSettings 中的配置，没有时返回空字符串
        /// </summary>
        public static string GetConfigValueByKey(string key)
        {
            string value;
            if (modifiedSettings.TryGetValue(key, out value))
            {
                return value;
            }
            return ConfigurationManager.AppSettings[key] ?? string.Empty;
        }

        /// <summary>
        /// 修改（没有时新增）当前程序配置文件 appSettings 中的配置并保存
        /// </summary>
        public static void ModifiedAppSettings(string key, string value)
        {
            // 打开当前程序实际读取的配置文件（exe.config）
            ExeConfigurationFileMap fileMap = new ExeConfigurationFileMap
            {
                ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile
            };
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
            if (config.AppSettings.Settings[key] != null)
            {
                config.AppSettings.Settings[key].Value = value;
            }
            else
            {
                config.AppSettings.Settings.Add(key, value);
            }
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
            modifiedSettings[key] = value;
        }
    }
}
