/*
 * Describes one uploaded file by its sequence number, name, folder and size, with the size held as
 * a string.
 */
namespace BrariNex.BusinessLogic.LogicCommon.Entity
{
    public class UploadFile
    {
        public int SequenceNo { get; set; }

        public string FileName { get; set; }

        public string FileFolder { get; set; }

        public string FileSize { get; set; }
    }
}
