
/*
 * Exposes named skin images as static properties of the partial SkinManager class, mostly in
 * pairs: a Bitmap getter, and an ImageResource descriptor whose name adds "Rsc". Each Bitmap
 * getter looks first in the shared BitmapCacheList, then asks SkinManagerTool.GetCustom, and only
 * then loads the object from SkinResourceManager under the same key, storing that loaded result in
 * the cache. Because the cache is checked first, a key once loaded from resources is served from
 * the cache on every later read. A bitmap supplied by GetCustom is never cached and is requested
 * again on each read. The descriptor properties skip all of this and build a fresh ImageResource
 * from the assembly file, the resource class and the key.
 */
namespace Solrozo.Skin {
  public static partial class SkinManager {
    /// <summary>
    /// Resolves key "QuoteFinalizationBack16" in a fixed order: BitmapCacheList, then
    /// SkinManagerTool.GetCustom, then SkinResourceManager. The key literal appears four times here
    /// and once in the descriptor below, and all five must match. If the stored key differed from
    /// the looked-up one, every read would miss the cache and load the resource again.
    /// </summary>
    public static System.Drawing.Bitmap QuoteFinalizationBack16 {
      get {
        // No initial value is needed. TryGetValue or GetCustom assigns it through out, and when
        // both report failure the cast below overwrites it before it is returned.
        System.Drawing.Bitmap result;
        // The cache is checked before GetCustom, so once this key has been loaded from resources
        // and stored, later reads return here and GetCustom is no longer asked. A custom image
        // that GetCustom starts offering afterwards does not replace the cached one.
        // BitmapCacheList must be non-null before the first read, or this call throws
        // NullReferenceException.
        if (!BitmapCacheList.TryGetValue("QuoteFinalizationBack16",out result)) {
          // Reached only on a cache miss. When GetCustom returns true, its bitmap is returned as
          // is and not written to BitmapCacheList, so each later read calls GetCustom again until
          // it returns false.
          if (!SkinManagerTool.GetCustom("QuoteFinalizationBack16",out result)) {
            // The lookup name is the same literal used as the cache key. GetObject returns a plain
            // object that still has to be cast.
            object cacheObject = SkinResourceManager.GetObject("QuoteFinalizationBack16");
            // This is an explicit reference cast. A null from GetObject passes through as null,
            // while an object of any other type throws InvalidCastException here, before the cache
            // write, so the same exception recurs on every read.
            result = (System.Drawing.Bitmap)cacheObject;
            // Written only on the resource path. The cached Bitmap is the very instance handed to
            // every later caller, so disposing or altering it in one place affects every other
            // reader of this property.
            BitmapCacheList["QuoteFinalizationBack16"] = result;
          }
        }
        return result;
      }
    }

