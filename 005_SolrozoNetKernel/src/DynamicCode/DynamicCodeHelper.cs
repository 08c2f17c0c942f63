/*
 * Compiles C# formula source into assemblies at run time and caches the resulting types.
 * GetReferenceAssemblyList builds, on its first call, the list of assemblies every compilation
 * references: three framework libraries plus listed modules found beside the executing assembly.
 * InitCompile turns that list into compiler parameters, and CompileFile and CompileSource run the
 * C# compiler and log diagnostics through CheckCompileResult. GetFormulaType sits on top, keeping
 * static per-key dictionaries of compiled types and their source so that an unchanged formula is
 * not rebuilt. GetFormulaFile and GetCompiledFormula read a first-line directive that points
 * either at a formula file or at an already compiled assembly.
 */
using Solrozo.NetKernel.TraceLogger;
using Solrozo.NetKernel.TranslationManager;
using Microsoft.CSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.CodeDom.Compiler;

namespace Solrozo.NetKernel.DynamicCode
{
    /// <summary>
    /// All state lives in static fields shared by every caller in the application domain.
    /// </summary>
    public static class DynamicCodeHelper
    {
        /// <summary>
        /// A logger is requested again for each message, always with the same log name and false.
        /// </summary>
        private static ILogger GetLogger()
        {
            return Logger.Create("SolrozoCAM - DynamicCode.log", false);
        }

