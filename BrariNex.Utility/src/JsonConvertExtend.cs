/*
 * Reads and writes one object as UTF-8 JSON at the path in JsonPath, which must be set before
 * either call.
 */
using System.IO;
using System.Text;
using Newtonsoft.Json;

namespace BrariNex.Utility
{
    /// <summary>
    /// Json 文件读写
    /// </summary>
    public class JsonConvertExtend
    {
        /// <summary>
        /// Json 文件路径
        /// </summary>
        public string JsonPath { get; set; }

        /// <summary>
        /// 读取文件，文件不存在或为空时返回默认值
        /// </summary>
        public T Read<T>()
        {
            if (!File.Exists(JsonPath))
            {
                return default(T);
            }
            string json = File.ReadAllText(JsonPath, Encoding.UTF8);
            // A missing file and a blank file both yield default(T), which is null for reference
            // types, so callers must treat that as "no data".
            return string.IsNullOrWhiteSpace(json) ? default(T) : JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// 写入文件（覆盖）
        /// </summary>
        public void Write<T>(T data)
        {
            // The whole file is replaced with indented JSON; the folder is not created, so a
            // missing folder makes the write throw.
            File.WriteAllText(JsonPath, JsonConvert.SerializeObject(data, Formatting.Indented), Encoding.UTF8);
        }
    }
}
