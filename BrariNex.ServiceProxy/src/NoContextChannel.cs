/*
 * Wraps a channel in a remoting transparent proxy. Every call made through the proxy is forwarded
 * by reflection to the wrapped channel while the calling thread's synchronization context is
 * cleared. The saved context is restored afterwards, even when the call throws.
 */
using System;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;

namespace BrariNex.ServiceProxy
{
    /// <summary>
    /// 服务通道的外壳：每次调用时去掉调用线程的同步上下文。Mono 的 HttpWebRequest 在调用线程的同步上下文上接着读应答，
    /// 界面线程（WindowsFormsSynchronizationContext）同步等应答时这一步永远轮不到，调用就挂到发送超时。
    /// </summary>
    internal class NoContextChannel<T> : RealProxy, IRemotingTypeInfo
    {
        private readonly T _channel;

        public NoContextChannel(T channel) : base(typeof(T))
        {
            _channel = channel;
        }

        public string TypeName { get; set; }

        /// <summary>
        /// 可转换成通道本身实现的接口（ICommunicationObject、IClientChannel 等）
        /// </summary>
        public bool CanCastTo(Type fromType, object o)
        {
            // A cast succeeds for any type the wrapped instance actually implements, not only T.
            return fromType.IsInstanceOfType(_channel);
        }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            SynchronizationContext context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                object[] args = call.Args;
                // The argument array is also returned as the out arguments, so values the callee
                // writes to ref or out parameters reach the caller.
                return new ReturnMessage(call.MethodBase.Invoke(_channel, args), args, args.Length, call.LogicalCallContext, call);
            }
            catch(TargetInvocationException e)
            {
                // Unwraps the reflection wrapper so the caller sees the channel's own exception.
                return new ReturnMessage(e.InnerException, call);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }
    }
}
