using System.IO;
using System.IO.Compression;

namespace BrariNex.UI.TradeReport
{
    /// <summary>
    /// Packs a folder into a zip file (the HS30 export hands the zip to the user).
    /// </summary>
    public class ZipHelperClass
    {
        /// <summary>
        /// Zips every file under directory, with paths relative to it, into zipFile. A level of 0
        /// stores the files; any other level compresses them as far as the framework goes.
        /// </summary>
        public void ZipFileFromDirectory(string directory, string zipFile, int compressionLevel)
        {
            CompressionLevel level = compressionLevel == 0 ? CompressionLevel.NoCompression : CompressionLevel.Optimal;
            string root = Path.GetFullPath(directory).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            using (FileStream zipStream = new FileStream(zipFile, FileMode.Create, FileAccess.Write))
            using (ZipArchive archive = new ZipArchive(zipStream, ZipArchiveMode.Create))
            {
                foreach (string file in Directory.GetFiles(root, "*", SearchOption.AllDirectories))
                {
                    string entryName = file.Substring(root.Length).Replace(Path.DirectorySeparatorChar, '/');
                    ZipArchiveEntry entry = archive.CreateEntry(entryName, level);
                    using (Stream entryStream = entry.Open())
                    using (FileStream source = File.OpenRead(file))
                    {
                        source.CopyTo(entryStream);
                    }
                }
            }
        }
    }
}
