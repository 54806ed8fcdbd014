/*
 * Builds one process-wide MEF container the first time the class is touched. The static
 * constructor picks a DLL folder from the DllFilePath app setting, or falls back to a package
 * folder under the application base directory, wraps each top-level DLL there in an
 * AssemblyCatalog, and aggregates them. Later calls add assemblies to that same aggregate catalog
 * or compose caller objects against it, and GetCompositionContainer hands the container to
 * AssemblyContainer. Files that fail to load are logged and skipped, while a failure in the static
 * constructor itself is logged and rethrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Security;
using BraleVo.LogManager;

namespace BrariNex.Core.MEFAssembly
{
    /// <summary>
    /// 程序集容器
    /// </summary>
    public class AssemblyContainerHelper
    {
        #region Fields
        /// <summary>
        /// Assigned only in the static constructor and shared by every caller; the Add methods rely
        /// on its catalog being the AggregateCatalog built there.
        /// </summary>
        static CompositionContainer _container;

        #region cctor
        /// <summary>
        /// AssemblyContainerHelper cctor
        /// </summary>
        static AssemblyContainerHelper()
        {
            var catalog = new AggregateCatalog();
            try
            {
                string dllPath = ConfigurationManager.AppSettings["DllFilePath"];
                if (string.IsNullOrWhiteSpace(dllPath))
                {
                    // An unset or blank setting means the DLLs are read from
                    // BaseDirectory\package.
                    dllPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "package");
                }
                else if (!Path.IsPathRooted(dllPath))
                {                    
                    // Strips a leading ".." or "." segment and its backslash; for example
                    // "..\plugins" becomes "plugins" and "plugins" (no backslash, index 0) stays
                    // whole.
                    var rootPathIndex = dllPath.IndexOf(@"\") + 1;
                    if (rootPathIndex < 1 || (dllPath.Substring(0, rootPathIndex - 1) != ".." && dllPath.Substring(0, rootPathIndex - 1) != "."))
                    {
                        rootPathIndex = 0;
                    }
                    // Only one leading segment is removed, so ..\..\lib becomes ..\lib and
                    // resolves to the parent of the base directory; rooted paths skip this branch
                    // and are used as given.
                    dllPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dllPath.Substring(rootPathIndex));
                }
                 // GetAssemblyCatalogLst logs and skips what it cannot load, so a missing folder,
                 // or one with no valid DLLs, yields a container with no exports rather than an
                 // error.
                 foreach (AssemblyCatalog assemblyCatalog in GetAssemblyCatalogLst(dllPath))
                {
                    catalog.Catalogs.Add(assemblyCatalog);
                }
                _container = new CompositionContainer(catalog);
                // No attributed parts are passed, so this composes an empty batch against the new
                // container.
                AttributedModelServices.ComposeParts(_container);
            }
            catch (ConfigurationErrorsException AEx)
            {
                LogTrigger.WriteErrorLog("AssemblyContainerHelper", AEx, "读取配置文件节点出错。");
                // An exception leaving a static constructor, here or from the general catch below,
                // makes the type unusable: every later use of AssemblyContainerHelper, including
                // constructing AssemblyContainer, throws TypeInitializationException wrapping it.
                throw new ConfigurationErrorsException("读取配置文件节点出错:",AEx);
            }
            catch (Exception Ex)
            {
                LogTrigger.WriteErrorLog("AssemblyContainerHelper", Ex, "加载Dll集时发生异常。");
                throw Ex;
            }
        }
        #endregion
        #endregion

        #region Private Method
        /// <summary>
        /// 添加程序集
        /// </summary>
        /// <param name="codeBase"></param>
        public static void AddAssemblyCatalog(string codeBase)
        {
            // The catalog is the AggregateCatalog from the static constructor, and adding to its
            // Catalogs collection notifies the container, so later lookups see the new exports
            // without a rebuild.
            AggregateCatalog catalog = _container.Catalog as AggregateCatalog;
            if (catalog != null && IsConditionsOk(codeBase))
            {
                // Load errors from AssemblyCatalog are not caught here and reach the caller;
                // adding the same assembly twice duplicates its exports, after which single-value
                // lookups such as GetExportedValue hit ImportCardinalityMismatchException.
                catalog.Catalogs.Add(new AssemblyCatalog(codeBase));
            }
            AttributedModelServices.ComposeParts(_container);
        }

        /// <summary>
        /// 添加程序集
        /// </summary>
        /// <param name="assembly"></param>
        public static void AddAssemblyCatalog(Assembly assembly)
        {
            AggregateCatalog catalog = _container.Catalog as AggregateCatalog;
            if (catalog != null && IsConditionsOk(assembly))
            {
                catalog.Catalogs.Add(new AssemblyCatalog(assembly));
            }
            AttributedModelServices.ComposeParts(_container);
        }

        /// <summary>
        /// 获取程序程序集的目录集合
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        static IList<AssemblyCatalog> GetAssemblyCatalogLst(string path)
        {
            IList<AssemblyCatalog> assemblyCatalogLst = new List<AssemblyCatalog>();
            try
            {
                // GetFiles below lists only *.dll directly in this folder, not in subfolders; if
                // the folder does not exist, that call throws and the outer catch returns the
                // empty list.
                DirectoryInfo dirInfo = new DirectoryInfo(path);
                // 根据过滤条件查找dll文件 
                foreach (FileInfo fileinfo in dirInfo.GetFiles("*.dll", SearchOption.TopDirectoryOnly))
                {
                    if (IsConditionsOk(fileinfo))
                    {
                        // Stays empty until FullName succeeds, so a failure there logs a message
                        // with no file name in front.
                        string dllFullName = "";
                        try
                        {
                            dllFullName = fileinfo.FullName;  
                            AssemblyCatalog assemblyCatalog = new AssemblyCatalog(dllFullName);
                            assemblyCatalogLst.Add(assemblyCatalog);
                        }
                        catch (BadImageFormatException BIFEx)
                        {
                            LogTrigger.WriteErrorLog("GetAssemblyCatalogLst", BIFEx, dllFullName + "不是有效程序集或需要更高高版本的公共语言运行库。");
                        }
                        catch (SecurityException SEx)
                        {
                            LogTrigger.WriteErrorLog("GetAssemblyCatalogLst", SEx, dllFullName + "没有足够的权限访问该程序集。");
                        }
                        catch (FileLoadException FLEx)
                        {
                            LogTrigger.WriteErrorLog("GetAssemblyCatalogLst", FLEx, dllFullName + "加载失败。");
                        }
                        catch (ArgumentNullException ANEx)
                        {
                            // This catch has to come before the ArgumentException one, since C#
                            // rejects a catch for a derived type placed after its base.
                            LogTrigger.WriteErrorLog("GetAssemblyCatalogLst", ANEx,  dllFullName+"加载时未指定文件。");
                        }
                        catch (FileNotFoundException FNEx)
                        {
                            LogTrigger.WriteErrorLog("GetAssemblyCatalogLst", FNEx, dllFullName+"未找到指定文件。");
                        }
                        catch (ArgumentException AEx)
                        {
                            LogTrigger.WriteErrorLog("GetAssemblyCatalogLst", AEx, dllFullName + "是一个零长度字符串，仅包含空白或者包含一个或多个无效字符。");
                        }
                        catch (PathTooLongException PTLEx)
                        {
                            LogTrigger.WriteErrorLog("GetAssemblyCatalogLst", PTLEx, dllFullName + "指定的路径、文件名或者两者都超出了系统定义的最大长度。");
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                // Catches failures outside the per-file handling, such as a missing or unreadable
                // folder, and the method then returns whatever catalogs were collected before the
                // failure.
                LogTrigger.WriteErrorLog("GetAssemblyCatalogLst", Ex, "获取程序集是发生未知异常。");
            }
            return assemblyCatalogLst;
        }

        /// <summary>
        /// 判断目录是否满足条件
        /// </summary>
        /// <param name="fileInfo"></param>
        /// <returns></returns>
        static bool IsConditionsOk(FileInfo fileInfo)
        {
            // Returns true for every input, so each DLL found is tried.
            return true;
        }

        /// <summary>
        /// 判断目录是否满足条件
        /// </summary>
        /// <param name="codeBase"></param>
        /// <returns></returns>
        static bool IsConditionsOk(string codeBase)
        {
            return true;
        }

        /// <summary>
        /// 判断目录是否满足条件
        /// </summary>
        /// <param name="assembly"></param>
        /// <returns></returns>
        static bool IsConditionsOk(Assembly assembly)
        {
            return true;
        }
        #endregion

        #region Public Method

        /// <summary>
        /// 编写容器中可组合部件
        /// </summary>
        /// <param name="attributedParts"></param>
        public static void ComposeParts(params object[] attributedParts)
        {
            // Uses the shared container, so the objects receive exports from every catalog added
            // so far; composition errors are not caught.
            AttributedModelServices.ComposeParts(_container, attributedParts);
        }

        /// <summary>
        /// 获取程序集容器
        /// </summary>
        /// <returns></returns>
        public static CompositionContainer GetCompositionContainer()
        {
            // The same instance that every AssemblyContainer stores in its own field.
            return _container;      
        }
        #endregion
    }
}
