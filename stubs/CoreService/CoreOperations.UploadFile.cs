// Stand-in for the core service (ObvaRia.Business.Contract): not the real server. IUploadFile: an uploaded
// product file (sent gzip-compressed) is kept unpacked in a folder of the temp directory and answered by its
// address (a file: URI, which the client's download reads); the file records (UploadFileInfo) are rows of the
// store, removed by their ids. A record of the data file has the address of its file in the data folder
// (files/<product>/<name>), answered as that file's URI.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;

namespace CoreService
{
    public partial class CoreOperations
    {
        #region IUploadFile

        /// <summary>
        /// Keeps the file (byteArray gzip-compressed) under the company and product; the address it is
        /// downloaded from
        /// </summary>
        public ResultInfo<string> UploadFileProduct(string fileName, byte[] byteArray, byte[] smallByteArray, string companyId, string productCode)
        {
            if (string.IsNullOrWhiteSpace(fileName) || byteArray == null || byteArray.Length == 0)
            {
                return Results.Fail<string>("上传文件不能为空");
            }
            using (GZipStream gz = new GZipStream(new MemoryStream(byteArray), CompressionMode.Decompress))
            using (MemoryStream content = new MemoryStream())
            {
                gz.CopyTo(content);
                return Results.Ok(KeepFile(productCode, fileName, content.ToArray()));
            }
        }

        /// <summary>
        /// The company's file records of a product (and file type; blank: any); a record's address in the data
        /// folder answered as the URI of that file
        /// </summary>
        public ResultInfo<List<UploadFileInfo>> GetUploadFileInfoList(string companyId, string productCode, string fileCode)
        {
            List<UploadFileInfo> files = StoreOperations.Matching<UploadFileInfo>(_store, _caller, new UploadFileInfo { ProductCode = productCode, FileCode = fileCode }).Select(Store.Copy).ToList();
            foreach (UploadFileInfo file in files.Where(p => p.DownloadAddr != null && p.DownloadAddr.StartsWith("files/")))
            {
                file.DownloadAddr = new Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", file.DownloadAddr)).AbsoluteUri;
            }
            return Results.Ok(files);
        }

        public ResultInfo<bool> DeleteFileInfo(string fileId)
        {
            return DeleteFileInfoList(new List<string> { fileId });
        }

        /// <summary>
        /// Removes the company's file records of these ids; none when one of them is not found
        /// </summary>
        public ResultInfo<bool> DeleteFileInfoList(List<string> fileIdList)
        {
            List<UploadFileInfo> files = _store.Table<UploadFileInfo>();
            List<UploadFileInfo> found = files.Where(p => fileIdList != null && fileIdList.Contains(p.FileId) && p.CompanyId == _caller.CompanyId).ToList();
            if (fileIdList == null || fileIdList.Count == 0 || found.Count < fileIdList.Distinct().Count())
            {
                return Results.Fail<bool>("文件不存在或已删除");
            }
            found.ForEach(p => files.Remove(p));
            return Results.Ok(true);
        }

        #endregion

        /// <summary>
        /// Writes a file of a product of the caller's company into a folder of its own; its address
        /// </summary>
        private string KeepFile(string productCode, string fileName, byte[] content)
        {
            string folder = Path.Combine(Path.GetTempPath(), "CoreService-files", _caller.CompanyId, productCode ?? string.Empty, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, Path.GetFileName(fileName));
            File.WriteAllBytes(path, content ?? new byte[0]);
            return new Uri(path).AbsoluteUri;
        }
    }
}
