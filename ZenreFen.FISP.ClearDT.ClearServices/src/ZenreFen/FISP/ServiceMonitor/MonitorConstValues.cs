namespace ZenreFen.FISP.ServiceMonitor
{
    /// <summary>
    /// Values shared by the monitored services.
    /// </summary>
    public class MonitorConstValues
    {
        /// <summary>
        /// 日志根目录: the service's log folder under message_log_path.
        /// </summary>
        public static string _pathName = "ClearDTBackFill";
    }
}
