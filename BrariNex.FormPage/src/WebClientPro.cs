/*
 * A WebClient whose requests wait up to 300000 ms, five minutes, for both the response and each
 * stream read or write.
 */
using System;
using System.Net;

namespace BrariNex.FormPage
{
    public class WebClientPro : WebClient
    {
        public WebClientPro() 
        {
           
        }

        /// <summary>
        /// 表示此进程读取数据流中的信息的时间量，以毫秒为单位。
        /// </summary>
        private const int TIMEOUT = 300000;

        /// <summary>
        /// 设置 Http 超时
        /// </summary>
        protected override WebRequest GetWebRequest(Uri address)
        {
            // The base result is cast to HttpWebRequest so its timeout properties can be set.
            HttpWebRequest httpWebRequest = (HttpWebRequest)base.GetWebRequest(address);
            httpWebRequest.Timeout = TIMEOUT;
            httpWebRequest.ReadWriteTimeout = TIMEOUT;

            return httpWebRequest;
        }

    }
}
