// Stand-in for the core service (ObvaRia.Business.Contract): not the real server. Every operation of every
// contract comes here: the caller is known by the em_token header, then the operation is done by the method of
// the same name and parameters in CoreOperations, or else by StoreOperations' plain work on the store.
using System;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;

namespace CoreService
{
    public static class Dispatcher
    {
        private const string TOKENKEY = "em_token";
        private const string NS = "http://tempuri.org";

        internal static MethodInfo[] Operations;
        internal static Store Store;

        /// <summary>
        /// Called by every operation of the service class (ServiceTypeBuilder); args holds the arguments,
        /// out arguments are written back into it.
        /// </summary>
        public static object Invoke(int index, object[] args)
        {
            MethodInfo operation = Operations[index];
            LoginUser caller = Store.UserOfToken(ReadToken());
            MethodInfo own = typeof(CoreOperations).GetMethod(operation.Name,
                operation.GetParameters().Select(p => p.ParameterType).ToArray());
            if (caller == null && !(own != null && own.IsDefined(typeof(AnonymousAttribute), false)))
            {
                return Results.Fail(operation.ReturnType, "登录已失效，请重新登录");
            }
            lock (Store)
            {
                if (own != null && own.ReturnType == operation.ReturnType)
                {
                    try
                    {
                        return own.Invoke(new CoreOperations(Store, caller), args);
                    }
                    catch (TargetInvocationException ex)
                    {
                        throw new FaultException(ex.InnerException.Message);
                    }
                }
                return StoreOperations.Invoke(Store, caller, operation, args);
            }
        }

        private static string ReadToken()
        {
            OperationContext context = OperationContext.Current;
            int i = context == null ? -1 : context.IncomingMessageHeaders.FindHeader(TOKENKEY, NS);
            return i < 0 ? null : context.IncomingMessageHeaders.GetHeader<string>(i);
        }
    }

    /// <summary>
    /// An operation served without a login token
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class AnonymousAttribute : Attribute
    {
    }

    internal static class Results
    {
        public static ResultInfo<T> Ok<T>(T result)
        {
            return new ResultInfo<T>(result) { TotalCount = 1 };
        }

        public static ResultInfo<T> Fail<T>(string message)
        {
            return new ResultInfo<T> { Succeed = false, Message = message };
        }

        /// <summary>
        /// A failed ResultInfo&lt;T&gt; with its message; an operation answering another type gets a fault
        /// </summary>
        public static object Fail(Type resultType, string message)
        {
            if (!resultType.IsGenericType || resultType.GetGenericTypeDefinition() != typeof(ResultInfo<>))
            {
                throw new FaultException(message);
            }
            object result = Activator.CreateInstance(resultType);
            resultType.GetProperty("Succeed").SetValue(result, false);
            resultType.GetProperty("Message").SetValue(result, message);
            return result;
        }
    }
}
