/*
 * Sends a consign record over the chat service and keeps a local copy of each one that was sent.
 * SendMessage makes sure the record has an id, serializes it to JSON and passes it to
 * WebChat_Biz.SendMessageReq behind a "#belvomex.consign#" prefix. Only when the service reports
 * success is the same JSON appended to a per-id file in the history folder.
 * FetchConsignHistoryList reads that folder back, newest first by CreateTime.
 */
using BrariNex.Entity;
using BrariNex.Utility;
using ObvaRia.Business.Entity.WCF;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BrariNex.Biz.WebChat
{
    /// <summary>
    /// 后台业务-微信消息委托
    /// </summary>
    public class Consign_Biz
    {
        /// <summary>
        /// History folder under the application base directory; SaveToLocalHistory creates it on
        /// the first successful send.
        /// </summary>
        private static String ConsignSavedPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConsignHistroy");

        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="consignInfo">消息对象</param>
        /// <returns></returns>
        public bool SendMessage(ConsignInfo consignInfo)
        {
            // A fresh Guid in "N" format gives a 32-character id, which also becomes the history
            // file name.
            if (String.IsNullOrEmpty(consignInfo.ConsignId))
            {
                consignInfo.ConsignId = Guid.NewGuid().ToString("N");
            }

            String message = Helper_String_Number.JsonSerializeNet(consignInfo);
            // Both Succeed and a true Result are needed; a call that returns without error but
            // with a false Result counts as a failure, and nothing is saved.
            ResultInfo<Boolean> r = new WebChat_Biz().SendMessageReq(String.Format("#belvomex.consign#{0}", message));
            if (r.Succeed && r.Result == true)
            {
                SaveToLocalHistory(consignInfo.ConsignId, message);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取委托历史中的所有委托
        /// </summary>
        /// <returns></returns>
        public List<ConsignInfo> FetchConsignHistoryList()
        {
            List<ConsignInfo> list = new List<ConsignInfo>();
            if (!Directory.Exists(ConsignSavedPath))
            {
                return list;
            }

            DirectoryInfo di = new DirectoryInfo(ConsignSavedPath);
            foreach (FileInfo fi in di.GetFiles())
            {
                var consign = Helper_String_Number.JsonDeserializeNet<ConsignInfo>(File.ReadAllText(fi.FullName));
                if (consign != null)
                {
                    list.Add(consign);
                }
            }

            // Every file in the folder is read, whatever its extension; a record that deserializes
            // to null is skipped.
            return list.OrderByDescending(p => p.CreateTime).ToList();
        }

        private Boolean SaveToLocalHistory(String consignId, String message)
        {
            String dirPath = Path.Combine(ConsignSavedPath);
            if (!Directory.Exists(dirPath))
            {
                Directory.CreateDirectory(dirPath);
            }

            // One file per consign id, so saving under the same id appends to the existing file.
            String path = Path.Combine(dirPath, String.Format("{0}.consgin", consignId));
            return FileSaveImp(path, message);
        }

        private Boolean FileSaveImp(String path, String cont)
        {
            bool isSave = false;
            int repeatCount = 0;
            while (true)
            {
                repeatCount++;
                try
                {
                    File.AppendAllText(path, cont);
                    isSave = true;
                }
                catch (Exception)
                {

                }

                // repeatCount goes above 3 only after the fourth attempt, so a write is tried at
                // most four times, 100 ms apart, and failures are swallowed.
                if (repeatCount > 3 || isSave)
                {
                    break;
                }
                else
                {
                    System.Threading.Thread.Sleep(100);
                }
            }

            return isSave;
        }
    }
}
