/*
 * Serves the skin's icons as Bitmap objects, one static property per icon name, mostly in 16 and
 * 32 variants. Each icon also has a companion Rsc property that builds a new ImageResource naming
 * the assembly file, the resource base name and the icon name. The Rsc properties touch neither
 * the cache nor the override hook. Every Bitmap getter here follows the same chain: look the name
 * up in the shared BitmapCacheList, else ask SkinManagerTool.GetCustom for an override, else load
 * the object from SkinResourceManager, cast it and cache it. Because the cache is checked first, a
 * cached built-in image wins over any override supplied later for the same key. Overrides are
 * never stored, so GetCustom is asked again on each access.
 */
using System.Drawing;
using System.Resources;

#pragma warning disable CC0108, SA1649, SA1117, SA1629

namespace Solrozo.Skin
{
  /// <summary>
  /// Classe de gestion des documents liés au skin
  /// </summary>
  public static partial class SkinManager
  {
    #region  Accesseur

    #region ToCutJobOrder32

    /// <summary>
    /// Représentation Bitmap de l'icône "ToCutJobOrder32"
    /// </summary>
    public static ImageResource ToCutJobOrder32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToCutJobOrder32");

    #endregion

    #region ToCutNesting16

    /// <summary>
    /// Représentation Bitmap de l'icône "ToCutNesting16"
    /// </summary>
    public static Bitmap ToCutNesting16
    {
      // Resolves the ToCutNesting16 icon by trying three sources in a fixed order: the cache, then
      // a custom override, then the embedded resource.
      get
      {
        Bitmap bitmap;

        // A cache hit ends the getter here, so neither GetCustom nor the resource manager runs
        // again for this key. It also means an override that appears after the first built-in load
        // is not seen by this getter.
        if (!BitmapCacheList.TryGetValue("ToCutNesting16", out bitmap))
        {
          // When GetCustom returns true, its bitmap goes straight back to the caller without being
          // stored. A later access therefore misses the cache again and asks GetCustom once more.
          if (SkinManagerTool.GetCustom("ToCutNesting16", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(ToCutNesting16));

          // The cast throws InvalidCastException if the resource exists but is not a Bitmap. A
          // null result passes the cast as null.
          bitmap = (Bitmap)resource;
          BitmapCacheList["ToCutNesting16"] = bitmap;
        }

        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "ToCutNesting16"
    /// </summary>
    public static ImageResource ToCutNesting16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToCutNesting16");

    #endregion

    #region ToCutNesting32

    /// <summary>
    /// Représentation Bitmap de l'icône "ToCutNesting32"
    /// </summary>
    public static Bitmap ToCutNesting32
    {
      get
      {
        Bitmap bitmap;

        // The cache key is a string literal, while the resource lookup below uses nameof. Renaming
        // the property changes the resource name but not this key, so both have to be edited
        // together to stay aligned.
        if (!BitmapCacheList.TryGetValue("ToCutNesting32", out bitmap))
        {
          if (SkinManagerTool.GetCustom("ToCutNesting32", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(ToCutNesting32));
          bitmap = (Bitmap)resource;
          // Stored only on the built-in path, so this getter never puts an override into the
          // cache. The next call for this key returns this same instance.
          BitmapCacheList["ToCutNesting32"] = bitmap;
        }

        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "ToCutNesting32"
    /// </summary>
    public static ImageResource ToCutNesting32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToCutNesting32");

    #endregion

    #region ToCutNestingToEvac16

    /// <summary>
    /// Représentation Bitmap de l'icône "ToCutNestingToEvac16"
    /// </summary>
    public static Bitmap ToCutNestingToEvac16
    {
      get
      {
        // Left unassigned on purpose. TryGetValue and GetCustom both write it through out, which
        // satisfies definite assignment before the return.
        Bitmap bitmap;

        if (!BitmapCacheList.TryGetValue("ToCutNestingToEvac16", out bitmap))
        {
          // If GetCustom returns false, whatever it wrote into bitmap is discarded, because the
          // cast two lines below overwrites it with the resource object.
          if (SkinManagerTool.GetCustom("ToCutNestingToEvac16", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(ToCutNestingToEvac16));
          bitmap = (Bitmap)resource;
          BitmapCacheList["ToCutNestingToEvac16"] = bitmap;
        }

        // On a cache hit this is the value TryGetValue produced. On a miss it is the freshly cast
        // resource.
        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "ToCutNestingToEvac16"
    /// </summary>
    public static ImageResource ToCutNestingToEvac16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToCutNestingToEvac16");

    #endregion

    #region ToCutNestingToEvac32

    /// <summary>
    /// Représentation Bitmap de l'icône "ToCutNestingToEvac32"
    /// </summary>
    public static Bitmap ToCutNestingToEvac32
    {
      // First call with no override: cache miss, GetCustom false,
      // GetObject("ToCutNestingToEvac32"), cast, store under the same key, return. A second call
      // then stops at the cache lookup and returns the identical object.
      get
      {
        Bitmap bitmap;

        if (!BitmapCacheList.TryGetValue("ToCutNestingToEvac32", out bitmap))
        {
          if (SkinManagerTool.GetCustom("ToCutNestingToEvac32", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(ToCutNestingToEvac32));
          bitmap = (Bitmap)resource;
          // The cached Bitmap is handed out by reference, not copied, so every caller of this key
          // shares one object. Disposing it in one caller affects every later caller.
          BitmapCacheList["ToCutNestingToEvac32"] = bitmap;
        }

        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "ToCutNestingToEvac32"
    /// </summary>
    public static ImageResource ToCutNestingToEvac32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToCutNestingToEvac32");

    #endregion

    #region ToCutNestingTube16

    /// <summary>
    /// Représentation Bitmap de l'icône "ToCutNestingTube16"
    /// </summary>
    public static Bitmap ToCutNestingTube16
    {
      get
      {
        Bitmap bitmap;

        // The 16 and 32 variants use separate keys. Loading ToCutNestingTube16 does not populate
        // ToCutNestingTube32, and the reverse is also true.
        if (!BitmapCacheList.TryGetValue("ToCutNestingTube16", out bitmap))
        {
          if (SkinManagerTool.GetCustom("ToCutNestingTube16", out bitmap)) return bitmap;
          // nameof yields the string "ToCutNestingTube16" at compile time, which matches the cache
          // key literal above.
          object resource = SkinResourceManager.GetObject(nameof(ToCutNestingTube16));
          bitmap = (Bitmap)resource;
          BitmapCacheList["ToCutNestingTube16"] = bitmap;
        }

        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "ToCutNestingTube16"
    /// </summary>
    public static ImageResource ToCutNestingTube16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToCutNestingTube16");

    #endregion

    #region ToCutNestingTube32

    /// <summary>
    /// Représentation Bitmap de l'icône "ToCutNestingTube32"
    /// </summary>
    public static Bitmap ToCutNestingTube32
    {
      // The ToCutNestingTube32Rsc companion below does not use this path. It only describes where
      // the embedded image lives and ignores both the cache and overrides.
      get
      {
        Bitmap bitmap;

        if (!BitmapCacheList.TryGetValue("ToCutNestingTube32", out bitmap))
        {
          // An override is checked only after a cache miss. If the built-in image was cached on an
          // earlier call, a custom ToCutNestingTube32 supplied afterwards is never returned by
          // this getter.
          if (SkinManagerTool.GetCustom("ToCutNestingTube32", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(ToCutNestingTube32));
          bitmap = (Bitmap)resource;
          BitmapCacheList["ToCutNestingTube32"] = bitmap;
        }

        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "ToCutNestingTube32"
    /// </summary>
    public static ImageResource ToCutNestingTube32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToCutNestingTube32");

    #endregion

    #region ToCutSheet16

    /// <summary>
    /// Représentation Bitmap de l'icône de type 16x16 ajoutée lors d'un ToCut Sheet
    /// </summary>
    public static Bitmap ToCutSheet16
    {
      get
      {
        Bitmap bitmap;

        // With an override present, call 1 misses and GetCustom returns true with the custom
        // image, so nothing is cached. Call 2 repeats the same steps, so GetCustom runs on each
        // access for as long as it keeps returning true.
        if (!BitmapCacheList.TryGetValue("ToCutSheet16", out bitmap))
        {
          if (SkinManagerTool.GetCustom("ToCutSheet16", out bitmap)) return bitmap;
          // The resource manager is asked only when there is neither a cached value nor an
          // override, so in normal sequential use the embedded image is loaded once per key.
          object resource = SkinResourceManager.GetObject(nameof(ToCutSheet16));
          bitmap = (Bitmap)resource;
          BitmapCacheList["ToCutSheet16"] = bitmap;
        }

        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "ToCutSheet16"
    /// </summary>
    public static ImageResource ToCutSheet16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToCutSheet16");

    #endregion

    #region ToCutSheet32

    /// <summary>
    /// Représentation Bitmap de l'icône de type 32x32 ajoutée lors d'un ToCut Sheet
    /// </summary>
    public static Bitmap ToCutSheet32
    {
      get
      {
        Bitmap bitmap;

        if (!BitmapCacheList.TryGetValue("ToCutSheet32", out bitmap))
        {
          if (SkinManagerTool.GetCustom("ToCutSheet32", out bitmap)) return bitmap;
          // Reached only after both the cache and the override hook have come back empty for
          // "ToCutSheet32".
          object resource = SkinResourceManager.GetObject(nameof(ToCutSheet32));

          bitmap = (Bitmap)resource;
          // Once stored, this entry decides every later ToCutSheet32 result until the cache entry
          // is replaced or removed.
          BitmapCacheList["ToCutSheet32"] = bitmap;
        }

        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "ToCutSheet32"
    /// </summary>
    public static ImageResource ToCutSheet32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToCutSheet32");

    #endregion

    #region ToCutSheetToEvac16

    /// <summary>
    /// Représentation Bitmap de l'icône "ToCutSheetToEvac16"
    /// </summary>
    public static Bitmap ToCutSheetToEvac16
    {
      get
      {
        Bitmap bitmap;

        // The lookup, the override and the resource load all depend on the name
        // "ToCutSheetToEvac16": twice as a literal and once through nameof. A typo in any one of
        // them separates the cache key from the resource.
        if (!BitmapCacheList.TryGetValue("ToCutSheetToEvac16", out bitmap))
        {
          if (SkinManagerTool.GetCustom("ToCutSheetToEvac16", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(ToCutSheetToEvac16));
          bitmap = (Bitmap)resource;
          BitmapCacheList["ToCutSheetToEvac16"] = bitmap;
        }

        // Never returns a fresh copy. A hit, an override and a first load all hand back a
        // reference the caller shares with others.
        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "ToCutSheetToEvac16"
    /// </summary>
    public static ImageResource ToCutSheetToEvac16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToCutSheetToEvac16");

    #endregion

    #region ToCutSheetToEvac32

    /// <summary>
    /// Représentation Bitmap de l'icône "ToCutSheetToEvac32"
    /// </summary>
    public static Bitmap ToCutSheetToEvac32
    {
      get
      {
        Bitmap bitmap;

        if (!BitmapCacheList.TryGetValue("ToCutSheetToEvac32", out bitmap))
        {
          // Returning here skips the store below. This is the only normal exit that leaves the
          // cache unchanged after a miss.
          if (SkinManagerTool.GetCustom("ToCutSheetToEvac32", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(ToCutSheetToEvac32));
          bitmap = (Bitmap)resource;
          // Storing after the cast means a failed cast throws before anything is cached, so the
          // next call tries the whole chain again.
          BitmapCacheList["ToCutSheetToEvac32"] = bitmap;
        }

        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "ToCutSheetToEvac32"
    /// </summary>
    public static ImageResource ToCutSheetToEvac32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToCutSheetToEvac32");

    #endregion

    #region ToCutSheetWorkshopDocument16

    /// <summary>
    /// Représentation Bitmap de l'icône de type 16x16 ajoutée lors d'un ToCut Sheet
    /// </summary>
    public static Bitmap ToCutSheetWorkshopDocument16
    {
      get
      {
        Bitmap bitmap;

        // Only a successful TryGetValue bypasses the override check. A key absent from the cache
        // always reaches GetCustom.
        if (!BitmapCacheList.TryGetValue("ToCutSheetWorkshopDocument16", out bitmap))
        {
          if (SkinManagerTool.GetCustom("ToCutSheetWorkshopDocument16", out bitmap)) return bitmap;
          // Reached only when GetCustom returned false for this name.
          object resource = SkinResourceManager.GetObject(nameof(ToCutSheetWorkshopDocument16));
          bitmap = (Bitmap)resource;
          BitmapCacheList["ToCutSheetWorkshopDocument16"] = bitmap;
        }

        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "ToCutSheetWorkshopDocument16"
    /// </summary>
    public static ImageResource ToCutSheetWorkshopDocument16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToCutSheetWorkshopDocument16");

    #endregion

    #region ToCutSheetWorkshopDocument32

    /// <summary>
    /// Représentation Bitmap de l'icône de type 32x32 ajoutée lors d'un ToCut Sheet
    /// </summary>
    public static Bitmap ToCutSheetWorkshopDocument32
    {
      get
      {
        Bitmap bitmap;

        // With an override, the first call misses, GetCustom("ToCutSheetWorkshopDocument32")
        // returns true and its bitmap is returned. Nothing is cached, so the second call misses
        // again and reaches GetCustom again.
        if (!BitmapCacheList.TryGetValue("ToCutSheetWorkshopDocument32", out bitmap))
        {
          if (SkinManagerTool.GetCustom("ToCutSheetWorkshopDocument32", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(ToCutSheetWorkshopDocument32));

          bitmap = (Bitmap)resource;
          // Written only on the built-in path, after the cast succeeded.
          BitmapCacheList["ToCutSheetWorkshopDocument32"] = bitmap;
        }

        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "ToCutSheetWorkshopDocument32"
    /// </summary>
    public static ImageResource ToCutSheetWorkshopDocument32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToCutSheetWorkshopDocument32");

    #endregion

    #region Today16

    /// <summary>
    /// Représentation Bitmap de l'icône "Today16"
    /// </summary>
    public static Bitmap Today16
    {
      get
      {
        Bitmap bitmap;

        // The key "Today16" is independent of "Today32". Each size is resolved and cached on its
        // own first access.
        if (!BitmapCacheList.TryGetValue("Today16", out bitmap))
        {
          if (SkinManagerTool.GetCustom("Today16", out bitmap)) return bitmap;
          // Looks up the embedded resource by the property name, the same name the Today16Rsc
          // descriptor passes to ImageResource.
          object resource = SkinResourceManager.GetObject(nameof(Today16));
          bitmap = (Bitmap)resource;
          BitmapCacheList["Today16"] = bitmap;
        }

        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "Today16"
    /// </summary>
    public static ImageResource Today16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Today16");

    #endregion

    #region Today32

    /// <summary>
    /// Représentation Bitmap de l'icône "Today32"
    /// </summary>
    public static Bitmap Today32
    {
      get
      {
        Bitmap bitmap;

        if (!BitmapCacheList.TryGetValue("Today32", out bitmap))
        {
          // An override for Today32 takes effect only while no built-in Today32 is cached. Once
          // the built-in image has been stored, this line is no longer reached for that key.
          if (SkinManagerTool.GetCustom("Today32", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(Today32));
          bitmap = (Bitmap)resource;
          BitmapCacheList["Today32"] = bitmap;
        }

        // Returns either the cached, the overriding or the freshly loaded Today32 image, depending
        // on which step succeeded first.
        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "Today32"
    /// </summary>
    public static ImageResource Today32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Today32");

    #endregion

    #region ToEvacItem16

    /// <summary>
    /// Représentation Bitmap de l'icône "ToEvacItem16"
    /// </summary>
    public static Bitmap ToEvacItem16
    {
      // Only a 16-pixel form of ToEvacItem is defined here. Its getter follows the shared order of
      // cache, then override, then resource.
      get
      {
        Bitmap bitmap;

        if (!BitmapCacheList.TryGetValue("ToEvacItem16", out bitmap))
        {
          if (SkinManagerTool.GetCustom("ToEvacItem16", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(ToEvacItem16));
          // An object of another type stored under this resource name makes the cast throw before
          // the cache is touched.
          bitmap = (Bitmap)resource;
          BitmapCacheList["ToEvacItem16"] = bitmap;
        }

        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "ToEvacItem16"
    /// </summary>
    public static ImageResource ToEvacItem16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToEvacItem16");

    #endregion

    #region ToEvacPlate16

    /// <summary>
    /// Représentation Bitmap de l'icône "ToEvacPlate16"
    /// </summary>
    public static Bitmap ToEvacPlate16
    {
      get
      {
        Bitmap bitmap;

        // On a first call with no override, GetObject("ToEvacPlate16") runs once and the result is
        // cached. A tenth call reaches only this lookup.
        if (!BitmapCacheList.TryGetValue("ToEvacPlate16", out bitmap))
        {
          if (SkinManagerTool.GetCustom("ToEvacPlate16", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(ToEvacPlate16));
          bitmap = (Bitmap)resource;
          BitmapCacheList["ToEvacPlate16"] = bitmap;
        }

        // Hands back the object held under "ToEvacPlate16" or the one just resolved.
        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "ToEvacPlate16"
    /// </summary>
    public static ImageResource ToEvacPlate16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToEvacPlate16");

    #endregion

    #region ToNestReference16

    /// <summary>
    /// Représentation Bitmap de l'icône "ToNestReference16"
    /// </summary>
    public static Bitmap ToNestReference16
    {
      get
      {
        Bitmap bitmap;

        // The key string here must match the one used in the store below; otherwise every call
        // would miss and reload the resource.
        if (!BitmapCacheList.TryGetValue("ToNestReference16", out bitmap))
        {
          if (SkinManagerTool.GetCustom("ToNestReference16", out bitmap)) return bitmap;
          // Loaded by name from the embedded resources only after the override hook has declined
          // "ToNestReference16".
          object resource = SkinResourceManager.GetObject(nameof(ToNestReference16));
          bitmap = (Bitmap)resource;
          BitmapCacheList["ToNestReference16"] = bitmap;
        }

        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "ToNestReference16"
    /// </summary>
    public static ImageResource ToNestReference16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToNestReference16");

    #endregion

    #region ToProduceReference16

    /// <summary>
    /// Représentation Bitmap de l'icône "ToProduceReference16"
    /// </summary>
    public static Bitmap ToProduceReference16
    {
      get
      {
        Bitmap bitmap;

        if (!BitmapCacheList.TryGetValue("ToProduceReference16", out bitmap))
        {
          // When GetCustom recognizes the name, its image becomes this call's result and the
          // embedded resource is not loaded at all on that path.
          if (SkinManagerTool.GetCustom("ToProduceReference16", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(ToProduceReference16));
          bitmap = (Bitmap)resource;
          // The stored key matches the literal used in the lookup above, which is what lets the
          // next call hit.
          BitmapCacheList["ToProduceReference16"] = bitmap;
        }

        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "ToProduceReference16Rsc"
    /// </summary>
    public static ImageResource ToProduceReference16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToProduceReference16");

    #endregion

    #region ToProduceReference32

    /// <summary>
    /// Représentation Bitmap de l'icône "ToProduceReference32"
    /// </summary>
    public static Bitmap ToProduceReference32
    {
      // The ToProduceReference32Rsc companion only names the same resource and never goes through
      // this cache.
      get
      {
        Bitmap bitmap;

        if (!BitmapCacheList.TryGetValue("ToProduceReference32", out bitmap))
        {
          if (SkinManagerTool.GetCustom("ToProduceReference32", out bitmap)) return bitmap;
          // nameof(ToProduceReference32) is the compile-time string "ToProduceReference32",
          // identical to the cache key.
          object resource = SkinResourceManager.GetObject(nameof(ToProduceReference32));
          bitmap = (Bitmap)resource;
          BitmapCacheList["ToProduceReference32"] = bitmap;
        }

        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "ToProduceReference32Rsc"
    /// </summary>
    public static ImageResource ToProduceReference32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToProduceReference32");

    #endregion

    #region ToProduceReferenceAutoNesting16

    /// <summary>
    /// Représentation Bitmap de l'icône "ToProduceReferenceAutoNesting16"
    /// </summary>
    public static Bitmap ToProduceReferenceAutoNesting16
    {
      get
      {
        Bitmap bitmap;

        // A hit returns whatever was stored earlier under this key. This getter itself only ever
        // stores the embedded image.
        if (!BitmapCacheList.TryGetValue("ToProduceReferenceAutoNesting16", out bitmap))
        {
          if (SkinManagerTool.GetCustom("ToProduceReferenceAutoNesting16", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(ToProduceReferenceAutoNesting16));
          bitmap = (Bitmap)resource;
          BitmapCacheList["ToProduceReferenceAutoNesting16"] = bitmap;
        }

        // The result may be an override on one call and the cached embedded image on another,
        // depending on which was resolved first.
        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "ToProduceReferenceAutoNesting16"
    /// </summary>
    public static ImageResource ToProduceReferenceAutoNesting16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToProduceReferenceAutoNesting16");

    #endregion

    /// <summary>
    /// Représentation Bitmap de l'icône "ToProduceReferenceAutoNesting32"
    /// </summary>
    public static Bitmap ToProduceReferenceAutoNesting32
    {
      // Declared outside any region, unlike its neighbours, but resolved by the same chain of
      // cache, override and resource.
      get
      {
        Bitmap bitmap;

        if (!BitmapCacheList.TryGetValue("ToProduceReferenceAutoNesting32", out bitmap))
        {
          if (SkinManagerTool.GetCustom("ToProduceReferenceAutoNesting32", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(ToProduceReferenceAutoNesting32));
          bitmap = (Bitmap)resource;
          // After this store, every later call for ToProduceReferenceAutoNesting32 shares one
          // Bitmap instance.
          BitmapCacheList["ToProduceReferenceAutoNesting32"] = bitmap;
        }

        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "ToProduceReferenceAutoNesting32"
    /// </summary>
    public static ImageResource ToProduceReferenceAutoNesting32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToProduceReferenceAutoNesting32");

    #region ToProduceReferenceChangeMaterial16

    /// <summary>
    /// Représentation Bitmap de l'icône "ToProduceReferenceChangeMaterial16"
    /// </summary>
    public static Bitmap ToProduceReferenceChangeMaterial16
    {
      get
      {
        Bitmap bitmap;

        if (!BitmapCacheList.TryGetValue("ToProduceReferenceChangeMaterial16", out bitmap))
        {
          // GetCustom receives the exact key string. If it returns false, its out value is ignored
          // and replaced by the resource below.
          if (SkinManagerTool.GetCustom("ToProduceReferenceChangeMaterial16", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(ToProduceReferenceChangeMaterial16));
          bitmap = (Bitmap)resource;
          BitmapCacheList["ToProduceReferenceChangeMaterial16"] = bitmap;
        }

        // Returned by reference, so changes a caller makes to this Bitmap are visible to later
        // callers of the same key.
        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "ToProduceReferenceChangeMaterial16"
    /// </summary>
    public static ImageResource ToProduceReferenceChangeMaterial16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToProduceReferenceChangeMaterial16");

    #endregion

    #region ToProduceReferenceChangeMaterial32

    /// <summary>
    /// Représentation Bitmap de l'icône "ToProduceReferenceChangeMaterial32"
    /// </summary>
    public static Bitmap ToProduceReferenceChangeMaterial32
    {
      get
      {
        Bitmap bitmap;

        // With no override, call A misses, loads "ToProduceReferenceChangeMaterial32" from
        // resources and stores it. Call B then hits and returns the object A stored.
        if (!BitmapCacheList.TryGetValue("ToProduceReferenceChangeMaterial32", out bitmap))
        {
          if (SkinManagerTool.GetCustom("ToProduceReferenceChangeMaterial32", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(ToProduceReferenceChangeMaterial32));
          bitmap = (Bitmap)resource;
          BitmapCacheList["ToProduceReferenceChangeMaterial32"] = bitmap;
        }

        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "ToProduceReferenceChangeMaterial32"
    /// </summary>
    public static ImageResource ToProduceReferenceChangeMaterial32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToProduceReferenceChangeMaterial32");

    #endregion

    #region ToProduceReferenceSetProduced16

    /// <summary>
    /// Représentation Bitmap de l'icône "ToProduceReferenceSetProduced16"
    /// </summary>
    public static Bitmap ToProduceReferenceSetProduced16
    {
      get
      {
        Bitmap bitmap;

        if (!BitmapCacheList.TryGetValue("ToProduceReferenceSetProduced16", out bitmap))
        {
          if (SkinManagerTool.GetCustom("ToProduceReferenceSetProduced16", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(ToProduceReferenceSetProduced16));
          // The resource comes back typed as object, so this cast is what turns it into the Bitmap
          // the property promises.
          bitmap = (Bitmap)resource;
          BitmapCacheList["ToProduceReferenceSetProduced16"] = bitmap;
        }

        // Yields the ToProduceReferenceSetProduced16 image from whichever source answered first.
        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "ToProduceReferenceSetProduced16"
    /// </summary>
    public static ImageResource ToProduceReferenceSetProduced16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToProduceReferenceSetProduced16");

    #endregion

    #region ToProduceReferenceSetProduced32

    /// <summary>
    /// Représentation Bitmap de l'icône "ToProduceReferenceSetProduced32"
    /// </summary>
    public static Bitmap ToProduceReferenceSetProduced32
    {
      get
      {
        Bitmap bitmap;

        if (!BitmapCacheList.TryGetValue("ToProduceReferenceSetProduced32", out bitmap))
        {
          if (SkinManagerTool.GetCustom("ToProduceReferenceSetProduced32", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(ToProduceReferenceSetProduced32));
          bitmap = (Bitmap)resource;
          // Caching happens only after GetObject and the cast both succeed. An exception in either
          // leaves this key absent, so the next call retries the whole chain.
          BitmapCacheList["ToProduceReferenceSetProduced32"] = bitmap;
        }

        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "ToProduceReferenceSetProduced32"
    /// </summary>
    public static ImageResource ToProduceReferenceSetProduced32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToProduceReferenceSetProduced32");

    #endregion

    #region ToProduceReferenceTube16

    /// <summary>
    /// Représentation Bitmap de l'icône "ToProduceReferenceTube16"
    /// </summary>
    public static Bitmap ToProduceReferenceTube16
    {
      get
      {
        Bitmap bitmap;

        if (!BitmapCacheList.TryGetValue("ToProduceReferenceTube16", out bitmap))
        {
          // Returning early keeps the override out of the shared cache, so a later lookup for this
          // key finds nothing and the override hook is consulted again.
          if (SkinManagerTool.GetCustom("ToProduceReferenceTube16", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(ToProduceReferenceTube16));
          bitmap = (Bitmap)resource;
          BitmapCacheList["ToProduceReferenceTube16"] = bitmap;
        }

        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "ToProduceReferenceTube16Rsc"
    /// </summary>
    public static ImageResource ToProduceReferenceTube16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToProduceReferenceTube16");

    #endregion

    #region ToProduceReferenceTube32

    /// <summary>
    /// Représentation Bitmap de l'icône "ToProduceReferenceTube32"
    /// </summary>
    public static Bitmap ToProduceReferenceTube32
    {
      get
      {
        Bitmap bitmap;

        // The 16 and 32 variants of ToProduceReferenceTube are cached under distinct keys and can
        // come from different sources, for example an override for one and the embedded image for
        // the other.
        if (!BitmapCacheList.TryGetValue("ToProduceReferenceTube32", out bitmap))
        {
          if (SkinManagerTool.GetCustom("ToProduceReferenceTube32", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(ToProduceReferenceTube32));
          bitmap = (Bitmap)resource;
          BitmapCacheList["ToProduceReferenceTube32"] = bitmap;
        }

        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "ToProduceReferenceTube32Rsc"
    /// </summary>
    public static ImageResource ToProduceReferenceTube32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToProduceReferenceTube32");

    #endregion

    #region ToProduceReferenceTubeAutoNesting16

    /// <summary>
    /// Représentation Bitmap de l'icône "ToProduceReferenceTubeAutoNesting16"
    /// </summary>
    public static Bitmap ToProduceReferenceTubeAutoNesting16
    {
      get
      {
        Bitmap bitmap;

        // Keyed by the full property name, so this entry is separate from both
        // ToProduceReferenceTube16 and ToProduceReferenceAutoNesting16.
        if (!BitmapCacheList.TryGetValue("ToProduceReferenceTubeAutoNesting16", out bitmap))
        {
          if (SkinManagerTool.GetCustom("ToProduceReferenceTubeAutoNesting16", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(ToProduceReferenceTubeAutoNesting16));
          bitmap = (Bitmap)resource;
          // The embedded image stored here serves every later request for this key without another
          // resource load.
          BitmapCacheList["ToProduceReferenceTubeAutoNesting16"] = bitmap;
        }

        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "ToProduceReferenceTubeAutoNesting16Rsc"
    /// </summary>
    public static ImageResource ToProduceReferenceTubeAutoNesting16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToProduceReferenceTubeAutoNesting16");

    #endregion

    #region ToProduceReferenceTubeAutoNesting32

    /// <summary>
    /// Représentation Bitmap de l'icône "ToProduceReferenceTubeAutoNesting32"
    /// </summary>
    public static Bitmap ToProduceReferenceTubeAutoNesting32
    {
      get
      {
        Bitmap bitmap;

        // After the first built-in load of this icon, later calls end at this lookup.
        if (!BitmapCacheList.TryGetValue("ToProduceReferenceTubeAutoNesting32", out bitmap))
        {
          if (SkinManagerTool.GetCustom("ToProduceReferenceTubeAutoNesting32", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(ToProduceReferenceTubeAutoNesting32));
          bitmap = (Bitmap)resource;
          // Cached under the same name that was used to load it, keeping lookup and load aligned.
          BitmapCacheList["ToProduceReferenceTubeAutoNesting32"] = bitmap;
        }

        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "ToProduceReferenceTubeAutoNesting32Rsc"
    /// </summary>
    public static ImageResource ToProduceReferenceTubeAutoNesting32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToProduceReferenceTubeAutoNesting32");

    #endregion

    #region ToProduceReferenceTubeUnitaryCN16

    /// <summary>
    /// Représentation Bitmap de l'icône "ToProduceReferenceTubeUnitaryCN16"
    /// </summary>
    public static Bitmap ToProduceReferenceTubeUnitaryCN16
    {
      get
      {
        Bitmap bitmap;

        // The name is used unchanged as the cache key, the override key and, through nameof, the
        // resource name.
        if (!BitmapCacheList.TryGetValue("ToProduceReferenceTubeUnitaryCN16", out bitmap))
        {
          if (SkinManagerTool.GetCustom("ToProduceReferenceTubeUnitaryCN16", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(ToProduceReferenceTubeUnitaryCN16));
          // Fails with InvalidCastException if the named resource is not a Bitmap, before any
          // caching.
          bitmap = (Bitmap)resource;
          BitmapCacheList["ToProduceReferenceTubeUnitaryCN16"] = bitmap;
        }

        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "ToProduceReferenceTubeUnitaryCN16Rsc"
    /// </summary>
    public static ImageResource ToProduceReferenceTubeUnitaryCN16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToProduceReferenceTubeUnitaryCN16");

    #endregion

    #region ToProduceReferenceTubeUnitaryCN32

    /// <summary>
    /// Représentation Bitmap de l'icône "ToProduceReferenceTubeUnitaryCN32"
    /// </summary>
    public static Bitmap ToProduceReferenceTubeUnitaryCN32
    {
      get
      {
        Bitmap bitmap;

        if (!BitmapCacheList.TryGetValue("ToProduceReferenceTubeUnitaryCN32", out bitmap))
        {
          // The override hook sees "ToProduceReferenceTubeUnitaryCN32" only while no cache entry
          // exists for it.
          if (SkinManagerTool.GetCustom("ToProduceReferenceTubeUnitaryCN32", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(ToProduceReferenceTubeUnitaryCN32));
          bitmap = (Bitmap)resource;
          BitmapCacheList["ToProduceReferenceTubeUnitaryCN32"] = bitmap;
        }

        // Returns the shared instance. Callers receive the same object on each cache hit.
        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "ToProduceReferenceTubeUnitaryCN32Rsc"
    /// </summary>
    public static ImageResource ToProduceReferenceTubeUnitaryCN32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToProduceReferenceTubeUnitaryCN32");

    #endregion

    #region ToProduceRefTubeSetProduced16

    /// <summary>
    /// Représentation Bitmap de l'icône "ToProduceRefTubeSetProduced16"
    /// </summary>
    public static Bitmap ToProduceRefTubeSetProduced16
    {
      get
      {
        Bitmap bitmap;

        // The key is "ToProduceRefTubeSetProduced16", the property's own name, which is distinct
        // from the ToProduceReferenceSetProduced keys.
        if (!BitmapCacheList.TryGetValue("ToProduceRefTubeSetProduced16", out bitmap))
        {
          if (SkinManagerTool.GetCustom("ToProduceRefTubeSetProduced16", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(ToProduceRefTubeSetProduced16));
          bitmap = (Bitmap)resource;
          // Stored only after a successful cast, which is also the point where the 16-pixel
          // variant becomes cached.
          BitmapCacheList["ToProduceRefTubeSetProduced16"] = bitmap;
        }

        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "ToProduceRefTubeSetProduced16"
    /// </summary>
    public static ImageResource ToProduceRefTubeSetProduced16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToProduceRefTubeSetProduced16");

    #endregion

    #region ToProduceRefTubeSetProduced32

    /// <summary>
    /// Représentation Bitmap de l'icône "ToProduceRefTubeSetProduced32"
    /// </summary>
    public static Bitmap ToProduceRefTubeSetProduced32
    {
      get
      {
        Bitmap bitmap;

        if (!BitmapCacheList.TryGetValue("ToProduceRefTubeSetProduced32", out bitmap))
        {
          // An override returned here is not remembered, so it is requested again on the next
          // access.
          if (SkinManagerTool.GetCustom("ToProduceRefTubeSetProduced32", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(ToProduceRefTubeSetProduced32));
          bitmap = (Bitmap)resource;
          // From this point the cache supplies every ToProduceRefTubeSetProduced32 request.
          BitmapCacheList["ToProduceRefTubeSetProduced32"] = bitmap;
        }

        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "ToProduceRefTubeSetProduced32"
    /// </summary>
    public static ImageResource ToProduceRefTubeSetProduced32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToProduceRefTubeSetProduced32");

    #endregion

    #region TransferUserView32

    /// <summary>
    /// Représentation Bitmap de l'icône "TransferUserView32"
    /// </summary>
    public static Bitmap TransferUserView32
    {
      // Only a 32-pixel TransferUserView icon is defined here. Its getter follows the same cache,
      // override and resource order.
      get
      {
        Bitmap bitmap;

        if (!BitmapCacheList.TryGetValue("TransferUserView32", out bitmap))
        {
          if (SkinManagerTool.GetCustom("TransferUserView32", out bitmap)) return bitmap;
          // Reached on a cache miss when no override exists for "TransferUserView32".
          object resource = SkinResourceManager.GetObject(nameof(TransferUserView32));
          bitmap = (Bitmap)resource;
          BitmapCacheList["TransferUserView32"] = bitmap;
        }

        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "TransferUserView32"
    /// </summary>
    public static ImageResource TransferUserView32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "TransferUserView32");

    #endregion

    #region TransformQualitySetToCondition16

    /// <summary>
    /// Représentation Bitmap de l'icône "TransformQualitySetToCondition16"
    /// </summary>
    public static Bitmap TransformQualitySetToCondition16
    {
      get
      {
        Bitmap bitmap;

        // A hit returns the previously stored TransformQualitySetToCondition16 image without
        // consulting overrides.
        if (!BitmapCacheList.TryGetValue("TransformQualitySetToCondition16", out bitmap))
        {
          if (SkinManagerTool.GetCustom("TransformQualitySetToCondition16", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(TransformQualitySetToCondition16));
          bitmap = (Bitmap)resource;
          // The first successful embedded load is kept for all later calls.
          BitmapCacheList["TransformQualitySetToCondition16"] = bitmap;
        }

        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "TransformQualitySetToCondition16"
    /// </summary>
    public static ImageResource TransformQualitySetToCondition16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "TransformQualitySetToCondition16");

    #endregion

    #region TransformQualitySetToCondition32

    /// <summary>
    /// Représentation Bitmap de l'icône "TransformQualitySetToCondition32"
    /// </summary>
    public static Bitmap TransformQualitySetToCondition32
    {
      get
      {
        Bitmap bitmap;

        if (!BitmapCacheList.TryGetValue("TransformQualitySetToCondition32", out bitmap))
        {
          // If GetCustom declines this name, its out value is discarded by the resource load that
          // follows.
          if (SkinManagerTool.GetCustom("TransformQualitySetToCondition32", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(TransformQualitySetToCondition32));
          bitmap = (Bitmap)resource;
          BitmapCacheList["TransformQualitySetToCondition32"] = bitmap;
        }

        // Returns either the cached image, the override or the just-loaded resource.
        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "TransformQualitySetToCondition32Rsc"
    /// </summary>
    public static ImageResource TransformQualitySetToCondition32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "TransformQualitySetToCondition32");

    #endregion

    #region Tube16

    /// <summary>
    /// Représentation Bitmap de l'icône "Tube16"
    /// </summary>
    public static Bitmap Tube16
    {
      get
      {
        Bitmap bitmap;

        // The "Tube16" key is separate from every ToProduceReferenceTube and ToCutNestingTube key,
        // so these icons never share a cache entry.
        if (!BitmapCacheList.TryGetValue("Tube16", out bitmap))
        {
          if (SkinManagerTool.GetCustom("Tube16", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(Tube16));
          // The cast converts the loaded object to Bitmap. A wrong resource type throws here.
          bitmap = (Bitmap)resource;
          BitmapCacheList["Tube16"] = bitmap;
        }

        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "Tube16Rsc"
    /// </summary>
    public static ImageResource Tube16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Tube16");

    #endregion

    #region Tube32

    /// <summary>
    /// Représentation Bitmap de l'icône "Tube32"
    /// </summary>
    public static Bitmap Tube32
    {
      get
      {
        Bitmap bitmap;

        if (!BitmapCacheList.TryGetValue("Tube32", out bitmap))
        {
          // Only reached on a cache miss. If the built-in Tube32 is already cached, an override
          // for it is not seen.
          if (SkinManagerTool.GetCustom("Tube32", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(Tube32));
          bitmap = (Bitmap)resource;
          // Cached under the same literal the lookup uses, so the next call hits.
          BitmapCacheList["Tube32"] = bitmap;
        }

        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "Tube32Rsc"
    /// </summary>
    public static ImageResource Tube32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Tube32");

    #endregion

    #region TubeConfiguration16

    /// <summary>
    /// Représentation Bitmap de l'icône "TubeConfiguration16"
    /// </summary>
    public static Bitmap TubeConfiguration16
    {
      get
      {
        Bitmap bitmap;

        // If this key was cached earlier, the stored image is returned as is.
        if (!BitmapCacheList.TryGetValue("TubeConfiguration16", out bitmap))
        {
          if (SkinManagerTool.GetCustom("TubeConfiguration16", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(TubeConfiguration16));
          bitmap = (Bitmap)resource;
          // Stored after a successful load, so later calls skip both the override hook and the
          // resource manager.
          BitmapCacheList["TubeConfiguration16"] = bitmap;
        }

        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "TubeConfiguration16Rsc"
    /// </summary>
    public static ImageResource TubeConfiguration16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "TubeConfiguration16");

    #endregion

    #region TubeConfiguration32

    /// <summary>
    /// Représentation Bitmap de l'icône "TubeConfiguration32"
    /// </summary>
    public static Bitmap TubeConfiguration32
    {
      get
      {
        Bitmap bitmap;

        if (!BitmapCacheList.TryGetValue("TubeConfiguration32", out bitmap))
        {
          // Returning the override directly keeps TubeConfiguration32 uncached for as long as
          // GetCustom supplies it.
          if (SkinManagerTool.GetCustom("TubeConfiguration32", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(TubeConfiguration32));
          bitmap = (Bitmap)resource;
          BitmapCacheList["TubeConfiguration32"] = bitmap;
        }

        // Hands back a shared reference rather than a copy.
        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "TubeConfiguration32Rsc"
    /// </summary>
    public static ImageResource TubeConfiguration32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "TubeConfiguration32");

    #endregion

    #region Tutorial16

    /// <summary>
    /// Représentation Bitmap de l'icône "Tutorial16"
    /// </summary>
    public static Bitmap Tutorial16
    {
      get
      {
        Bitmap bitmap;

        // Tutorial16 and Tutorial32 are resolved independently, each through its own key.
        if (!BitmapCacheList.TryGetValue("Tutorial16", out bitmap))
        {
          if (SkinManagerTool.GetCustom("Tutorial16", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(Tutorial16));
          bitmap = (Bitmap)resource;
          // The first embedded load of this icon is kept for later calls.
          BitmapCacheList["Tutorial16"] = bitmap;
        }

        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "Tutorial16Rsc"
    /// </summary>
    public static ImageResource Tutorial16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Tutorial16");

    #endregion

    #region Tutorial32

    /// <summary>
    /// Représentation Bitmap de l'icône "Tutorial32"
    /// </summary>
    public static Bitmap Tutorial32
    {
      get
      {
        Bitmap bitmap;

        if (!BitmapCacheList.TryGetValue("Tutorial32", out bitmap))
        {
          // The override is checked before the embedded resource, but only after the cache has
          // missed.
          if (SkinManagerTool.GetCustom("Tutorial32", out bitmap)) return bitmap;
          object resource = SkinResourceManager.GetObject(nameof(Tutorial32));
          bitmap = (Bitmap)resource;
          BitmapCacheList["Tutorial32"] = bitmap;
        }

        // Returns the image from whichever of the three sources answered first for Tutorial32.
        return bitmap;
      }
    }

    /// <summary>
    /// Représentation Bitmap de l'icône "Tutorial32Rsc"
    /// </summary>
    public static ImageResource Tutorial32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Tutorial32");

    #endregion

    #endregion
  }
}
