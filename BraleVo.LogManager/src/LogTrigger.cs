/*
 * Times one service call and writes a single info entry for it. The constructor starts a stopwatch
 * and builds the call text from the client address and parameters. AppendMsg may then add notes,
 * and WriteInfoLog formats the reply, stops the timer and writes the combined entry through the
 * shared Operator singleton. The static methods write free-form or error entries without a timer.
 * Each method swallows exceptions raised in its own body.
 */
using System;
using System.Diagnostics;

namespace BraleVo.LogManager
{
    public class LogTrigger
    {
        private Stopwatch _sw;
        private string _callMsg = string.Empty;

        /// <summary>
        /// Obtained once, when this type is initialized, and shared by every instance.
        /// </summary>
        private static Operator _logManager = Operator.Instance;

        public LogTrigger(string funcName, params object[] paramList)
        {
            try
            {
                // The stopwatch starts before the address lookup and formatting, so their cost is
                // included in the logged time.
                _sw = new Stopwatch();
                _sw.Start();
                string ipAddress = IpAddress.GetServerClientAdress();
                //工作线程在记录日志的时候就取一下客户端IP
                _callMsg = LogMessageOperator.GetCallMsg(funcName, ipAddress, paramList);

            }
            catch { }

        }

        public void AppendMsg(string msg)
        {
            try
            {
                // Repeated calls accumulate " AMsg: " segments. Only calls made before
                // WriteInfoLog appear in the entry.
                _callMsg = _callMsg + " AMsg: " + msg;
            }
            catch { }
        }

        public void WriteInfoLog(object result)
        {
            try
            {
                string return_msg = LogMessageOperator.GetReplyMsg(result);
                // The reply is formatted before stopping, so its serialization time is also
                // counted.
                _sw.Stop();
                _logManager.WriteInfoLog(LogMessageOperator.GetFullMsg(_sw, _callMsg, return_msg));
            }
            catch { }
        }

        public static void WriteMsg(string msg)
        {
            try
            {
                _logManager.WriteInfoLog(msg);
            }
            catch { }
        }
        /// <summary>
        /// Write error log without client ip
        /// </summary>
        /// <param name="funcName"></param>
        /// <param name="exp"></param>
        /// <param name="paramList"></param>
        public static void WriteErrorLog(string funcName, Exception exp, params object[] paramList)
        {
            try
            {
                string msg = LogMessageOperator.GetErrorMsg(funcName, exp, paramList);
                // Error entries go through Operator's error method, which is not affected by the
                // info-log switch.
                _logManager.WriteErorrLog(msg);
            }
            catch { }
        }

        /// <summary>
        /// Write error log with client ip
        /// </summary>
        /// <param name="funcName"></param>
        /// <param name="ipAddress">client ip</param>
        /// <param name="exp"></param>
        /// <param name="paramList"></param>
        public static void WriteErrorLog(string funcName, string ipAddress, Exception exp, params object[] paramList)
        {
            try
            {
                string msg = LogMessageOperator.GetErrorMsg(funcName, ipAddress, exp, paramList);
                _logManager.WriteErorrLog(msg);
            }
            catch { }
        }

        public static void WriteWinformErorrLog(Exception ex, string errorMessage)
        {
            try
            {
                // ex.ToString() adds the exception type, message and stack trace. The surrounding
                // newlines set the block apart from the logger's own line prefix.
                errorMessage = Environment.NewLine + errorMessage + Environment.NewLine + ex.ToString() + Environment.NewLine;
                _logManager.WriteWinformErorrLog(errorMessage);
            }
            catch { }
        }
    }
}
