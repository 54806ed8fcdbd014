/*
 * Builds a plugins folder under the test's base directory holding broken.dll, which is not an
 * assembly, and Plugin.dll, compiled at run time to export a type under the contract name
 * PluginForm. A new AssemblyContainer is then asked for that export. Getting the value back shows
 * the container composed the real plugin without failing on the bad file.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using BrariNex.Core.MEFAssembly;
using Microsoft.CSharp;
using Xunit;

namespace Foundation.Tests
{
    public class AssemblyContainerTests
    {
        [Fact]
        public void ComposesExportsFromThePluginFolderAndSkipsBadFiles()
        {
            // DllFilePath is ".\plugins": the container reads <base>\plugins
            var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "plugins");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "broken.dll"), "not an assembly");
            var options = new CompilerParameters(new[] { "System.dll", "System.ComponentModel.Composition.dll" },
                Path.Combine(folder, "Plugin.dll"));
            // System.ComponentModel.Composition is referenced so that the Export attribute in the
            // source resolves.
            var compiled = new CSharpCodeProvider().CompileAssemblyFromSource(options,
                "[System.ComponentModel.Composition.Export(\"PluginForm\", typeof(System.IFormattable))]" +
                "public class PluginForm : System.IFormattable { public string ToString(string f, System.IFormatProvider p) { return \"plugin\"; } }");
            Assert.False(compiled.Errors.HasErrors);

            var value = new AssemblyContainer().GetExportedValue<IFormattable>("PluginForm");

            Assert.Equal("plugin", value.ToString(null, null));
        }
    }
}
