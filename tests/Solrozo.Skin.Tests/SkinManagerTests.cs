/*
 * Loads every Bitmap property of SkinManager and checks that a PNG in the custom skin folder
 * overrides an image not yet read but not one already cached. Also resolves image resource
 * descriptors back to the cached bitmaps. The static constructor empties the custom folder, so
 * files from an earlier run cannot override anything.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using Solrozo.Skin;
using Xunit;

// One class only: SkinManagerTool reads the skin name and its custom folder once per process,
// so the Wpm.ini (read by 005's ConfigurationService through the Aph stand-in) and the
// Skin/White folder must be there before the first getter runs.
public class SkinManagerTests
{
    static readonly string CustomDirectory =
        Path.Combine(Path.GetDirectoryName(typeof(SkinManager).Assembly.Location), "Skin", "White");

    static SkinManagerTests()
    {
        var iniDirectory = Path.Combine(Path.GetTempPath(), "Solrozo.Skin.Tests");
        Directory.CreateDirectory(iniDirectory);
        File.WriteAllText(Path.Combine(iniDirectory, "Wpm.ini"), "[Interface]\r\nSkin=Office 2019 White\r\n");
        Environment.SetEnvironmentVariable("APH_WPM_INI_PATH", iniDirectory);
        if (Directory.Exists(CustomDirectory))
            Directory.Delete(CustomDirectory, true);
        Directory.CreateDirectory(CustomDirectory);
    }

    [Fact]
    public void EveryGetterReturnsABitmapWithoutThrowing()
    {
        // Erase16 is left out so it is still unread when the custom PNG test writes its override.
        // Reading it here first would cache the built-in image.
        var getters = typeof(SkinManager).GetProperties(BindingFlags.Public | BindingFlags.Static)
            .Where(p => p.PropertyType == typeof(Bitmap) && p.Name != nameof(SkinManager.Erase16))
            .ToList();
        // The count pins the number of Bitmap getters other than Erase16, so adding or removing
        // one changes it.
        Assert.Equal(1408, getters.Count);
        foreach (var getter in getters)
            Assert.True(getter.GetValue(null) is Bitmap, getter.Name);
        Assert.Equal(new Size(16, 16), SkinManager.Refresh16.Size);
        Assert.Equal(new Size(32, 32), SkinManager.About32.Size);
    }

    [Fact]
    public void CustomPngInTheConfiguredSkinFolderWinsUntilTheKeyIsCached()
    {
        // Find16 is read before its PNG is written, so it is cached and must stay the same
        // instance.
        var cached = SkinManager.Find16;
        foreach (var key in new[] { nameof(SkinManager.Find16), nameof(SkinManager.Erase16) })
            using (var custom = new Bitmap(5, 7))
                custom.Save(Path.Combine(CustomDirectory, key + ".png"), ImageFormat.Png);

        Assert.Equal(new Size(5, 7), SkinManager.Erase16.Size);
        Assert.Same(cached, SkinManager.Find16);
    }

    [Fact]
    public void TryGetResourceResolvesAnImageResourceDescriptor()
    {
        var descriptor = SkinManager.Up16Rsc;
        Assert.Equal("Solrozo.Skin.Properties.Resources", descriptor.ClassName);
        Assert.True(SkinManager.TryGetResource(descriptor.ResourceName, out var resource));
        // The resource name leads to the same cached instance as the property.
        Assert.Same(SkinManager.Up16, resource);

        Assert.False(SkinManager.TryGetResource("NoSuchIcon16", out var missing));
        Assert.Null(missing);
    }
}
