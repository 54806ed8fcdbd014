/*
 * Defines four log type codes as the strings "0" to "3".
 */
namespace BrariNex.Entity.Monitor
{
    public class LogType
    {
        /// <summary>
        /// These are static fields, not constants, so other code can reassign them at runtime.
        /// </summary>
        public static string ClientLog = "0";
        public static string ServerLog = "1";
        public static string MessageLog = "2";
        public static string ClearLog = "3";    
    }
}
