/*
 * Wraps one shared MEF composition container so callers can look up exports without handling
 * composition errors themselves. The constructor takes the container built once by
 * AssemblyContainerHelper's static constructor, so every instance reads from and adds to the same
 * catalog. The two AddAssemblyCatalog overloads and ComposeParts forward to that helper rather
 * than to the field. Each lookup forwards to the matching CompositionContainer method, logs the
 * exception types it lists through LogTrigger, and returns null or default(T) instead of
 * rethrowing; exception types it does not list still reach the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.Reflection;
using BraleVo.LogManager;

namespace BrariNex.Core.MEFAssembly
{
    /// <summary>
    /// 方法程序集容器
    /// </summary>
    public sealed class AssemblyContainer
    {
        /// <summary>
        /// Set from the helper at construction and not reassigned afterwards, so all instances
        /// share the one container the helper owns.
        /// </summary>
        CompositionContainer _container;
        public AssemblyContainer()
        {            
            // First use of AssemblyContainerHelper runs its static constructor, which scans the
            // DLL folder; if that throws, this line throws TypeInitializationException, and so
            // does every later construction in the same application domain.
            this._container = AssemblyContainerHelper.GetCompositionContainer();
        }
        public void AddAssemblyCatalog(string codeBase)
        {
            // Goes to the helper's shared container, not only this instance, so the new assembly's
            // exports become visible to every AssemblyContainer.
            AssemblyContainerHelper.AddAssemblyCatalog(codeBase);
        }
        /// <summary>
        /// Same forwarding as the codeBase overload, for an assembly that is already loaded.
        /// </summary>
        public void AddAssemblyCatalog(Assembly assembly)
        {
            AssemblyContainerHelper.AddAssemblyCatalog(assembly);
        }
        /// <summary>
        /// Satisfies the imports of the given objects from the shared container; composition
        /// failures are not caught on this path and reach the caller.
        /// </summary>
        public void ComposeParts(params object[] attributedParts)
        {
            AssemblyContainerHelper.ComposeParts(attributedParts);
        }
        /// <summary>
        /// 返回具有从指定的类型参数派生的协定名称的导出。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public Lazy<T> GetExport<T>()
        {
            Lazy<T> liT = null;
            if (this._container != null)
            {
                try
                {                    
                    // A Lazy export defers creating the part, so errors raised while building the
                    // value surface later, when the caller reads Value, outside this try block.
                    liT = this._container.GetExport<T>();
                }
                catch (ImportCardinalityMismatchException IEx)
                {
                    // Zero or more than one export for the contract lands here; after logging, the
                    // caller gets null, just as when the container is missing, so a null result
                    // does not say which happened.
                    LogTrigger.WriteErrorLog("GetExport", IEx, "返回具有从指定的类型参数派生的协定名称的导出出错。");
                    liT = null;
                }
                catch (ObjectDisposedException ODEx)
                {
                    // A disposed container ends here with the same null result.
                    LogTrigger.WriteErrorLog("GetExport", ODEx, "返回具有从指定的类型参数派生的协定名称的导出出错。");
                    liT = null;
                }
            }
            else
            {
                return null;
            }
            return liT;
        }
        /// <summary>
        /// 返回具有指定的协定名称的导出。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="contractName"></param>
        /// <returns></returns>
        public Lazy<T> GetExport<T>(string contractName)
        {
            Lazy<T> liT = null;
            if (this._container != null)
            {
                try
                {
                    // Same handling as the parameterless overload, but the match is by the given
                    // contract name, with T as the expected type.
                    liT = this._container.GetExport<T>(contractName);
                }
                catch (ImportCardinalityMismatchException IEx)
                {
                    LogTrigger.WriteErrorLog("GetExport", IEx, "返回具有指定的协定名称的导出出错。");
                    liT = null;
                }
                catch (ObjectDisposedException ODEx)
                {
                    LogTrigger.WriteErrorLog("GetExport", ODEx, "返回具有指定的协定名称的导出出错。");
                    liT = null;
                }
            }
            else
            {
                return null;
            }
            return liT;
        }
        /// <summary>
        /// 返回具有从指定的类型参数派生的协定名称的已导出对象。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public T GetExportedValue<T>()
        {
            if (this._container != null)
            {
                try
                {
                    // Creates the part now, so errors thrown while constructing it or satisfying
                    // its imports arrive here as CompositionException, unlike GetExport, where
                    // they wait until Value is read.
                    return this._container.GetExportedValue<T>();
                }
                catch (ImportCardinalityMismatchException IEx)
                {
                    LogTrigger.WriteErrorLog("GetExportedValue", IEx, "返回具有从指定的类型参数派生的协定名称的已导出对象出错。");
                }
                catch (ObjectDisposedException ODEx)
                {
                    LogTrigger.WriteErrorLog("GetExportedValue", ODEx, "返回具有从指定的类型参数派生的协定名称的已导出对象出错。");
                }
                catch (CompositionContractMismatchException CCMEx)
                {
                    LogTrigger.WriteErrorLog("GetExportedValue", CCMEx, "返回具有从指定的类型参数派生的协定名称的已导出对象出错。");
                }
                catch (CompositionException CEx)
                {
                    LogTrigger.WriteErrorLog("GetExportedValue", CEx, "返回具有从指定的类型参数派生的协定名称的已导出对象出错。");
                }
            }
            // Reached after any logged failure or when there is no container; for a value type T
            // such as int this is 0, which a caller cannot tell apart from an export whose value
            // really is 0.
            return default(T);
        }
        /// <summary>
        /// 返回具有指定的协定名称的已导出对象。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="contractName"></param>
        /// <returns></returns>
        public T GetExportedValue<T>(string contractName)
        {
            if (this._container != null)
            {
                try
                {
                    // Looks up by contract name instead of by the name derived from T; the catch
                    // list and the default(T) fallback match the overload above.
                    return this._container.GetExportedValue<T>(contractName);
                }
                catch (ImportCardinalityMismatchException IEx)
                {
                    LogTrigger.WriteErrorLog("GetExportedValue", IEx, "返回具有指定的协定名称的已导出对象出错。");
                }
                catch (ObjectDisposedException ODEx)
                {
                    LogTrigger.WriteErrorLog("GetExportedValue", ODEx, "返回具有指定的协定名称的已导出对象出错。");
                }
                catch (CompositionContractMismatchException CCMEx)
                {
                    LogTrigger.WriteErrorLog("GetExportedValue", CCMEx, "返回具有指定的协定名称的已导出对象出错。");
                }
                catch (CompositionException CEx)
                {
                    LogTrigger.WriteErrorLog("GetExportedValue", CEx, "返回具有指定的协定名称的已导出对象出错。");
                }
            }
            return default(T);
        }
        /// <summary>
        /// 获取具有从指定的类型参数派生的协定名称的已导出对象，或者指定类型的默认值。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public T GetExportedValueOrDefault<T>()
        {
            if (this._container != null)
            {
                try
                {
                    // The container itself returns default(T) when nothing matches, and still
                    // throws ImportCardinalityMismatchException when more than one export does;
                    // both paths, and any other logged failure, end in default(T).
                    return this._container.GetExportedValueOrDefault<T>();
                }
                catch (ImportCardinalityMismatchException IEx)
                {
                    LogTrigger.WriteErrorLog("GetExportedValueOrDefault", IEx, "获取具有从指定的类型参数派生的协定名称的已导出对象或指定类型的默认值出错。");
                }
                catch (ObjectDisposedException ODEx)
                {
                    LogTrigger.WriteErrorLog("GetExportedValueOrDefault", ODEx, "获取具有从指定的类型参数派生的协定名称的已导出对象或指定类型的默认值出错。");
                }
                catch (CompositionContractMismatchException CCMEx)
                {
                    LogTrigger.WriteErrorLog("GetExportedValueOrDefault", CCMEx, "获取具有从指定的类型参数派生的协定名称的已导出对象或指定类型的默认值出错。");
                }
                catch (CompositionException CEx)
                {
                    LogTrigger.WriteErrorLog("GetExportedValueOrDefault", CEx, "获取具有从指定的类型参数派生的协定名称的已导出对象或指定类型的默认值出错。");
                }
            }
            return default(T);
        }
        /// <summary>
        /// 获取具有指定的协定名称的已导出对象，或者指定类型的默认值。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="contractName"></param>
        /// <returns></returns>
        public T GetExportedValueOrDefault<T>(string contractName)
        {
            if (this._container != null)
            {
                try
                {
                    // Contract-name form of the lookup above, with the same zero-match and failure
                    // results.
                    return this._container.GetExportedValueOrDefault<T>(contractName);
                }
                catch (ImportCardinalityMismatchException IEx)
                {
                    LogTrigger.WriteErrorLog("GetExportedValueOrDefault", IEx, "获取具有指定的协定名称的已导出对象出对象出错。");
                }
                catch (ObjectDisposedException ODEx)
                {
                    LogTrigger.WriteErrorLog("GetExportedValueOrDefault", ODEx, "获取具有指定的协定名称的已导出对象出对象出错。");
                }
                catch (CompositionContractMismatchException CCMEx)
                {
                    LogTrigger.WriteErrorLog("GetExportedValueOrDefault", CCMEx, "获取具有指定的协定名称的已导出对象出对象出错。");
                }
                catch (CompositionException CEx)
                {
                    LogTrigger.WriteErrorLog("GetExportedValueOrDefault", CEx, "获取具有指定的协定名称的已导出对象出对象出错。");
                }
            }
            return default(T);
        }
        /// <summary>
        /// 获取具有从指定的类型参数派生的协定名称的所有已导出对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public IEnumerable<T> GetExportedValues<T>()
        {
            if (this._container != null)
            {
                try
                {
                    // No matches give an empty collection from the container, whereas a logged
                    // failure or a missing container gives null, so callers must check for null
                    // before enumerating. This call accepts any number of matches, so it has no
                    // cardinality failure to catch.
                    return this._container.GetExportedValues<T>();
                }
                catch (ObjectDisposedException ODEx)
                {
                    LogTrigger.WriteErrorLog("GetExportedValues", ODEx, "获取具有从指定的类型参数派生的协定名称的所有已导出对象出错。");
                }
                catch (CompositionContractMismatchException CCMEx)
                {
                    LogTrigger.WriteErrorLog("GetExportedValues", CCMEx, "获取具有从指定的类型参数派生的协定名称的所有已导出对象出错。");
                }
                catch (CompositionException CEx)
                {
                    LogTrigger.WriteErrorLog("GetExportedValues", CEx, "获取具有从指定的类型参数派生的协定名称的所有已导出对象出错。");
                }
            }
            return null;
        }
        /// <summary>
        /// 获取具有指定的协定名称的所有已导出对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="contractName"></param>
        /// <returns></returns>
        public IEnumerable<T> GetExportedValues<T>(string contractName)
        {
            if (this._container != null)
            {
                try
                {
                    // Contract-name variant; the empty-versus-null results follow the overload
                    // above.
                    return this._container.GetExportedValues<T>(contractName);
                }
                catch (ObjectDisposedException ODEx)
                {
                    LogTrigger.WriteErrorLog("GetExportedValues", ODEx, "获取具有指定的协定名称的所有已导出对象出错。");
                }
                catch (CompositionContractMismatchException CCMEx)
                {
                    LogTrigger.WriteErrorLog("GetExportedValues", CCMEx, "获取具有指定的协定名称的所有已导出对象出错。");
                }
                catch (CompositionException CEx)
                {
                    LogTrigger.WriteErrorLog("GetExportedValues", CEx, "获取具有指定的协定名称的所有已导出对象出错。");
                }
            }
            return null;
        }
        /// <summary>
        /// 获取与指定的导入定义条件匹配的所有导出
        /// </summary>
        /// <param name="definition"></param>
        /// <returns></returns>
        public IEnumerable<Export> GetExports(ImportDefinition definition)
        {
            if (this._container != null)
            {
                try
                {
                    // A null definition ends in the ArgumentNullException branch, and a definition
                    // whose cardinality the matching exports do not meet ends in the cardinality
                    // branch; both return null.
                    return this._container.GetExports(definition);
                }
                catch (ImportCardinalityMismatchException IEx)
                {
                    LogTrigger.WriteErrorLog("GetExports", IEx, "获取与指定的导入定义条件匹配的所有导出出错。");
                }
                catch (ArgumentNullException AEx)
                {
                    LogTrigger.WriteErrorLog("GetExports", AEx, "获取与指定的导入定义条件匹配的所有导出出错。");
                }
            }
            return null;
        }
        /// <summary>
        /// 获取具有从指定的类型参数派生的协定名称的导出。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public IEnumerable<Lazy<T>> GetExports<T>()
        {
            if (this._container != null)
            {
                try
                {
                    // Only ObjectDisposedException is caught, so other errors propagate; the
                    // values are still lazy, so part-creation failures appear when each element's
                    // Value is read.
                    return this._container.GetExports<T>();
                }
                catch (ObjectDisposedException ODEx)
                {
                    LogTrigger.WriteErrorLog("GetExports", ODEx, "程序集容器对象已经被释放。");
                }
            }
            return null;
        }
        /// <summary>
        /// 获取具有指定的协定名称的导出。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="contractName"></param>
        /// <returns></returns>
        public IEnumerable<Lazy<T>> GetExports<T>(string contractName)
        {
            if (this._container != null)
            {
                try
                {
                    // Contract-name variant; as above, no match gives an empty sequence and a
                    // disposed container gives null.
                    return _container.GetExports<T>(contractName);
                }
                catch (ObjectDisposedException ODEx)
                {
                    LogTrigger.WriteErrorLog("GetExports", ODEx, "程序集容器对象已经被释放。");
                }
            }
            return null;
        }
    }
}
