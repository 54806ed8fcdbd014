using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using ObvaRia.Business.Entity.Enums;
using ObvaRia.Business.Entity.WCF;

namespace BrariNex.Utility
{
    /// <summary>
    /// 异常转换为返回结果
    /// </summary>
    public class ErrorMapping
    {
        /// <summary>
        /// 无法连接服务器的错误代码
        /// </summary>
        public const string ConnectErrorCode = "0001";

        /// <summary>
        /// 异常转换为服务返回结果（Succeed 为 false）
        /// </summary>
        public static ResultInfo<T> GetErroResultInfo<T>(Exception ex, T result = default(T))
        {
            string errorCode;
            string message = GetMessage(ex, out errorCode);
            return new ResultInfo<T>
            {
                Succeed = false,
                Result = result,
                Message = message,
                ErrorCode = errorCode
            };
        }

        /// <summary>
        /// 异常转换为页面返回结果（result 为 0）
        /// </summary>
        public static PageResultInfo<T> GetResultInfoByException<T>(Exception ex)
        {
            string errorCode;
            string message = GetMessage(ex, out errorCode);
            return new PageResultInfo<T>
            {
                result = ResultType.Fail,
                message = message,
                errorcode = errorCode
            };
        }

        private static string GetMessage(Exception ex, out string errorCode)
        {
            if (ex == null)
            {
                errorCode = ReturnCodeEnum.Rtn9999;
                return "网络通信异常";
            }
            // 服务端返回的错误：带服务端的信息和代码
            FaultException fault = ex as FaultException;
            if (fault != null)
            {
                string code = fault.Code != null ? fault.Code.Name : null;
                errorCode = !string.IsNullOrEmpty(code) && code.All(char.IsDigit) ? code : ReturnCodeEnum.Rtn9999;
                return fault.Message;
            }
            if (ex is TimeoutException)
            {
                errorCode = ReturnCodeEnum.Rtn9999;
                return "服务请求超时，请稍后重试";
            }
            // 服务器无法访问
            if (ex is EndpointNotFoundException || ex is ServerTooBusyException || ex is CommunicationException
                || ex is WebException || ex is SocketException || ex.InnerException is SocketException || ex.InnerException is WebException)
            {
                errorCode = ConnectErrorCode;
                return "无法连接服务器，请检查网络或服务器地址设置";
            }
            errorCode = ReturnCodeEnum.Rtn9999;
            return ex.Message;
        }
    }
}
