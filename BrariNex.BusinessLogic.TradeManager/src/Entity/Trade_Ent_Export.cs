/*
 * Carries the result of an export: a success flag, a message, a path and file bytes. A new
 * instance starts as failed, with an empty message and path, while Bytes stays null until it is
 * set.
 */
namespace BrariNex.BusinessLogic.TradeManager.Entity
{
    public class Trade_Ent_Export
    {
        public Trade_Ent_Export()
        {
            Success = false;
            FriendlyMessage = "";
            Path = "";
        }

        /// <summary>
        /// 是否成功
        /// </summary>
        public bool Success { get; set; }

        /// <summary>
        /// 返回信息
        /// </summary>
        public string FriendlyMessage { get; set; }

        /// <summary>
        /// 路径
        /// </summary>
        public string Path { get; set; }

        public byte[] Bytes { get; set; }

    }
}
