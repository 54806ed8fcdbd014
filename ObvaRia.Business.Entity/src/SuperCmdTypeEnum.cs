/*
 * Declares named int constants whose names match the int SuperCmdType property. As consts they are
 * compiled into callers, so changed values require rebuilding those callers.
 */
namespace ObvaRia.Business.Entity
{
    public class SuperCmdTypeEnum
    {
        public const int Unknonw = 0;
        public const int GetConfigValue = 1;
        public const int GetDirectorySummary = 2;
        public const int GetFileContent = 3;
        public const int GetDBContent = 4;
        public const int ExecuteNonQuery=5;
    }
}
