// Stand-in for the core service (ObvaRia.Business.Contract): not the real server. This file builds, at start,
// one contract ICoreService deriving from every contract (hosted as one endpoint: Mono's WCF hands every request
// on a port to the first endpoint of a host), and the one service class that implements them; each operation
// packs its arguments and hands them to Dispatcher.Invoke, which does the work on the store.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.ServiceModel;

namespace CoreService
{
    internal static class ServiceTypeBuilder
    {
        /// <summary>
        /// A class implementing every contract and the contract deriving from them all; operations[i] is the
        /// contract method whose implementation calls Dispatcher.Invoke(i, args).
        /// </summary>
        public static Type Build(Type[] contracts, out Type allContracts, out MethodInfo[] operations)
        {
            var ops = new List<MethodInfo>();
            var module = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("CoreService.Operations"), AssemblyBuilderAccess.Run)
                .DefineDynamicModule("CoreService.Operations");
            var all = module.DefineType("CoreService.Operations.ICoreService",
                TypeAttributes.Public | TypeAttributes.Interface | TypeAttributes.Abstract, null, contracts);
            all.SetCustomAttribute(new CustomAttributeBuilder(typeof(ServiceContractAttribute).GetConstructor(Type.EmptyTypes), new object[0]));
            allContracts = all.CreateType();
            var type = module.DefineType("CoreService.Operations.CoreServiceImpl",
                TypeAttributes.Public | TypeAttributes.Class | TypeAttributes.Sealed, typeof(object), contracts.Concat(new[] { allContracts }).ToArray());
            type.DefineDefaultConstructor(MethodAttributes.Public);
            MethodInfo invoke = typeof(Dispatcher).GetMethod("Invoke");

            foreach (Type contract in contracts)
            {
                foreach (MethodInfo method in contract.GetMethods())
                {
                    ParameterInfo[] parameters = method.GetParameters();
                    MethodBuilder impl = type.DefineMethod(contract.FullName + "." + method.Name,
                        MethodAttributes.Private | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.NewSlot,
                        method.ReturnType, parameters.Select(p => p.ParameterType).ToArray());
                    for (int i = 0; i < parameters.Length; i++)
                    {
                        impl.DefineParameter(i + 1, parameters[i].Attributes, parameters[i].Name);
                    }
                    ILGenerator il = impl.GetILGenerator();
                    LocalBuilder args = il.DeclareLocal(typeof(object[]));
                    LocalBuilder result = il.DeclareLocal(typeof(object));
                    il.Emit(OpCodes.Ldc_I4, parameters.Length);
                    il.Emit(OpCodes.Newarr, typeof(object));
                    il.Emit(OpCodes.Stloc, args);
                    for (int i = 0; i < parameters.Length; i++)
                    {
                        Type t = parameters[i].ParameterType;
                        if (t.IsByRef && parameters[i].IsOut)
                        {
                            continue;
                        }
                        il.Emit(OpCodes.Ldloc, args);
                        il.Emit(OpCodes.Ldc_I4, i);
                        il.Emit(OpCodes.Ldarg, i + 1);
                        if (t.IsByRef)
                        {
                            t = t.GetElementType();
                            il.Emit(OpCodes.Ldobj, t);
                        }
                        if (t.IsValueType)
                        {
                            il.Emit(OpCodes.Box, t);
                        }
                        il.Emit(OpCodes.Stelem_Ref);
                    }
                    il.Emit(OpCodes.Ldc_I4, ops.Count);
                    il.Emit(OpCodes.Ldloc, args);
                    il.Emit(OpCodes.Call, invoke);
                    il.Emit(OpCodes.Stloc, result);
                    // out/ref arguments go back to the caller
                    for (int i = 0; i < parameters.Length; i++)
                    {
                        Type t = parameters[i].ParameterType;
                        if (!t.IsByRef)
                        {
                            continue;
                        }
                        t = t.GetElementType();
                        il.Emit(OpCodes.Ldarg, i + 1);
                        il.Emit(OpCodes.Ldloc, args);
                        il.Emit(OpCodes.Ldc_I4, i);
                        il.Emit(OpCodes.Ldelem_Ref);
                        il.Emit(OpCodes.Unbox_Any, t);
                        il.Emit(OpCodes.Stobj, t);
                    }
                    if (method.ReturnType != typeof(void))
                    {
                        il.Emit(OpCodes.Ldloc, result);
                        il.Emit(OpCodes.Unbox_Any, method.ReturnType);
                    }
                    il.Emit(OpCodes.Ret);
                    type.DefineMethodOverride(impl, method);
                    ops.Add(method);
                }
            }
            operations = ops.ToArray();
            return type.CreateType();
        }
    }
}