        /// <summary>
        /// Get the reference assembly list needed for dynamic formula
        /// </summary>
        public static IEnumerable<string> GetReferenceAssemblyList()
        {
            // The set holds lowercase file names with extension, compared against lowered disk
            // names below. It is rebuilt on every call but read only while the cache is still
            // null.
            HashSet<string> wpmModuleSet = new HashSet<string>()
            {
                "solrozo.baseui.dll",
                "solrozo.csharpdispatcher.dll",
                "solrozo.netkernel.dll",
                "solrozo.netwrappers.dll",
                "solrozo.netwrappers2d.dll",
                "solrozo.netwrappers3d.dll",
                "solrozo.outprocessclientmanager.dll",
                "solrozo.protectionmanagerapi.dll",
                "solrozo.skin.dll",
                "solrozo.skinmodule.dll",
                "solrozo.solidviewer.dll",
                "solrozo.ui.dll",
                "solrozo.webviewercontrol.dll",
                "zalvarix.actcutmodel.dll",
                "zalvarix.actcutmodelanalyser.dll",
                "zalvarix.actcutmodelmanager.dll",
                "zalvarix.actcutmodelmanagerui.dll",
                "zalvarix.actcutmodelprocessor.dll",
                "zalvarix.actcutmodelprocessorribbon.dll",
                "zalvarix.actcutmodelprocessorui.dll",
                "zalvarix.actcutremotecontrol.dll",
                "zalvarix.actcutscremote.dll",
                "zalvarix.actcutweblistenermanager.dll",
                "zalvarix.almacammanager.dll",
                "zalvarix.almacammanagerui.dll",
                "zalvarix.almacamprocessor.dll",
                "zalvarix.almacamprocessorui.dll",
                "zalvarix.assemblydata.dll",
                "zalvarix.assemblymodelmanager.dll",
                "zalvarix.assemblymodelmanagerui.dll",
                "zalvarix.assemblymodelprocessor.dll",
                "zalvarix.assemblymodelprocessorui.dll",
                "zalvarix.bendfactoralgorithm.dll",
                "zalvarix.commonmodel.dll",
                "zalvarix.commonmodelmanager.dll",
                "zalvarix.commonmodelmanagerui.dll",
                "zalvarix.commonmodelprocessor.dll",
                "zalvarix.commonmodelprocessorribbon.dll",
                "zalvarix.commonmodelprocessorui.dll",
                "zalvarix.estimationmanager.dll",
                "zalvarix.foldmodelmanager.dll",
                "zalvarix.foldmodelmanagerui.dll",
                "zalvarix.foldmodelprocessor.dll",
                "zalvarix.foldmodelprocessorui.dll",
                "zalvarix.nestingmanager.dll",
                "zalvarix.palletmanager.dll",
                "zalvarix.palletmanagerui.dll",
                "zalvarix.palletmodelmanager.dll",
                "zalvarix.quotemodel.dll",
                "zalvarix.quotemodelmanager.dll",
                "zalvarix.quotemodelprocessor.dll",
                "zalvarix.resourcemanager.dll",
                "zalvarix.resourcemanagerapi.dll",
                "zalvarix.resourcemanagerui.dll",
                "zalvarix.resourcemodel.dll",
                "zalvarix.shipyardprocessor.dll",
                "zalvarix.solididentifiermanager.dll",
                "zalvarix.solidmanager.dll",
                "zalvarix.tubebendtable.dll",
                "zalvarix.tubebendtableui.dll",
                "zalvarix.tubeestimationmanager.dll",
                "zalvarix.tubefoldtable.dll",
                "zalvarix.tubefoldtableui.dll",
                "zalvarix.tubemodelmanager.dll",
                "zalvarix.tubemodelmanagerui.dll",
                "zalvarix.tubemodelprocessor.dll",
                "zalvarix.tubemodelprocessorui.dll",
                "zalvarix.tubenestingmanager.dll",
                "zalvarix.tubeobjectmanager.dll",
                "zalvarix.tuberesourcemanager.dll",
                "zalvarix.tuberesourcemodel.dll",
                "zalvarix.tuberesourcemodelmanager.dll",
                "zalvarix.tuberesourcemodelmanagerui.dll",
                "zalvarix.tuberesourcemodelprocessor.dll",
                "zalvarix.weldjointeditor.dll",
                "wpm.databaseengine.dll",
                "wpm.implement.componenteditor.dll",
                "wpm.implement.manager.dll",
                "wpm.implement.modelsetting.dll",
                "wpm.implement.processor.dll",
                "wpm.schema.database.dll",
                "wpm.schema.kernel.dll",
                "wpm.utils.resources.dll",
                "wpm.utils.tools.dll"
            };

            // The first call fills the shared cache, and later calls return the same list
            // instance. Callers must therefore copy it before adding entries, as the overload
            // below does.
            if (_ReferenceAssemblyList == null)
            {
                _ReferenceAssemblyList = new List<string>();
                // Framework assemblies are given by bare file name for the compiler to resolve;
                // listed modules are added by full path.
                _ReferenceAssemblyList.Add("System.dll");
                _ReferenceAssemblyList.Add("System.Core.dll");
                _ReferenceAssemblyList.Add("System.Windows.Forms.dll");

                try
                {
                    // Only the top level of the executing assembly's folder is scanned, so a
                    // listed module in a subfolder is never referenced.
                    string fileName = Assembly.GetExecutingAssembly().Location;
                    string folder = Path.GetDirectoryName(fileName);

                    var folderInfo = new DirectoryInfo(folder);
                    if (folderInfo.Exists)
                    {
                        foreach (FileInfo fi in folderInfo.GetFiles("*.dll", SearchOption.TopDirectoryOnly))
                        {
                            // Lowering makes the match case-insensitive: a file named Module.DLL
                            // becomes module.dll before the lookup.
                            string loweredName = fi.Name.ToLower();

                            if (wpmModuleSet.Contains(loweredName))
                            {
                                try
                                {
                                    // A module is referenced only after it loads into the current
                                    // domain. A load failure logs a warning and skips that file
                                    // without stopping the scan.
                                    Assembly wpmModule = Assembly.LoadFrom(fi.FullName);
                                    if (wpmModule != null)
                                        _ReferenceAssemblyList.Add(fi.FullName);
                                }
                                catch (Exception e)
                                {
                                    GetLogger().LogWarning(e.Message);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // If locating or listing the folder fails, the error is logged and the cache
                    // keeps only the three framework names. Because the list is no longer null,
                    // the scan is not retried on later calls.
                    GetLogger().LogWarning(ex.Message);
                }
            }

            return _ReferenceAssemblyList;
        }

        /// <summary>
        /// Get the reference assembly list needed for dynamic formula
        /// </summary>
        public static IEnumerable<string> GetReferenceAssemblyList(IEnumerable<Assembly> additionnalAssemblyList)
        {
            // Works on a copy so the cached base list is never extended.
            IList<string> referenceAssemblyList = new List<string>(GetReferenceAssemblyList());

            // A null or empty extra list returns the copy unchanged.
            if ((additionnalAssemblyList != null) && (additionnalAssemblyList.Count() != 0))
            {
                // Remove Duplicate
                IDictionary<string, string> addedSet = new Dictionary<string, string>();
                foreach (string item in referenceAssemblyList)
                {
                    try
                    {
                        // Keys are lowered file names without extension, so System.Core.dll gives
                        // the key system.core, the same key as any extra assembly file named
                        // system.core.dll.
                        var name = Path.GetFileNameWithoutExtension(item).ToLower();
                        if (!addedSet.ContainsKey(name))
                            addedSet.Add(name, item);
                    }
                    catch (Exception e)
                    {
                        GetLogger().LogWarning(e.Message);
                    }
                }

                // Add Module
                foreach (Assembly assembly in additionnalAssemblyList)
                {
                    try
                    {
                        string location = assembly.Location;
                        var name = Path.GetFileNameWithoutExtension(location).ToLower();
                        // An extra assembly whose key already exists is dropped. This covers both
                        // a module already found by the folder scan and a repeat within the
                        // argument itself.
                        if (!addedSet.ContainsKey(name))
                        {
                            addedSet.Add(name, location);
                            referenceAssemblyList.Add(location);
                        }
                    }
                    catch (Exception e)
                    {
                        // An assembly whose location cannot be read or parsed is logged and
                        // skipped; the remaining assemblies are still added.
                        GetLogger().LogWarning(e.Message);
                    }
                }
            }

            return referenceAssemblyList;
        }

        /// <summary>
        /// Instantiate compiled formula if requested or return false to compile formula
        /// </summary>
        public static bool GetCompiledFormula<T>(string formula, string directory, out T conversionFormula) where T : class
        {
            // The output stays null unless a directive is found and an object is created.
            conversionFormula = default(T);

            try
            {
                // Empty lines are dropped, so the first non-empty line is the one checked for the
                // directive.
                string[] formulaLineList = formula.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                if (formulaLineList.Length != 0)
                {
                    // The prefix test ignores case, so Compiled= and compiled= both match.
                    if (String.Equals(formulaLineList[0].Substring(0, 9), "compiled=", StringComparison.OrdinalIgnoreCase))
                    {
                        string part = formulaLineList[0].Substring(9);

                        // The rest splits on | into assembly path, namespace and class. For
                        // example, compiled=formulas.dll|Calc.Rules|Rate loads formulas.dll and
                        // creates Calc.Rules.Rate through its parameterless constructor.
                        string[] pathList = part.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);

                        // The as cast leaves conversionFormula null when the object is not a T,
                        // yet the method still returns true.
                        conversionFormula = System.Activator.CreateInstanceFrom(pathList[0], pathList[1] + "." + pathList[2]).Unwrap() as T;

                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and reported as false, the same result as having no
                // directive: too few | parts, a missing assembly and a null formula all end up
                // here.
                GetLogger().LogWarning(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Readfile if formula is a link
        /// </summary>
        public static bool GetFormulaFile(string formula, out string formulaFile)
        {
            // Unlike GetCompiledFormula, this method has no catch, so an exception while splitting
            // formula reaches the caller.
            string[] formulaLineList = formula.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            formulaFile = "";

            if (formulaLineList.Length != 0)
            {
                if (formulaLineList[0].StartsWith("file=", StringComparison.OrdinalIgnoreCase))
                {
                    // The text after file= is resolved under the QuoteFormula folder inside the
                    // application data folder, so file=rates.cs points to QuoteFormula\rates.cs
                    // there. A rooted path replaces that folder, because Path.Combine keeps the
                    // last rooted part.
                    formulaFile = formulaLineList[0].Substring(5);
                    formulaFile = Path.Combine(Tools.PathHelper.GetApplicationDataFolder(), "QuoteFormula", formulaFile);
                    // Returns false only when a link was given and its target file is missing.
                    return File.Exists(formulaFile);
                }
                else
                {
                    // Without a file= directive the formula is treated as inline, so the method
                    // returns true and formulaFile stays unset by any link.
                    return true;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Maps formulaKey to its compiled formula type. An entry is added here only together with
        /// its source in _FormulaSourceList.
        /// </summary>
        private static Dictionary<string, Type> _FormulaTypeList = new Dictionary<string, Type>();
        /// <summary>
        /// Holds the source text each cached type was compiled from, compared on later calls to
        /// detect edits.
        /// </summary>
        private static Dictionary<string, string> _FormulaSourceList = new Dictionary<string, string>();
        /// <summary>
        /// Reference list cached by GetReferenceAssemblyList; it stays null until that method's
        /// first call.
        /// </summary>
        private static IList<string> _ReferenceAssemblyList = null;

        /// <summary>
        /// Get the compilation result of a formula (Compile the formula if not already compiled)
        /// </summary>
        /// <typeparam name="T">Formula type (to check if interace is valid)</typeparam>
        /// <param name="traceLogger">Log RunTime errors</param>
        /// <param name="formulaKey">Code part that is compared in the list of the already compiled formula</param>
        /// <param name="sourceCode">The formula</param>
        /// <param name="fileName">The full name file path (null if formula has not to be stored on file)</param>
        public static Type GetFormulaType<T>(ITraceLogger traceLogger, string formulaKey, string fileName, string sourceCode, bool forceCompile, bool debugInfo)
        {
            Type conversionFormulaType;

            // Remove type as file content changed
            if (forceCompile)
            {
                // Forcing a compile drops both entries, so the compile step below always runs.
                _FormulaTypeList.Remove(formulaKey);
                _FormulaSourceList.Remove(formulaKey);
            }
            else
            {
                if (_FormulaTypeList.ContainsKey(formulaKey))
                {
                    string formulaSource = null;
                    _FormulaSourceList.TryGetValue(formulaKey, out formulaSource);

                    string source;
                    // A file on disk takes precedence over sourceCode, both here and when
                    // compiling, so the comparison uses the same text the cached type was built
                    // from.
                    if (File.Exists(fileName))
                        source = File.ReadAllText(fileName);
                    else
                        source = sourceCode;
                    // Any textual difference from the stored source invalidates the cached type,
                    // which is then rebuilt below.
                    if (string.Compare(source, formulaSource) != 0)
                    {
                        _FormulaTypeList.Remove(formulaKey);
                        _FormulaSourceList.Remove(formulaKey);
                    }
                }
            }

            if (!_FormulaTypeList.TryGetValue(formulaKey, out conversionFormulaType))
            {
                string errorMessage = null;

                CompilerResults results = null;
                // Compiles in memory (dllName null) with no extra assemblies, so only the default
                // reference list applies.
                if (File.Exists(fileName))
                    results = CompileFile(fileName, null, null, debugInfo, traceLogger, out errorMessage);
                else
                    results = CompileSource(sourceCode, null, null, debugInfo, traceLogger, out errorMessage);

                // Success means a zero compiler return value. The first type that implements T, in
                // the assembly's type order, is taken.
                if ((results != null) && (results.NativeCompilerReturnValue == 0))
                {
                    foreach (Type type in results.CompiledAssembly.GetTypes())
                    {
                        foreach (Type intfType in type.GetInterfaces())
                        {
                            // Interfaces are matched by full name, not by Type identity, so an
                            // interface with the same namespace and name from another loaded copy
                            // also matches.
                            if (intfType.FullName == typeof(T).FullName)
                            {
                                conversionFormulaType = type;
                                break;
                            }
                        }
                        // The inner break leaves only the interface loop; this check stops the
                        // outer type loop once a match exists.
                        if (conversionFormulaType != null)
                            break;
                    }
                }
                else   // if formula not valid (compile error or warning)
                {
                    // On failure, each diagnostic is logged at its own level, and the method
                    // returns null with nothing cached.
                    if (results != null)
                        foreach (CompilerError e in results.Errors)
                        {
                            if (e.IsWarning)
                                GetLogger().LogWarning(e.ToString());
                            else
                                GetLogger().LogError(e.ToString());
                        }
                }

                // If compilation succeeded but no type implements T, nothing is cached, so the
                // next call for this key compiles again.
                if (conversionFormulaType != null)
                {
                    _FormulaTypeList.Add(formulaKey, conversionFormulaType);
                    // Stores the same text compared above: the file contents when the file exists,
                    // otherwise sourceCode.
                    if (File.Exists(fileName))
                        _FormulaSourceList.Add(formulaKey, File.ReadAllText(fileName));
                    else
                        _FormulaSourceList.Add(formulaKey, sourceCode);
                }
            }

            return conversionFormulaType;
        }

        /// <summary>
        /// Compiles one source file. With dllName null the assembly stays in memory; otherwise it
        /// is written to that path.
        /// </summary>
        public static CompilerResults CompileFile(string fileName, string dllName, IEnumerable<Assembly> additionnalAssemblyList, bool debugInfo, ITraceLogger traceLogger, out string errorMessage)
        {
            errorMessage = null;

            var provider = new CSharpCodeProvider();

            CompilerResults results = null;

            try
            {
                CompilerParameters parameters = InitCompile(provider, dllName, additionnalAssemblyList, debugInfo);

                results = provider.CompileAssemblyFromFile(parameters, fileName);
            }
            finally
            {
                // The provider is disposed even if InitCompile or the compile throws. In that case
                // the exception propagates and CheckCompileResult is not reached.
                provider.Dispose();
            }

            // errorMessage receives the translated failure text when compilation failed and stays
            // null otherwise.
            CheckCompileResult(results, out errorMessage);

            return results;
        }

        public static CompilerResults CompileSource(string sourceCode, string dllName, IEnumerable<Assembly> additionnalAssemblyList, bool debugInfo, ITraceLogger traceLogger, out string errorMessage)
        {
            // Wraps the single source string in an array and delegates to the list overload.
            return CompileSource(new string[] { sourceCode }, dllName, additionnalAssemblyList, debugInfo, traceLogger, out errorMessage);
        }

        /// <summary>
        /// All strings are compiled into one assembly, so types in one source can refer to types in
        /// another.
        /// </summary>
        public static CompilerResults CompileSource(IEnumerable<string> sourceCodeList, string dllName, IEnumerable<Assembly> additionnalAssemblyList, bool debugInfo, ITraceLogger traceLogger, out string errorMessage)
        {
            errorMessage = null;

            var provider = new CSharpCodeProvider();

            CompilerResults results = null;

            try
            {
                CompilerParameters parameters = InitCompile(provider, dllName, additionnalAssemblyList, debugInfo);

                results = provider.CompileAssemblyFromSource(parameters, sourceCodeList.ToArray());
            }
            finally
            {
                provider.Dispose();
            }

            CheckCompileResult(results, out errorMessage);

            return results;
        }

        private static CompilerParameters InitCompile(CSharpCodeProvider compiler, string dllName, IEnumerable<Assembly> additionnalAssemblyList, bool debugInfo)
        {
            // The references are the cached defaults plus any extra assemblies whose file name is
            // not already present.
            IList<string> assemblyList = new List<string>(GetReferenceAssemblyList(additionnalAssemblyList));

            // Compile parameters
            CompilerParameters parameters = new CompilerParameters(assemblyList.ToArray());
            // Output goes to memory when no dll name is given; a dll name makes the compiler write
            // the assembly to that file.
            parameters.GenerateInMemory = (dllName == null);
            if (dllName != null)
                parameters.OutputAssembly = dllName;

            // Without debug info the compiler is asked to optimize. With it, no /optimize switch
            // is passed and debug symbols are generated.
            if (!debugInfo)
                parameters.CompilerOptions = "/optimize";  // no debug information
            parameters.IncludeDebugInformation = debugInfo;

            // Temporary compiler files go in the folder named by the TEMP variable; false means
            // they are not kept.
            parameters.TempFiles = new TempFileCollection(System.Environment.GetEnvironmentVariable("TEMP"), false);

            return parameters;
        }

        private static void CheckCompileResult(CompilerResults results, out string errorMessage)
        {
            errorMessage = null;

            // A null result or any nonzero compiler return value counts as failure.
            if ((results == null) || (results.NativeCompilerReturnValue != 0))  // if script not valid (compile error or warning)
            {
                // The user-facing message comes from Translate.Format, with the given text as the
                // fallback. The individual diagnostics go only to the log, each at its own level.
                errorMessage = Translate.Format("Solrozo.NetTools", "306", "Il y a des erreurs de compilation");
                if (results != null)
                {
                    foreach (CompilerError e in results.Errors)
                    {
                        if (e.IsWarning)
                            GetLogger().LogWarning(e.ToString());
                        else
                            GetLogger().LogError(e.ToString());
                    }
                }
            }
        }
    }
}
