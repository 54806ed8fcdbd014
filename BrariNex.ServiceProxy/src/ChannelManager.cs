/*
 * Wraps a WCF client proxy of contract type T so that one object exposes both the contract
 * (Client) and the channel operations of IClientChannel (InnerChannel). The constructor casts the
 * proxy once, and afterwards every event, property and method forwards to that channel, so
 * opening, closing and state all reflect the underlying proxy. Disposal is reachable only through
 * IDisposable, typically in a using block. It closes the channel and falls back to Abort when the
 * channel is faulted or the close fails.
 */
using System;
using System.ServiceModel;

namespace BrariNex.ServiceProxy
{
    public class ChannelManager<T> : IDisposable
    {
        /// <summary>
        /// 客户端实例
        /// </summary>
        public T Client { get; set; }
        /// <summary>
        /// 实现这个合约的实例
        /// </summary>
        public IClientChannel InnerChannel { get; private set; }

        /// <summary>
        /// Proxies from ChannelFactory&lt;T&gt;.CreateChannel implement IClientChannel, so the
        /// as-cast succeeds for them; a null client or an object without that interface fails the
        /// cast and is rejected with ArgumentNullException naming InnerChannel.
        /// </summary>
        public ChannelManager(T client)
        {
            Client = client;
            InnerChannel = client as IClientChannel;
            if (InnerChannel == null)
            {
                throw new ArgumentNullException("InnerChannel");
            }
        }

        #region 事件
        /// <summary>
        /// These custom add/remove accessors store no delegate in this class: the handler is
        /// attached to or detached from the channel's own event, so removal needs the same delegate
        /// instance that was added.
        /// </summary>
        public event EventHandler Closed
        {
            add
            {
                if (InnerChannel != null)
                {
                    InnerChannel.Closed += value;
                }
            }
            remove
            {
                if (InnerChannel != null)
                {
                    InnerChannel.Closed -= value;
                }
            }
        }
        public event EventHandler Closing
        {
            add
            {
                if (InnerChannel != null)
                {
                    InnerChannel.Closing += value;
                }
            }
            remove
            {
                if (InnerChannel != null)
                {
                    InnerChannel.Closing -= value;
                }
            }
        }
        public event EventHandler Faulted
        {
            add
            {
                if (InnerChannel != null)
                {
                    InnerChannel.Faulted += value;
                }
            }
            remove
            {
                if (InnerChannel != null)
                {
                    InnerChannel.Faulted -= value;
                }
            }
        }
        public event EventHandler Opened
        {
            add
            {
                if (InnerChannel != null)
                {
                    InnerChannel.Opened += value;
                }
            }
            remove
            {
                if (InnerChannel != null)
                {
                    InnerChannel.Opened -= value;
                }
            }
        }
        public event EventHandler Opening
        {
            add
            {
                if (InnerChannel != null)
                {
                    InnerChannel.Opening += value;
                }
            }
            remove
            {
                if (InnerChannel != null)
                {
                    InnerChannel.Opening -= value;
                }
            }
        }
        /// <summary>
        /// Raised by the channel for incoming messages that match no operation; forwarded the same
        /// way as the state events above.
        /// </summary>
        public event EventHandler<UnknownMessageReceivedEventArgs> UnknownMessageReceived
        {
            add
            {
                if (InnerChannel != null)
                {
                    InnerChannel.UnknownMessageReceived += value;
                }
            }
            remove
            {
                if (InnerChannel != null)
                {
                    InnerChannel.UnknownMessageReceived -= value;
                }
            }
        }
        #endregion

        #region 属性
        /// <summary>
        /// Reads the channel state live on every call; Dispose checks the same channel state to
        /// choose Abort over Close.
        /// </summary>
        public CommunicationState State
        {
            get
            {
                if (InnerChannel != null)
                {
                    return InnerChannel.State;
                }
                throw new ArgumentNullException("InnerChannel");
            }
        }
        /// <summary>
        /// The getter throws when there is no channel, whereas the setter does nothing in that
        /// case.
        /// </summary>
        public bool AllowInitializationUI
        {
            get
            {
                if (InnerChannel != null)
                {
                    return InnerChannel.AllowInitializationUI;
                }
                throw new ArgumentNullException("InnerChannel");
            }
            set
            {
                if (InnerChannel != null)
                {
                    InnerChannel.AllowInitializationUI = value;
                }
            }
        }
        public bool DidInteractiveInitialization
        {
            get
            {
                if (InnerChannel != null)
                {
                    return InnerChannel.DidInteractiveInitialization;
                }
                throw new ArgumentNullException("InnerChannel");
            }
        }
        public Uri Via
        {
            get
            {
                if (InnerChannel != null)
                {
                    return InnerChannel.Via;
                }
                throw new ArgumentNullException("InnerChannel");
            }
        }
        #endregion

