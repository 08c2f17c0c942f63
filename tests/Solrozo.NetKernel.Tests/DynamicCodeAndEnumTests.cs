/*
 * These tests cover two things: compiling C# source text at run time into types that implement a
 * given interface, and reading the captions that attributes give to enum members. The formula
 * tests show that compiled types are kept per formula name and source text. An unchanged pair
 * returns the cached type, a changed source gets a new one, and a source that fails to compile
 * gives null. The constructor runs AphSetting.Ensure before every test, so the data folder and
 * translations the assertions depend on are set up first.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using Solrozo.NetKernel.DynamicCode;
using Solrozo.NetKernel.Tools;
using Solrozo.NetKernel.TraceLogger;
using Xunit;

namespace Solrozo.NetKernel.Tests
{
    public interface IPriceFormula
    {
        double Price(double weight);
    }

    public enum Finish
    {
        /// <summary>
        /// The caption comes from a translation key, and the test expects the configured-language
        /// text "Seulement" rather than the "Raw" default.
        /// </summary>
        [EnumDescription("NetKernelTests", "OnlyFrench", "Raw")]
        Raw = 0,
        /// <summary>
        /// This caption is used exactly as written, with no translation lookup.
        /// </summary>
        [EnumDescriptionNoTranslate("Painted (RAL)")]
        Painted = 1,
        /// <summary>
        /// With no attribute, the member name itself becomes the caption.
        /// </summary>
        Galvanized = 2
    }

    public class DynamicCodeAndEnumTests
    {
        public DynamicCodeAndEnumTests() { AphSetting.Ensure(); }

        [Fact]
        public void FormulaIsCompiledOnceAndRecompiledWhenItsSourceChanges()
        {
            string source = "public class ByLength : System.Collections.IComparer { public int Compare(object a, object b) { return ((string)a).Length - ((string)b).Length; } }";
            // Only this first call passes a logger; the later calls pass null and still hit the
            // cache.
            Type type = DynamicCodeHelper.GetFormulaType<IComparer>(TraceLogger.TraceLogger.Create(), "byLength", null, source, false, false);

            var comparer = (IComparer)Activator.CreateInstance(type);
            Assert.True(comparer.Compare("abc", "a") > 0);
            // The same name and the same source text give back the very same Type instance, so
            // nothing is compiled again.
            Assert.Same(type, DynamicCodeHelper.GetFormulaType<IComparer>(null, "byLength", null, source, false, false));

            // Swapping the operands flips the sign: Compare("abc", "a") is 3 - 1 = 2 before the
            // change and 1 - 3 = -2 after it, which proves the new text was compiled.
            Type changed = DynamicCodeHelper.GetFormulaType<IComparer>(null, "byLength", null, source.Replace("a).Length - ((string)b", "b).Length - ((string)a"), false, false);
            Assert.NotSame(type, changed);
            Assert.True(((IComparer)Activator.CreateInstance(changed)).Compare("abc", "a") < 0);

            // The class is never closed, so compilation fails; the call reports this by returning
            // null rather than by throwing.
            Assert.Null(DynamicCodeHelper.GetFormulaType<IComparer>(null, "broken", null, "public class Broken : System.Collections.IComparer {", false, false));
        }

        [Fact]
        public void FirstFormulaClassOfTheSourceIsTaken()
        {
            string source = "public class First : System.Collections.IComparer { public int Compare(object a, object b) { return 1; } } " +
                            "public class Second : System.Collections.IComparer { public int Compare(object a, object b) { return -1; } }";

            // When the source declares several classes that implement the interface, the first one
            // declared is returned.
            Type type = DynamicCodeHelper.GetFormulaType<IComparer>(null, "twoFormulas", null, source, false, false);

            Assert.Equal("First", type.Name);
        }

        [Fact]
        public void SourceCompiledAgainstTheCallersAssembly()
        {
            string source = "public class Steel : Solrozo.NetKernel.Tests.IPriceFormula { public double Price(double weight) { return 2.5 * weight; } }";
            // The test assembly is passed as a reference so that IPriceFormula resolves; on
            // success the error output is null.
            var results = DynamicCodeHelper.CompileSource(source, null, new[] { typeof(IPriceFormula).Assembly }, false, null, out string error);

            Assert.Null(error);
            var formula = (IPriceFormula)results.CompiledAssembly.CreateInstance("Steel");
            // 2.5 × 4 = 10.
            Assert.Equal(10, formula.Price(4));

            // A syntax error leaves the results unused but fills the error text.
            DynamicCodeHelper.CompileSource("class X { int }", null, null, false, null, out error);
            Assert.False(string.IsNullOrEmpty(error));
        }

        [Fact]
        public void FormulaFileIsFoundInTheDataFolder()
        {
            // GetFormulaFile resolves names against the QuoteFormula folder inside the application
            // data folder, so the file is created there.
            string folder = Path.Combine(PathHelper.GetApplicationDataFolder(), "QuoteFormula");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "steel.cs"), "// formula");

            // A "file=" prefix names a formula file; when it exists, the call returns true with
            // the full path.
            Assert.True(DynamicCodeHelper.GetFormulaFile("file=steel.cs", out string file));
            Assert.Equal(Path.Combine(folder, "steel.cs"), file);
            // A named file that does not exist makes the call return false.
            Assert.False(DynamicCodeHelper.GetFormulaFile("file=absent.cs", out _));
            // Text without the prefix counts as inline formula source: the call returns true and
            // the path is empty.
            Assert.True(DynamicCodeHelper.GetFormulaFile("return 1;", out file));
            Assert.Equal("", file);
        }

        [Fact]
        public void EnumCaptionsAreTranslatedOrTakenAsWritten()
        {
            Assert.Equal("Seulement", EnumHelper.GetDescription(Finish.Raw));
            Assert.Equal("Painted (RAL)", EnumHelper.GetDescription(Finish.Painted));
            Assert.Equal("Galvanized", EnumHelper.GetDescription(Finish.Galvanized));
            // The untyped overload keys each caption by the underlying number and follows
            // declaration order.
            Assert.Equal(new[] { "0=Seulement", "1=Painted (RAL)", "2=Galvanized" },
                         EnumHelper.GetDescriptionList(typeof(Finish)).Select(p => p.Key + "=" + p.Value));
            // The generic overload keys by the enum value itself, so element 1 is Painted.
            Assert.Equal(Finish.Painted, EnumHelper.GetDescriptionList<Finish>().ElementAt(1).Key);
        }
    }
}
