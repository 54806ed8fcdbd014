using System.IO;

namespace BrariNex.Utility
{
    /// <summary>
    /// 文件操作
    /// </summary>
    public class FileOperator
    {
        /// <summary>
        /// 读取文件内容（文件被其他程序打开时也可读取）
        /// </summary>
        public static byte[] GetFileBytes(string path)
        {
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                byte[] bytes = new byte[fs.Length];
                int offset = 0;
                while (offset < bytes.Length)
                {
                    int read = fs.Read(bytes, offset, bytes.Length - offset);
                    if (read <= 0) break;
                    offset += read;
                }
                return bytes;
            }
        }
    }
}