        #region 方法

        #region CommunicationObject
        /// <summary>
        /// Abort tears the channel down immediately without the close handshake; it is the fallback
        /// Dispose uses.
        /// </summary>
        public void Abort()
        {
            if (InnerChannel != null)
            {
                InnerChannel.Abort();
            }
        }
        /// <summary>
        /// Close can throw CommunicationException or TimeoutException; Dispose catches exactly
        /// these and aborts, but callers of this method receive them as thrown.
        /// </summary>
        public void Close()
        {
            if (InnerChannel != null)
            {
                InnerChannel.Close();
            }
        }
        public void Close(TimeSpan timeout)
        {
            if (InnerChannel != null)
            {
                InnerChannel.Close(timeout);
            }
        }
        /// <summary>
        /// Begin methods return the channel's IAsyncResult, which must be passed to the matching
        /// End method; unlike the void methods, they throw when no channel is present.
        /// </summary>
        public IAsyncResult BeginClose(AsyncCallback callback, object state)
        {
            if (InnerChannel != null)
            {
                return InnerChannel.BeginClose(callback, state);
            }
            throw new ArgumentNullException("InnerChannel");
        }
        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, object state)
        {
            if (InnerChannel != null)
            {
                return InnerChannel.BeginClose(timeout, callback, state);
            }
            throw new ArgumentNullException("InnerChannel");
        }
        public void EndClose(IAsyncResult result)
        {
            if (InnerChannel != null)
            {
                InnerChannel.EndClose(result);
            }
        }
        /// <summary>
        /// WCF proxies open on their first call if not opened, so calling this explicitly surfaces
        /// connection errors before the first operation.
        /// </summary>
        public void Open()
        {
            if (InnerChannel != null)
            {
                InnerChannel.Open();
            }
        }
        public void Open(TimeSpan timeout)
        {
            if (InnerChannel != null)
            {
                InnerChannel.Open(timeout);
            }
        }
        public IAsyncResult BeginOpen(AsyncCallback callback, object state)
        {
            if (InnerChannel != null)
            {
                return InnerChannel.BeginOpen(callback, state);
            }
            throw new ArgumentNullException("InnerChannel");
        }
        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
        {
            if (InnerChannel != null)
            {
                return InnerChannel.BeginOpen(timeout, callback, state);
            }
            throw new ArgumentNullException("InnerChannel");
        }
        public void EndOpen(IAsyncResult result)
        {
            if (InnerChannel != null)
            {
                InnerChannel.EndOpen(result);
            }
        }
        #endregion

        /// <summary>
        /// The Begin/End pair mirrors the synchronous DisplayInitializationUI and follows the same
        /// pattern: throw when returning a value, do nothing otherwise.
        /// </summary>
        public IAsyncResult BeginDisplayInitializationUI(AsyncCallback callback, object state)
        {
            if (InnerChannel != null)
            {
                return InnerChannel.BeginDisplayInitializationUI(callback, state);
            }
            throw new ArgumentNullException("InnerChannel");
        }
        public void DisplayInitializationUI()
        {
            if (InnerChannel != null)
            {
                InnerChannel.DisplayInitializationUI();
            }
        }
        public void EndDisplayInitializationUI(IAsyncResult result)
        {
            if (InnerChannel != null)
            {
                InnerChannel.EndDisplayInitializationUI(result);
            }
        }

        #endregion

        #region IDispose成员
        /// <summary>
        /// Explicit implementation, so Dispose is callable only through an IDisposable reference
        /// such as a using statement. A faulted channel cannot be closed gracefully, so it is
        /// aborted. Otherwise Close is tried, and a communication or timeout failure falls back to
        /// Abort so that the channel is still released.
        /// </summary>
        void IDisposable.Dispose()
        {
            if (InnerChannel != null)
            {
                if (InnerChannel.State == CommunicationState.Faulted)
                {
                    InnerChannel.Abort();
                }
                else
                {
                    try
                    {
                        InnerChannel.Close();
                    }
                    catch (CommunicationException)
                    {
                        InnerChannel.Abort();
                    }
                    catch (TimeoutException)
                    {
                        InnerChannel.Abort();
                    }
                }
            }
            // IClientChannel extends IDisposable, so whenever a channel exists this cast succeeds
            // and Dispose runs after the Close or Abort above.
            IDisposable disposable = InnerChannel;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }
        #endregion
    }
}
