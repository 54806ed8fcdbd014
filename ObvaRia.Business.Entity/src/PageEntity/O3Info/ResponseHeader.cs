/*
 * Holds the O3 response header fields; Result and Message are plain strings and nothing here
 * parses them.
 */
using System;

namespace ObvaRia.Business.Entity.PageEntity.O3Info
{
    /// <summary>
    /// o3 响应头
    /// </summary>
    public class ResponseHeader
    {
        public string Version { get; set; }

        public string SendTime { get; set; }

        public string Result { get; set; }

        public string Message { get; set; }
    }
}
