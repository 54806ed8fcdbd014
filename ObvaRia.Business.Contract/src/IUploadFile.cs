/*
 * Declares IUploadFile, the WCF contract for upload file records: adds of one record or a list,
 * deletes by one or many file ids, a lookup by company, product and file code, and
 * UploadFileProduct, which takes the file's bytes. Each reply is a ResultInfo<T>.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;

namespace ObvaRia.Business.Contract
{
    /// <summary>
    /// 核心服务契约 IUploadFile
    /// </summary>
    [ServiceContract]
    public interface IUploadFile
    {
        [OperationContract]
        ResultInfo<UploadFileInfo> AddUploadFileInfo(UploadFileInfo fileInfo);

        [OperationContract]
        ResultInfo<List<UploadFileInfo>> AddUploadFileList(List<UploadFileInfo> fileInfoList);

        [OperationContract]
        ResultInfo<bool> DeleteFileInfo(string fileId);

        [OperationContract]
        ResultInfo<bool> DeleteFileInfoList(List<string> fileIdList);

        /// <summary>
        /// One call takes both the records to save and the ids of records to delete.
        /// </summary>
        [OperationContract]
        ResultInfo<bool> EditUploadFileList(List<UploadFileInfo> fileList, List<string> delFileIdList);

        [OperationContract]
        ResultInfo<List<UploadFileInfo>> GetUploadFileInfoList(string companyId, string productCode, string fileCode);

        [OperationContract]
        ResultInfo<string> UploadFileProduct(string fileName, byte[] byteArray, byte[] smallByteArray, string companyId, string productCode);
    }
}
