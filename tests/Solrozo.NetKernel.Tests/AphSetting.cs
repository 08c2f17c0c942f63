using System;
using System.IO;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Solrozo.NetKernel.Tests
{
    /// <summary>
    /// Points the Aph.dll stand-in at a fresh folder of this machine (APH_ROOT) holding a Wpm.ini,
    /// before any test reaches the paths that 005 caches.
    /// </summary>
    static class AphSetting
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "NetKernelTests_" + Guid.NewGuid().ToString("N"));

        static AphSetting()
        {
            Directory.CreateDirectory(Root);
            File.WriteAllText(Path.Combine(Root, "Wpm.ini"),
                "; test configuration\r\n[Interface]\r\nLanguage=fr-FR\r\nSkin=Office2019\r\nUnitSystem=IMPERIAL\r\n[SolrozoCAM]\r\nLogLifetimeDays=12\r\n");
            Environment.SetEnvironmentVariable("APH_ROOT", Root);
        }

        public static string DataFolder => Path.Combine(Root, "Data") + "/";

        public static void Ensure() { }
    }
}
