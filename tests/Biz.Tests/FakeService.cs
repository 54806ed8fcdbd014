/*
 * Lets tests stand up a WCF service for any contract interface while writing only the operations
 * they use. Host<T> records the handler under the contract type, gets an emitted public class that
 * implements T by forwarding every method to Call, and opens a ServiceHost for it on a
 * BasicHttpBinding endpoint. Call looks up the handler at call time and invokes its public method
 * that has the operation's name. The emitted types and the handlers live in static tables for the
 * whole AppDomain, and the assembly attribute turns off xUnit's parallel runs, so tests sharing
 * the fixed port run one at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.ServiceModel;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Biz.Tests
{
    /// <summary>
    /// Hosts a service contract on 127.0.0.1:18736/&lt;Interface&gt; as the core service would, answering each
    /// operation from the handler's public method of the same name. The contract class is emitted, so a
    /// test writes only the operations it needs; any other operation faults.
    /// </summary>
    public static class FakeService
    {
        /// <summary>
        /// One run-only dynamic module holds every emitted type for the life of the AppDomain.
        /// </summary>
        private static readonly ModuleBuilder Module = AppDomain.CurrentDomain
            .DefineDynamicAssembly(new AssemblyName("Biz.Tests.Fakes"), AssemblyBuilderAccess.Run).DefineDynamicModule("Fakes");
        private static readonly Dictionary<Type, Type> Types = new Dictionary<Type, Type>();
        private static readonly Dictionary<Type, object> Handlers = new Dictionary<Type, object>();

        public static ServiceHost Host<T>(object handler)
        {
            // Call reads this table on every call, so hosting the same contract again sends its
            // operations to the newest handler.
            Handlers[typeof(T)] = handler;
            var host = new ServiceHost(TypeFor(typeof(T)));
            host.AddServiceEndpoint(typeof(T), new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, "http://127.0.0.1:18736/" + typeof(T).Name);
            host.Open();
            return host;
        }

        /// <summary>Called by the emitted class for every operation.</summary>
        public static object Call(Type contract, string operation, object[] args)
        {
            object handler = Handlers[contract];
            // The lookup is by name only, so overloads on the handler make GetMethod throw
            // AmbiguousMatchException; a missing method becomes NotImplementedException, which the
            // client sees as a fault.
            MethodInfo method = handler.GetType().GetMethod(operation);
            if (method == null)
            {
                throw new NotImplementedException(contract.Name + "." + operation);
            }
            try
            {
                return method.Invoke(handler, args);
            }
            catch (TargetInvocationException e)
            {
                // Unwraps reflection's wrapper so the client sees the handler's own exception.
                throw e.InnerException;
            }
        }

        private static Type TypeFor(Type contract)
        {
            Type type;
            if (Types.TryGetValue(contract, out type))
            {
                return type;
            }
            // Each emitted method loads the contract Type via ldtoken and GetTypeFromHandle, then
            // the operation name and an object array of the arguments, and then calls Call.
            TypeBuilder tb = Module.DefineType("Fake" + contract.Name, TypeAttributes.Public | TypeAttributes.Class);
            tb.AddInterfaceImplementation(contract);
            foreach (MethodInfo m in contract.GetMethods())
            {
                Type[] parameters = m.GetParameters().Select(p => p.ParameterType).ToArray();
                MethodBuilder mb = tb.DefineMethod(m.Name, MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.Final
                    | MethodAttributes.HideBySig | MethodAttributes.NewSlot, m.ReturnType, parameters);
                ILGenerator il = mb.GetILGenerator();
                il.Emit(OpCodes.Ldtoken, contract);
                il.Emit(OpCodes.Call, typeof(Type).GetMethod("GetTypeFromHandle"));
                il.Emit(OpCodes.Ldstr, m.Name);
                il.Emit(OpCodes.Ldc_I4, parameters.Length);
                il.Emit(OpCodes.Newarr, typeof(object));
                for (int i = 0; i < parameters.Length; i++)
                {
                    il.Emit(OpCodes.Dup);
                    il.Emit(OpCodes.Ldc_I4, i);
                    // Ref and out parameters put null into the array, so the handler never sees a
                    // ref's input and nothing it sets is copied back.
                    if (parameters[i].IsByRef)
                    {
                        il.Emit(OpCodes.Ldnull); // out values stay unset
                    }
                    else
                    {
                        // Argument 0 is this, so parameter i is loaded with ldarg i+1; value types
                        // are boxed to fit the object array.
                        il.Emit(OpCodes.Ldarg, i + 1);
                        if (parameters[i].IsValueType)
                        {
                            il.Emit(OpCodes.Box, parameters[i]);
                        }
                    }
                    il.Emit(OpCodes.Stelem_Ref);
                }
                il.Emit(OpCodes.Call, typeof(FakeService).GetMethod("Call"));
                // For void operations Call's result is dropped; otherwise unbox.any converts it to
                // the declared return type, and a handler result of another type throws
                // InvalidCastException.
                if (m.ReturnType == typeof(void))
                {
                    il.Emit(OpCodes.Pop);
                }
                else
                {
                    il.Emit(OpCodes.Unbox_Any, m.ReturnType);
                }
                il.Emit(OpCodes.Ret);
                tb.DefineMethodOverride(mb, m);
            }
            // Caching the type means a second Host for the same contract never tries to define
            // "Fake" plus the interface name twice in the module.
            type = tb.CreateType();
            Types[contract] = type;
            return type;
        }
    }
}