    /// <summary>
    /// Builds a new ImageResource on each read from three strings in this order: the assembly file
    /// "Solrozo.Skin.dll", the resource class "Solrozo.Skin.Properties.Resources" and the key. It
    /// reads neither BitmapCacheList nor GetCustom, so it names the embedded image even while the
    /// QuoteFinalizationBack16 getter is returning a custom one.
    /// </summary>
    public static ImageResource QuoteFinalizationBack16Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteFinalizationBack16");
      }
    }

    /// <summary>
    /// Same lookup order as QuoteFinalizationBack16, but under its own key. The two getters share
    /// BitmapCacheList without sharing entries, so loading one neither loads nor caches the other.
    /// </summary>
    public static System.Drawing.Bitmap QuoteFinalizationBack32 {
      get {
        System.Drawing.Bitmap result;
        // Trace: the first read misses here. If GetCustom then returns false,
        // GetObject("QuoteFinalizationBack32") is cast and stored, and the second read returns
        // from this check without calling GetCustom or GetObject.
        if (!BitmapCacheList.TryGetValue("QuoteFinalizationBack32",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteFinalizationBack32",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteFinalizationBack32");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteFinalizationBack32"] = result;
          }
        }
        return result;
      }
    }

    /// <summary>
    /// Nothing is kept between reads; each access constructs another ImageResource from the same
    /// three strings.
    /// </summary>
    public static ImageResource QuoteFinalizationBack32Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteFinalizationBack32");
      }
    }

    /// <summary>
    /// When a new image is added by copying this block, its key must be changed in all four places
    /// here and in its descriptor. A key left over from the copied block would return that other
    /// image or overwrite its cache entry.
    /// </summary>
    public static System.Drawing.Bitmap QuoteFinalizationEditPrice16 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteFinalizationEditPrice16",out result)) {
          // If GetCustom keeps returning true, BitmapCacheList never receives
          // "QuoteFinalizationEditPrice16", and every read of this property runs both lookups
          // again.
          if (!SkinManagerTool.GetCustom("QuoteFinalizationEditPrice16",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteFinalizationEditPrice16");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteFinalizationEditPrice16"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuoteFinalizationEditPrice16Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteFinalizationEditPrice16");
      }
    }

    /// <summary>
    /// Resolved through the same three sources under "QuoteFinalizationEditPrice32", independent of
    /// the entry held for the EditPrice16 key.
    /// </summary>
    public static System.Drawing.Bitmap QuoteFinalizationEditPrice32 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteFinalizationEditPrice32",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteFinalizationEditPrice32",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteFinalizationEditPrice32");
            // A failed cast skips the next line, so after an exception the cache holds nothing for
            // this key and the next read starts over.
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteFinalizationEditPrice32"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuoteFinalizationEditPrice32Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteFinalizationEditPrice32");
      }
    }

    /// <summary>
    /// Trace with GetCustom answering: read one misses the cache, and GetCustom returns true with
    /// its bitmap, which is returned. Read two misses the cache again and calls GetCustom again,
    /// because that bitmap was never stored.
    /// </summary>
    public static System.Drawing.Bitmap QuoteFinalizationItem16 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteFinalizationItem16",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteFinalizationItem16",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteFinalizationItem16");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteFinalizationItem16"] = result;
          }
        }
        return result;
      }
    }

    /// <summary>
    /// Points at the embedded "QuoteFinalizationItem16" entry regardless of what GetCustom would
    /// supply to the bitmap getter above.
    /// </summary>
    public static ImageResource QuoteFinalizationItem16Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteFinalizationItem16");
      }
    }

    /// <summary>
    /// Once its resource has been loaded, this getter is served from BitmapCacheList. Only the
    /// first read, or reads while GetCustom supplies the image, reach past the cache.
    /// </summary>
    public static System.Drawing.Bitmap QuoteFinalizationItem32 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteFinalizationItem32",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteFinalizationItem32",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteFinalizationItem32");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteFinalizationItem32"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuoteFinalizationItem32Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteFinalizationItem32");
      }
    }

    /// <summary>
    /// "QuoteFinalize16" shares its leading text with the QuoteFinalization keys above. Lookups use
    /// the whole string, so these entries stay separate.
    /// </summary>
    public static System.Drawing.Bitmap QuoteFinalize16 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteFinalize16",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteFinalize16",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteFinalize16");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteFinalize16"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuoteFinalize16Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteFinalize16");
      }
    }

    /// <summary>
    /// Loaded lazily: SkinResourceManager is not asked for "QuoteFinalize32" until this getter is
    /// first read without a cache hit or a custom answer.
    /// </summary>
    public static System.Drawing.Bitmap QuoteFinalize32 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteFinalize32",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteFinalize32",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteFinalize32");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteFinalize32"] = result;
          }
        }
        return result;
      }
    }

    /// <summary>
    /// The third constructor argument must stay equal to the key used by the QuoteFinalize32
    /// getter, or the descriptor and the bitmap will name different images.
    /// </summary>
    public static ImageResource QuoteFinalize32Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteFinalize32");
      }
    }

    /// <summary>
    /// The "QuoteGoto16" entry is created only on this getter's resource path. Reading the
    /// descriptor below never fills the cache.
    /// </summary>
    public static System.Drawing.Bitmap QuoteGoto16 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteGoto16",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteGoto16",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteGoto16");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteGoto16"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuoteGoto16Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteGoto16");
      }
    }

    /// <summary>
    /// A second read after a successful resource load returns the same Bitmap object as the first.
    /// Callers receive a reference, not a copy.
    /// </summary>
    public static System.Drawing.Bitmap QuoteGoto32 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteGoto32",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteGoto32",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteGoto32");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteGoto32"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuoteGoto32Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteGoto32");
      }
    }

    /// <summary>
    /// Resolves "QuoteItemWeb16". The Web in this key is plain text; the lookup order is the same
    /// cache, custom, resource sequence as every getter here.
    /// </summary>
    public static System.Drawing.Bitmap QuoteItemWeb16 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteItemWeb16",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteItemWeb16",out result)) {
            // Reached only when neither the cache nor GetCustom produced a bitmap for
            // "QuoteItemWeb16".
            object cacheObject = SkinResourceManager.GetObject("QuoteItemWeb16");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteItemWeb16"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuoteItemWeb16Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteItemWeb16");
      }
    }

    /// <summary>
    /// After its first resource load, "QuoteItemWeb32" stays in BitmapCacheList, and GetCustom is
    /// bypassed for it from then on.
    /// </summary>
    public static System.Drawing.Bitmap QuoteItemWeb32 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteItemWeb32",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteItemWeb32",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteItemWeb32");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteItemWeb32"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuoteItemWeb32Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteItemWeb32");
      }
    }

    /// <summary>
    /// Among these getters, the QuoteMultyQty key appears only with the 32 suffix. Its entry is
    /// loaded and cached on its own, like the others.
    /// </summary>
    public static System.Drawing.Bitmap QuoteMultyQty32 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteMultyQty32",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteMultyQty32",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteMultyQty32");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteMultyQty32"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuoteMultyQty32Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteMultyQty32");
      }
    }

    /// <summary>
    /// "QuoteNest16", "QuoteNesting16", "QuoteNestPart16" and "QuoteNestTube16" are distinct keys.
    /// If one is mistyped as another in the GetObject call, that other image is loaded and cached
    /// under this key.
    /// </summary>
    public static System.Drawing.Bitmap QuoteNest16 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteNest16",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteNest16",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteNest16");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteNest16"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuoteNest16Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteNest16");
      }
    }

    /// <summary>
    /// Uses the key "QuoteNest32", which is separate from "QuoteNesting32" below even though the
    /// two share a prefix.
    /// </summary>
    public static System.Drawing.Bitmap QuoteNest32 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteNest32",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteNest32",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteNest32");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteNest32"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuoteNest32Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteNest32");
      }
    }

    /// <summary>
    /// Resolves "QuoteNesting16". Its cache entry is independent of "QuoteNest16", so each is
    /// loaded on its own first read.
    /// </summary>
    public static System.Drawing.Bitmap QuoteNesting16 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteNesting16",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteNesting16",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteNesting16");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteNesting16"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuoteNesting16Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteNesting16");
      }
    }

    /// <summary>
    /// Same three-step lookup under "QuoteNesting32". A GetCustom answer for one Nesting size does
    /// not affect the other size's key.
    /// </summary>
    public static System.Drawing.Bitmap QuoteNesting32 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteNesting32",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteNesting32",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteNesting32");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteNesting32"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuoteNesting32Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteNesting32");
      }
    }

    /// <summary>
    /// Among these getters, the QuoteNestPart key appears only with the 16 suffix. It is looked up
    /// and cached like the sized pairs.
    /// </summary>
    public static System.Drawing.Bitmap QuoteNestPart16 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteNestPart16",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteNestPart16",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteNestPart16");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteNestPart16"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuoteNestPart16Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteNestPart16");
      }
    }

    /// <summary>
    /// "QuoteNestTube16" likewise appears only in its 16 form here, with a descriptor below built
    /// from the same key.
    /// </summary>
    public static System.Drawing.Bitmap QuoteNestTube16 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteNestTube16",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteNestTube16",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteNestTube16");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteNestTube16"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuoteNestTube16Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteNestTube16");
      }
    }

    /// <summary>
    /// This key has no size suffix, so the cache key and resource name are exactly
    /// "QuoteObjectError".
    /// </summary>
    public static System.Drawing.Bitmap QuoteObjectError {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteObjectError",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteObjectError",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteObjectError");
            // A null from GetObject is cast to null and stored like any other result. The getter
            // then returns null, so callers must handle a null bitmap.
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteObjectError"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuoteObjectErrorRsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteObjectError");
      }
    }

    /// <summary>
    /// "QuoteObjectOverlay" is another unsuffixed key. Its entry is added to the same
    /// BitmapCacheList that the sized keys use.
    /// </summary>
    public static System.Drawing.Bitmap QuoteObjectOverlay {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteObjectOverlay",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteObjectOverlay",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteObjectOverlay");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteObjectOverlay"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuoteObjectOverlayRsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteObjectOverlay");
      }
    }

    /// <summary>
    /// Resolves "QuoteObjectWarning" in the same order. Its descriptor below repeats the literal,
    /// so both must be renamed together.
    /// </summary>
    public static System.Drawing.Bitmap QuoteObjectWarning {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteObjectWarning",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteObjectWarning",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteObjectWarning");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteObjectWarning"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuoteObjectWarningRsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteObjectWarning");
      }
    }

    /// <summary>
    /// Resolves "QuoteOperationWeb16". No state besides BitmapCacheList is touched, so reading
    /// these getters in any order gives the same results.
    /// </summary>
    public static System.Drawing.Bitmap QuoteOperationWeb16 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteOperationWeb16",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteOperationWeb16",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteOperationWeb16");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteOperationWeb16"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuoteOperationWeb16Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteOperationWeb16");
      }
    }

    /// <summary>
    /// Cache first for "QuoteOperationWeb32". Only when neither the cache nor GetCustom yields a
    /// bitmap is the resource loaded and remembered.
    /// </summary>
    public static System.Drawing.Bitmap QuoteOperationWeb32 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteOperationWeb32",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteOperationWeb32",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteOperationWeb32");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteOperationWeb32"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuoteOperationWeb32Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteOperationWeb32");
      }
    }

    /// <summary>
    /// "QuoteParameter16" follows the shared pattern. The getter never removes cache entries, so a
    /// cached bitmap stays until some other code clears BitmapCacheList.
    /// </summary>
    public static System.Drawing.Bitmap QuoteParameter16 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteParameter16",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteParameter16",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteParameter16");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteParameter16"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuoteParameter16Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteParameter16");
      }
    }

    /// <summary>
    /// Resolves "QuoteParameter32". Each successful resource load adds exactly one entry, under
    /// this key.
    /// </summary>
    public static System.Drawing.Bitmap QuoteParameter32 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteParameter32",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteParameter32",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteParameter32");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteParameter32"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuoteParameter32Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteParameter32");
      }
    }

    /// <summary>
    /// Resolves "QuotePartEvaluate16". A GetCustom answer short-circuits the resource load but
    /// leaves the cache untouched for this key.
    /// </summary>
    public static System.Drawing.Bitmap QuotePartEvaluate16 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuotePartEvaluate16",out result)) {
          if (!SkinManagerTool.GetCustom("QuotePartEvaluate16",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuotePartEvaluate16");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuotePartEvaluate16"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuotePartEvaluate16Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuotePartEvaluate16");
      }
    }

    /// <summary>
    /// Same lookup under "QuotePartEvaluate32". The cast throws rather than returning null if the
    /// resource object is not a Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap QuotePartEvaluate32 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuotePartEvaluate32",out result)) {
          if (!SkinManagerTool.GetCustom("QuotePartEvaluate32",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuotePartEvaluate32");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuotePartEvaluate32"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuotePartEvaluate32Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuotePartEvaluate32");
      }
    }

    /// <summary>
    /// This is the longest key here, "QuotePartViewCopyQuote16". It must be spelled identically in
    /// the TryGetValue, GetCustom, GetObject and indexer calls and in its descriptor.
    /// </summary>
    public static System.Drawing.Bitmap QuotePartViewCopyQuote16 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuotePartViewCopyQuote16",out result)) {
          if (!SkinManagerTool.GetCustom("QuotePartViewCopyQuote16",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuotePartViewCopyQuote16");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuotePartViewCopyQuote16"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuotePartViewCopyQuote16Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuotePartViewCopyQuote16");
      }
    }

    /// <summary>
    /// Resolves "QuotePartViewCopyQuote32". A cache hit returns before any custom or resource
    /// lookup.
    /// </summary>
    public static System.Drawing.Bitmap QuotePartViewCopyQuote32 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuotePartViewCopyQuote32",out result)) {
          if (!SkinManagerTool.GetCustom("QuotePartViewCopyQuote32",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuotePartViewCopyQuote32");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuotePartViewCopyQuote32"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuotePartViewCopyQuote32Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuotePartViewCopyQuote32");
      }
    }

    /// <summary>
    /// "QuotePartWeb16" differs from "QuotePartEvaluate16" and "QuotePartViewCopyQuote16". Each has
    /// its own entry and is loaded separately.
    /// </summary>
    public static System.Drawing.Bitmap QuotePartWeb16 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuotePartWeb16",out result)) {
          if (!SkinManagerTool.GetCustom("QuotePartWeb16",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuotePartWeb16");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuotePartWeb16"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuotePartWeb16Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuotePartWeb16");
      }
    }

    /// <summary>
    /// Cache, custom, then resource for "QuotePartWeb32", with the loaded bitmap stored for later
    /// reads.
    /// </summary>
    public static System.Drawing.Bitmap QuotePartWeb32 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuotePartWeb32",out result)) {
          if (!SkinManagerTool.GetCustom("QuotePartWeb32",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuotePartWeb32");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuotePartWeb32"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuotePartWeb32Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuotePartWeb32");
      }
    }

    /// <summary>
    /// Resolves "QuotePaste16". The getter has no setter, so replacing this image goes through
    /// GetCustom or BitmapCacheList, never through the property.
    /// </summary>
    public static System.Drawing.Bitmap QuotePaste16 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuotePaste16",out result)) {
          if (!SkinManagerTool.GetCustom("QuotePaste16",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuotePaste16");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuotePaste16"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuotePaste16Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuotePaste16");
      }
    }

    /// <summary>
    /// Same lookup under "QuotePaste32". Its descriptor below reports the embedded resource even
    /// when a custom bitmap is in use.
    /// </summary>
    public static System.Drawing.Bitmap QuotePaste32 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuotePaste32",out result)) {
          if (!SkinManagerTool.GetCustom("QuotePaste32",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuotePaste32");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuotePaste32"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuotePaste32Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuotePaste32");
      }
    }

    /// <summary>
    /// "QuoteRecoveried16" and "QuoteRecovery16" differ by only a few letters but are separate
    /// keys. Writing one for the other in any of the five places would serve the wrong image.
    /// </summary>
    public static System.Drawing.Bitmap QuoteRecoveried16 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteRecoveried16",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteRecoveried16",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteRecoveried16");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteRecoveried16"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuoteRecoveried16Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteRecoveried16");
      }
    }

    /// <summary>
    /// Resolves "QuoteRecoveried32" independently of "QuoteRecovery32" below.
    /// </summary>
    public static System.Drawing.Bitmap QuoteRecoveried32 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteRecoveried32",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteRecoveried32",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteRecoveried32");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteRecoveried32"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuoteRecoveried32Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteRecoveried32");
      }
    }

    /// <summary>
    /// Resolves "QuoteRecovery16". Its cached instance is shared by every reader, just like the
    /// Recoveried one.
    /// </summary>
    public static System.Drawing.Bitmap QuoteRecovery16 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteRecovery16",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteRecovery16",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteRecovery16");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteRecovery16"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuoteRecovery16Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteRecovery16");
      }
    }

    /// <summary>
    /// Loaded under "QuoteRecovery32" on the first read that neither the cache nor GetCustom
    /// answers.
    /// </summary>
    public static System.Drawing.Bitmap QuoteRecovery32 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteRecovery32",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteRecovery32",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteRecovery32");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteRecovery32"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuoteRecovery32Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteRecovery32");
      }
    }

    /// <summary>
    /// Resolves "QuoteRefuse16". A GetCustom bitmap returned here is not kept, so GetCustom decides
    /// again on the next read.
    /// </summary>
    public static System.Drawing.Bitmap QuoteRefuse16 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteRefuse16",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteRefuse16",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteRefuse16");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteRefuse16"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuoteRefuse16Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteRefuse16");
      }
    }

    /// <summary>
    /// Same three-step lookup under "QuoteRefuse32".
    /// </summary>
    public static System.Drawing.Bitmap QuoteRefuse32 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteRefuse32",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteRefuse32",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteRefuse32");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteRefuse32"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuoteRefuse32Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteRefuse32");
      }
    }

    /// <summary>
    /// Resolves "QuoteRenegociate16" with the key spelled exactly as written. The cache, the custom
    /// lookup and the resource all match on that spelling.
    /// </summary>
    public static System.Drawing.Bitmap QuoteRenegociate16 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteRenegociate16",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteRenegociate16",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteRenegociate16");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteRenegociate16"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuoteRenegociate16Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteRenegociate16");
      }
    }

    /// <summary>
    /// Resolves "QuoteRenegociate32", and its descriptor below uses the identical spelling.
    /// </summary>
    public static System.Drawing.Bitmap QuoteRenegociate32 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteRenegociate32",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteRenegociate32",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteRenegociate32");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteRenegociate32"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuoteRenegociate32Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteRenegociate32");
      }
    }

    /// <summary>
    /// Resolves "QuoteRequest16". After a resource load, reads cost one cache lookup each.
    /// </summary>
    public static System.Drawing.Bitmap QuoteRequest16 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteRequest16",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteRequest16",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteRequest16");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteRequest16"] = result;
          }
        }
        return result;
      }
    }

    public static ImageResource QuoteRequest16Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteRequest16");
      }
    }

    /// <summary>
    /// Resolves "QuoteRequest32". An InvalidCastException from a mistyped resource object leaves no
    /// cache entry, so the next read tries again.
    /// </summary>
    public static System.Drawing.Bitmap QuoteRequest32 {
      get {
        System.Drawing.Bitmap result;
        if (!BitmapCacheList.TryGetValue("QuoteRequest32",out result)) {
          if (!SkinManagerTool.GetCustom("QuoteRequest32",out result)) {
            object cacheObject = SkinResourceManager.GetObject("QuoteRequest32");
            result = (System.Drawing.Bitmap)cacheObject;
            BitmapCacheList["QuoteRequest32"] = result;
          }
        }
        return result;
      }
    }

    /// <summary>
    /// Like every descriptor here, this one creates a new ImageResource per read and bypasses both
    /// BitmapCacheList and GetCustom.
    /// </summary>
    public static ImageResource QuoteRequest32Rsc {
      get {
        return new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources","QuoteRequest32");
      }
    }
  }
}
