/*
 * Exercises the client side of the WCF setup with an echo contract defined here.
 * HttpsServiceManager must build its channel from the configured endpoint. The GZip message
 * encoding must produce gzip bytes and carry a call through a real HTTP host and back unchanged.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Channels;
using BrariNex.GZipEncoder;
using BrariNex.ServiceProxy;
using Xunit;

namespace Foundation.Tests
{
    [ServiceContract]
    public interface IEchoService
    {
        [OperationContract]
        string Echo(string text);
    }

    public class EchoService : IEchoService
    {
        public string Echo(string text) { return text; }
    }

    public class ServiceProxyTests
    {
        [Fact]
        public void IsConfigTakesTheNamedEndpointFromConfig()
        {
            // The channel is not expected to point at the URL passed in, but at the endpoint in
            // the test's configuration. No call is made, so nothing connects to port 1.
            var client = HttpsServiceManager<IEchoService>.ServiceClient("http://127.0.0.1:1/NotUsed");

            var channel = (IClientChannel)client;
            Assert.Equal(new Uri("http://127.0.0.1:8731/EchoService"), channel.RemoteAddress.Uri);
        }

        [Fact]
        public void GZipEncoderRoundTripsThroughAChannel()
        {
            var encoder = new GZipMessageEncodingBindingElement().CreateMessageEncoderFactory().Encoder;
            var written = encoder.WriteMessage(Message.CreateMessage(encoder.MessageVersion, "Echo", "text"),
                int.MaxValue, BufferManager.CreateBufferManager(0, int.MaxValue));
            // A written message must begin with the gzip header's two ID bytes.
            Assert.Equal(new byte[] { 0x1f, 0x8b }, new[] { written.Array[written.Offset], written.Array[written.Offset + 1] });

            // Port 0 lets the system pick a free port, which is read and then released so the
            // service host can take it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var address = string.Format("http://127.0.0.1:{0}/GZipEcho", port);
            var binding = new CustomBinding(new GZipMessageEncodingBindingElement(), new HttpTransportBindingElement());
            var host = new ServiceHost(typeof(EchoService));
            host.AddServiceEndpoint(typeof(IEchoService), binding, address);
            host.Open();
            try
            {
                var factory = new ChannelFactory<IEchoService>(binding, new EndpointAddress(address));
                // 5000 copies of one CJK character, 15000 bytes in UTF-8, must come back through
                // the compressed channel unchanged.
                var text = new string('基', 5000);
                Assert.Equal(text, factory.CreateChannel().Echo(text));
                factory.Close();
            }
            finally
            {
                host.Close();
            }
        }
    }
}
