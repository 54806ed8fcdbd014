/*
 * Builds a "host:port" string for the client of the current WCF operation. The host comes from the
 * X-Forwarded-For request header when it is present, and otherwise from the transport's remote
 * endpoint address. The port is taken from the remote endpoint in both cases. If either lookup
 * fails, the method returns a fallback value.
 */
using System;
using System.ServiceModel.Web;
using System.ServiceModel;

using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;


namespace BraleVo.LogManager
{
    public class IpAddress
    {

        public static string GetServerClientAdress()
        {
            try
            {                
                //客户端IP内存属性             
                RemoteEndpointMessageProperty endpointProperty = OperationContext.Current.IncomingMessageProperties[RemoteEndpointMessageProperty.Name] as RemoteEndpointMessageProperty;
                
                //X-Forwarded-For
                string ForwardedFor = GetXForwardedFor();

                //判断客户端地址是不是为空,不为空则从头部属性中取得
                if (!string.IsNullOrEmpty(ForwardedFor))
                {
                    return ForwardedFor + ":" + endpointProperty.Port;
                }
                return endpointProperty.Address + ":" + endpointProperty.Port;
            }
            catch (Exception)
            {
                return "0.0.0.0";
            }
        }

        private static string GetXForwardedFor()
        {
            try
            {
                // Get returns null when the header is absent, and the caller's IsNullOrEmpty check
                // treats that the same as the empty fallback.
                return WebOperationContext.Current.IncomingRequest.Headers.Get("X-Forwarded-For");
            }
            catch (Exception)
            {
                return string.Empty;
            }

        }
    }
}
