/*
 * Plugs gzip into the message encoding stack by wrapping an inner encoding element, text by
 * default. The element registers itself in the binding parameters, where the transport finds it.
 * Its factory wraps the inner factory's single encoder in GZipMessageEncoder. That encoder
 * compresses whatever the inner encoder writes and decompresses incoming bytes before the inner
 * encoder parses them, in both buffered and streamed mode, under the content type
 * application/x-gzip.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.ServiceModel.Channels;

namespace BrariNex.GZipEncoder
{
    /// <summary>
    /// gzip压缩的消息编码绑定元素:内层文本编码器写出的内容经gzip压缩后发送,收到的内容先解压再交内层编码器读取
    /// </summary>
    public class GZipMessageEncodingBindingElement : MessageEncodingBindingElement
    {
        /// <summary>
        /// All message-version and factory work is delegated to this inner element, so the gzip
        /// layer never formats messages itself.
        /// </summary>
        private MessageEncodingBindingElement _innerBindingElement;

        public GZipMessageEncodingBindingElement()
            : this(new TextMessageEncodingBindingElement())
        {
        }

        /// <summary>
        /// Used by Clone so that each copy owns its own clone of the inner element and a change on
        /// one copy does not reach the other.
        /// </summary>
        private GZipMessageEncodingBindingElement(MessageEncodingBindingElement innerBindingElement)
        {
            this._innerBindingElement = innerBindingElement;
        }

        public override MessageVersion MessageVersion
        {
            get { return this._innerBindingElement.MessageVersion; }
            set { this._innerBindingElement.MessageVersion = value; }
        }

        public override MessageEncoderFactory CreateMessageEncoderFactory()
        {
            return new GZipMessageEncoderFactory(this._innerBindingElement.CreateMessageEncoderFactory());
        }

        public override BindingElement Clone()
        {
            return new GZipMessageEncodingBindingElement((MessageEncodingBindingElement)this._innerBindingElement.Clone());
        }

        public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context)
        {
            //传输层从绑定参数中取编码器
            context.BindingParameters.Add(this);
            return context.BuildInnerChannelFactory<TChannel>();
        }

        /// <summary>
        /// The listener side registers itself the same way as the channel factory, so the service
        /// end decodes with the same gzip wrapper as the client.
        /// </summary>
        public override IChannelListener<TChannel> BuildChannelListener<TChannel>(BindingContext context)
        {
            context.BindingParameters.Add(this);
            return context.BuildInnerChannelListener<TChannel>();
        }

        /// <summary>
        /// Mirrors the build methods, so the capability check runs with the same parameters the
        /// real build will see.
        /// </summary>
        public override bool CanBuildChannelListener<TChannel>(BindingContext context)
        {
            context.BindingParameters.Add(this);
            return context.CanBuildInnerChannelListener<TChannel>();
        }
    }

    /// <summary>
    /// gzip编码器工厂
    /// </summary>
    internal class GZipMessageEncoderFactory : MessageEncoderFactory
    {
        private MessageEncoder _encoder;

        public GZipMessageEncoderFactory(MessageEncoderFactory innerFactory)
        {
            // The encoder is built once per factory and handed out to every caller of Encoder.
            this._encoder = new GZipMessageEncoder(innerFactory.Encoder);
        }

        public override MessageEncoder Encoder
        {
            get { return this._encoder; }
        }

        public override MessageVersion MessageVersion
        {
            get { return this._encoder.MessageVersion; }
        }
    }

    /// <summary>
    /// gzip编码器:包装内层编码器
    /// </summary>
    internal class GZipMessageEncoder : MessageEncoder
    {
        private const string GZipContentType = "application/x-gzip";
        private MessageEncoder _innerEncoder;

        public GZipMessageEncoder(MessageEncoder innerEncoder)
        {
            this._innerEncoder = innerEncoder;
        }

        public override string ContentType
        {
            get { return GZipContentType; }
        }

        public override string MediaType
        {
            get { return GZipContentType; }
        }

        public override MessageVersion MessageVersion
        {
            get { return this._innerEncoder.MessageVersion; }
        }

        public override bool IsContentTypeSupported(string contentType)
        {
            // The match is by prefix and ignores case, so a content type with parameters after the
            // media type is still accepted; null is rejected.
            return contentType != null && contentType.StartsWith(GZipContentType,StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 解压后交内层编码器读取
        /// </summary>
        public override Message ReadMessage(ArraySegment<byte> buffer,BufferManager bufferManager,string contentType)
        {
            byte[] data;
            // Buffered read: the whole compressed segment is inflated into a managed array, then
            // copied into a pooled buffer. The inner encoder gets exactly data.Length bytes,
            // because TakeBuffer may return a larger array than requested.
            using(var input = new MemoryStream(buffer.Array,buffer.Offset,buffer.Count))
            using(var gzip = new GZipStream(input,CompressionMode.Decompress))
            using(var output = new MemoryStream())
            {
                gzip.CopyTo(output);
                data = output.ToArray();
            }
            var unzipped = bufferManager.TakeBuffer(data.Length);
            Array.Copy(data,0,unzipped,0,data.Length);
            var message = this._innerEncoder.ReadMessage(new ArraySegment<byte>(unzipped,0,data.Length),bufferManager);
            message.Properties.Encoder = this;
            return message;
        }

        public override Message ReadMessage(Stream stream,int maxSizeOfHeaders,string contentType)
        {
            // Streamed read: decompression happens lazily as the inner encoder pulls bytes.
            // leaveOpen is true, so disposing the gzip wrapper never closes the transport stream.
            var message = this._innerEncoder.ReadMessage(new GZipStream(stream,CompressionMode.Decompress,true),maxSizeOfHeaders);
            message.Properties.Encoder = this;
            return message;
        }

        /// <summary>
        /// 内层编码器写出后压缩
        /// </summary>
        public override ArraySegment<byte> WriteMessage(Message message,int maxMessageSize,BufferManager bufferManager,int messageOffset)
        {
            // The inner encoder writes at offset 0 because messageOffset applies only to the final
            // compressed buffer. Its plain buffer goes back to the pool once it has been
            // compressed.
            var plain = this._innerEncoder.WriteMessage(message,maxMessageSize,bufferManager,0);
            byte[] data;
            using(var output = new MemoryStream())
            {
                // The gzip stream must be disposed before ToArray so its trailer is written;
                // leaveOpen keeps the memory stream usable for that read.
                using(var gzip = new GZipStream(output,CompressionMode.Compress,true))
                {
                    gzip.Write(plain.Array,plain.Offset,plain.Count);
                }
                data = output.ToArray();
            }
            bufferManager.ReturnBuffer(plain.Array);
            // Example: with messageOffset 4 and 100 compressed bytes, a buffer of at least 104 is
            // taken, the data lands at indexes 4 to 103, and the segment (offset 4, count 100)
            // leaves the leading bytes free for the transport.
            var zipped = bufferManager.TakeBuffer(messageOffset + data.Length);
            Array.Copy(data,0,zipped,messageOffset,data.Length);
            return new ArraySegment<byte>(zipped,messageOffset,data.Length);
        }

        public override void WriteMessage(Message message,Stream stream)
        {
            // Disposing the gzip wrapper flushes the compressed tail, and leaveOpen leaves the
            // transport stream open for the Flush that follows.
            using(var gzip = new GZipStream(stream,CompressionMode.Compress,true))
            {
                this._innerEncoder.WriteMessage(message,gzip);
            }
            stream.Flush();
        }
    }
}
