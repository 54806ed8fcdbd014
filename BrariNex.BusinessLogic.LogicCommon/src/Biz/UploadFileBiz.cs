/*
 * Thin wrappers over the upload-file service contract that send product files and add, edit and
 * delete their records. Each method creates a LogTrigger with its arguments, makes one service
 * call, and logs the result in a finally block. Exceptions are logged and turned into a failed
 * ResultInfo by ErrorMapping. Only UploadFileToServer changes data before sending it: it
 * gzip-compresses the main file, while the small image is passed on as given.
 */
using System;
using System.Collections.Generic;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;
using BraleVo.LogManager;
using ObvaRia.Business.Contract;
using BrariNex.Utility;
using System.IO;
using System.IO.Compression;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    public class UploadFileBiz
    {
        /// <summary>
        /// 产品文件上传接口
        /// </summary>
        public static ResultInfo<string> UploadFileToServer(string companyId, string productCode, string fileName, byte[] fileByte,byte[] smallImgBytes)
        {
            ResultInfo<string> result = new ResultInfo<string>();
            LogTrigger trigger = null;
            string methondName = "UploadFileToServer";
            try
            {
                trigger = new LogTrigger(methondName, companyId, productCode);
                byte[] byteArray = fileByte;
                byte[] smallByteArray = smallImgBytes;
                using (MemoryStream ms = new MemoryStream())
                {
                    // leaveOpen true keeps the memory stream usable after the gzip stream is
                    // disposed. The dispose at the end of this using writes the final gzip block
                    // and footer, so ToArray must come after it or the data would be incomplete. A
                    // null fileByte makes Write throw, which ends in the error result.
                    using (GZipStream gz = new GZipStream(ms, CompressionMode.Compress, true))
                    {
                        gz.Write(fileByte, 0, fileByte.Length);
                    }
                    byteArray = ms.ToArray();
                }
                // The server receives gzip data for the main file and the raw bytes of the small
                // image, so the two arrays arrive in different forms.
                result = BaseBiz._iUploadFile.UploadFileProduct(fileName, byteArray, smallByteArray, companyId, productCode);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methondName, ex, companyId, productCode);
                // Returning from the catch still runs the finally, but that log writes the result
                // variable, not the error result returned here.
                return ErrorMapping.GetErroResultInfo<string>(ex);
            }
            finally
            {
                if (trigger != null)
                    trigger.WriteInfoLog(result);
            }
            return result;
        }
        /// <summary>
        /// 添加产品文件信息
        /// </summary>
        public static ResultInfo<UploadFileInfo> AddUploadFileInfo(UploadFileInfo fileInfo)
        {

            LogTrigger trigger = null;
            string methondName = "AddUploadFileInfo";
            ResultInfo<UploadFileInfo> result = new ResultInfo<UploadFileInfo>();
            try
            {
                trigger = new LogTrigger(methondName, fileInfo);
                result = BaseBiz._iUploadFile.AddUploadFileInfo(fileInfo);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methondName, ex);
                // Unlike UploadFileToServer, the error result is assigned to result here, so the
                // finally log records it.
                result = ErrorMapping.GetErroResultInfo<UploadFileInfo>(ex);
            }
            finally
            {
                if (trigger != null)
                    trigger.WriteInfoLog(result);
            }
            return result;
        }
        /// <summary>
        /// 添加产品文件信息列表 
        /// </summary>
        public static ResultInfo<List<UploadFileInfo>> AddUploadFileList(List<UploadFileInfo> fileList)
        {

            LogTrigger trigger = null;
            string methondName = "AddUploadFileList";
            ResultInfo<List<UploadFileInfo>> result = new ResultInfo<List<UploadFileInfo>>();
            try
            {
                trigger = new LogTrigger(methondName, fileList);
                result = BaseBiz._iUploadFile.AddUploadFileList(fileList);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methondName, ex);
                result = ErrorMapping.GetErroResultInfo<List<UploadFileInfo>>(ex);
            }
            finally
            {
                if (trigger != null)
                    trigger.WriteInfoLog(result);
            }
            return result;
        }
        /// <summary>
        /// 修改产品文件列表 
        /// </summary>
        public static ResultInfo<bool> EditUploadFileList(List<UploadFileInfo> fileList, List<string> delFileIdList)
        {

            LogTrigger trigger = null;
            string methondName = "AddUploadFileList";
            ResultInfo<bool> result = new ResultInfo<bool>();
            try
            {
                trigger = new LogTrigger(methondName, fileList, delFileIdList);
                // One service call carries both the records to save and the ids to delete.
                result = BaseBiz._iUploadFile.EditUploadFileList(fileList, delFileIdList);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methondName, ex);
                result = ErrorMapping.GetErroResultInfo<bool>(ex);
            }
            finally
            {
                if (trigger != null)
                    trigger.WriteInfoLog(result);
            }
            return result;
        }
        /// <summary>
        /// 删除上传的文件
        /// </summary>
        public static ResultInfo<bool> DeleteFileInfo(string fileId)
        {

            LogTrigger trigger = null;
            string methondName = "DeleteFileInfo";
            ResultInfo<bool> result = new ResultInfo<bool>();
            try
            {
                trigger = new LogTrigger(methondName, fileId);
                result = BaseBiz._iUploadFile.DeleteFileInfo(fileId);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methondName, ex);
                result = ErrorMapping.GetErroResultInfo<bool>(ex);
            }
            finally
            {
                if (trigger != null)
                    trigger.WriteInfoLog(result);
            }
            return result;
        }
        /// <summary>
        /// 删除上传的文件列表 
        /// </summary>
        public static ResultInfo<bool> DeleteFileInfoList(List<string> fileIdList)
        {

            LogTrigger trigger = null;
            string methondName = "DeleteFileInfoList";
            ResultInfo<bool> result = new ResultInfo<bool>();
            try
            {
                trigger = new LogTrigger(methondName, fileIdList);
                // All listed ids go to the service in a single call, and the list is passed on as
                // given.
                result = BaseBiz._iUploadFile.DeleteFileInfoList(fileIdList);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methondName, ex);
                result = ErrorMapping.GetErroResultInfo<bool>(ex);
            }
            finally
            {
                if (trigger != null)
                    trigger.WriteInfoLog(result);
            }
            return result;
        }
    }
}
