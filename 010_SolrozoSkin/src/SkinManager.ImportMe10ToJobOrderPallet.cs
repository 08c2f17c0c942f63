/*
 * Resolves each named icon to a Bitmap through three lookups, and separately describes where that
 * icon is stored. Every Bitmap getter tries the shared BitmapCacheList first, then
 * SkinManagerTool.GetCustom, and only then SkinResourceManager.GetObject. Only the resource result
 * is written back to the cache. Each ...Rsc getter builds a new ImageResource from the assembly
 * file name, the resources class name and the key, without touching the cache or the custom
 * lookup. The key string is the only link between a getter, its cache entry, its custom lookup,
 * its resource entry and its Rsc partner, so every copy of it must match exactly.
 */
using System.Drawing;

namespace Solrozo.Skin
{
    public static partial class SkinManager
    {
        /// <summary>
        /// Resolves the ImportMe1032 key. The first read that finds no cache entry and no custom
        /// image loads the resource and caches it. Every later read returns that same cached
        /// instance without calling GetCustom or GetObject again.
        /// </summary>
        public static Bitmap ImportMe1032
        {
            get
            {
                // Both TryGetValue and GetCustom take this as an out argument, and C# requires the
                // callee to assign it, so it is never read unassigned.
                Bitmap item;
                // The cache is checked before the custom lookup. Once the built-in ImportMe1032
                // image is cached, a custom image that becomes available later for the same key is
                // never reached by this getter.
                if (!BitmapCacheList.TryGetValue("ImportMe1032", out item))
                {
                    // A custom image returned here skips the cache write below. Each read made
                    // while an override exists therefore calls GetCustom again and returns
                    // whatever it supplies at that moment.
                    if (!SkinManagerTool.GetCustom("ImportMe1032", out item))
                    {
                        // Reached only when both the cache and the custom lookup miss. Whatever
                        // GetCustom left in item is overwritten by this result.
                        object obj = SkinResourceManager.GetObject("ImportMe1032");
                        // The explicit cast turns a null result into a null Bitmap. An object of
                        // any other type throws InvalidCastException, and nothing is cached, so
                        // the next read tries again.
                        item = (Bitmap) obj;
                        // This is an indexer assignment, not an Add, so it sets the entry whether
                        // or not the key is already present. It runs even when the cast produced
                        // null, so a null can be stored under the key.
                        BitmapCacheList["ImportMe1032"] = item;
                    }
                }
                // All readers share the cached instance. Disposing the returned Bitmap, or drawing
                // onto it, changes what every later reader of ImportMe1032 receives.
                return item;
            }
        }
        
        /// <summary>
        /// Describes where ImportMe1032 is stored rather than loading it. It ignores the cache and
        /// any custom override, so it names the built-in entry even while the Bitmap getter is
        /// returning a custom image.
        /// </summary>
        public static ImageResource ImportMe1032Rsc
        {
            // A new ImageResource is built on every read, so ReferenceEquals on two reads is
            // false.
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportMe1032"); }
        }
        
        
        
        
        /// <summary>
        /// Same lookup order, keyed on ImportMEC16. First read with no override: TryGetValue
        /// misses, GetCustom returns false, GetObject supplies the entry, the cast yields a Bitmap,
        /// and the cache now holds it under ImportMEC16.
        /// </summary>
        public static Bitmap ImportMEC16
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("ImportMEC16", out item))
                {
                    // When GetCustom returns true, item already holds the override and the whole
                    // resource block below is skipped.
                    if (!SkinManagerTool.GetCustom("ImportMEC16", out item))
                    {
                        object obj = SkinResourceManager.GetObject("ImportMEC16");
                        item = (Bitmap) obj;
                        BitmapCacheList["ImportMEC16"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Shares only the key with the ImportMEC16 getter. Renaming the resource entry means
        /// changing this string and all three strings in the getter together.
        /// </summary>
        public static ImageResource ImportMEC16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportMEC16"); }
        }
        
        
        
        
        /// <summary>
        /// The 32 key has its own cache entry. Reading ImportMEC16 leaves ImportMEC32 unloaded
        /// until this getter is read.
        /// </summary>
        public static Bitmap ImportMEC32
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("ImportMEC32", out item))
                {
                    if (!SkinManagerTool.GetCustom("ImportMEC32", out item))
                    {
                        object obj = SkinResourceManager.GetObject("ImportMEC32");
                        item = (Bitmap) obj;
                        BitmapCacheList["ImportMEC32"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Returns a description of the built-in ImportMEC32 entry even when ImportMEC32 itself is
        /// being served by a custom override.
        /// </summary>
        public static ImageResource ImportMEC32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportMEC32"); }
        }
        
        
        
        
        /// <summary>
        /// On a cache hit for ImportNC16, neither GetCustom nor GetObject runs. The lookup costs
        /// one TryGetValue call.
        /// </summary>
        public static Bitmap ImportNC16
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("ImportNC16", out item))
                {
                    if (!SkinManagerTool.GetCustom("ImportNC16", out item))
                    {
                        // Any exception thrown by GetObject passes straight to the caller, because
                        // nothing here catches it. No entry is written, so the next read repeats
                        // the attempt.
                        object obj = SkinResourceManager.GetObject("ImportNC16");
                        item = (Bitmap) obj;
                        BitmapCacheList["ImportNC16"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Built from constants only and performs no lookup, so a key with no matching resource
        /// entry is not detected here.
        /// </summary>
        public static ImageResource ImportNC16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportNC16"); }
        }
        
        
        
        
        /// <summary>
        /// Resolves ImportNC32 independently of ImportNC16, with its own custom lookup and its own
        /// cache slot.
        /// </summary>
        public static Bitmap ImportNC32
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("ImportNC32", out item))
                {
                    if (!SkinManagerTool.GetCustom("ImportNC32", out item))
                    {
                        object obj = SkinResourceManager.GetObject("ImportNC32");
                        item = (Bitmap) obj;
                        // Because BitmapCacheList is used from a static class, it is static too.
                        // An entry written here stays for the life of the application domain
                        // unless other code removes it.
                        BitmapCacheList["ImportNC32"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// The first two constructor arguments are the same in every Rsc getter here. Only the
        /// third, the key, tells one icon from another.
        /// </summary>
        public static ImageResource ImportNC32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportNC32"); }
        }
        
        
        
        
        /// <summary>
        /// Resolves ImportParameterMachine16. A missing cache entry plus a false GetCustom is the
        /// only path that reaches the resource.
        /// </summary>
        public static Bitmap ImportParameterMachine16
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("ImportParameterMachine16", out item))
                {
                    // If GetCustom answers true with a null item, that null is returned as is and
                    // the resource is not consulted.
                    if (!SkinManagerTool.GetCustom("ImportParameterMachine16", out item))
                    {
                        object obj = SkinResourceManager.GetObject("ImportParameterMachine16");
                        item = (Bitmap) obj;
                        BitmapCacheList["ImportParameterMachine16"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Each call allocates a descriptor, so a caller that reads it in a loop gets a new object
        /// each time.
        /// </summary>
        public static ImageResource ImportParameterMachine16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportParameterMachine16"); }
        }
        
        
        
        
        /// <summary>
        /// ImportParameterMachine32 follows the same three steps. A custom image for the 16 key has
        /// no effect on this 32 key.
        /// </summary>
        public static Bitmap ImportParameterMachine32
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("ImportParameterMachine32", out item))
                {
                    if (!SkinManagerTool.GetCustom("ImportParameterMachine32", out item))
                    {
                        object obj = SkinResourceManager.GetObject("ImportParameterMachine32");
                        item = (Bitmap) obj;
                        BitmapCacheList["ImportParameterMachine32"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Points at the resource entry named ImportParameterMachine32 in the resources class, not
        /// at any cached or overridden Bitmap.
        /// </summary>
        public static ImageResource ImportParameterMachine32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportParameterMachine32"); }
        }
        
        
        
        
        /// <summary>
        /// Resolves ImportShipyard16. Second read with no override: TryGetValue hits and returns
        /// the instance stored on the first read.
        /// </summary>
        public static Bitmap ImportShipyard16
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("ImportShipyard16", out item))
                {
                    if (!SkinManagerTool.GetCustom("ImportShipyard16", out item))
                    {
                        object obj = SkinResourceManager.GetObject("ImportShipyard16");
                        item = (Bitmap) obj;
                        // The key written here must equal the key in the TryGetValue check above.
                        // If they differed, every read would miss and reload.
                        BitmapCacheList["ImportShipyard16"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Describes ImportShipyard16 by assembly file name, resources class and key, without
        /// loading anything.
        /// </summary>
        public static ImageResource ImportShipyard16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportShipyard16"); }
        }
        
        
        
        
        /// <summary>
        /// Resolves ImportShipyard32, caching only a resource result, never a custom one.
        /// </summary>
        public static Bitmap ImportShipyard32
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("ImportShipyard32", out item))
                {
                    if (!SkinManagerTool.GetCustom("ImportShipyard32", out item))
                    {
                        object obj = SkinResourceManager.GetObject("ImportShipyard32");
                        item = (Bitmap) obj;
                        BitmapCacheList["ImportShipyard32"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Matches the ImportShipyard32 getter by key alone. Nothing checks that the entry exists.
        /// </summary>
        public static ImageResource ImportShipyard32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportShipyard32"); }
        }
        
        
        
        
        /// <summary>
        /// Resolves ImportSketch16. A caller that receives null here has hit a stored or custom
        /// null, because no fallback image is substituted.
        /// </summary>
        public static Bitmap ImportSketch16
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("ImportSketch16", out item))
                {
                    if (!SkinManagerTool.GetCustom("ImportSketch16", out item))
                    {
                        object obj = SkinResourceManager.GetObject("ImportSketch16");
                        // A cast failure here leaves the cache untouched for ImportSketch16, so
                        // the next read tries the full lookup again.
                        item = (Bitmap) obj;
                        BitmapCacheList["ImportSketch16"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Gives the built-in location of ImportSketch16 whether or not the Bitmap getter is
        /// currently using a custom image.
        /// </summary>
        public static ImageResource ImportSketch16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportSketch16"); }
        }
        
        
        
        
        /// <summary>
        /// Resolves ImportSketch32 through the shared static cache, so every caller in the
        /// application domain gets the same instance once it is loaded.
        /// </summary>
        public static Bitmap ImportSketch32
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("ImportSketch32", out item))
                {
                    if (!SkinManagerTool.GetCustom("ImportSketch32", out item))
                    {
                        object obj = SkinResourceManager.GetObject("ImportSketch32");
                        item = (Bitmap) obj;
                        BitmapCacheList["ImportSketch32"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Each read yields a separate ImageResource for ImportSketch32. Holding one reference and
        /// reusing it avoids repeated allocation.
        /// </summary>
        public static ImageResource ImportSketch32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportSketch32"); }
        }
        
        
        
        
        /// <summary>
        /// Resolves ImportUserType32. Only the 32 key exists for this name, so a caller asking for
        /// a 16 variant has no getter to call.
        /// </summary>
        public static Bitmap ImportUserType32
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("ImportUserType32", out item))
                {
                    if (!SkinManagerTool.GetCustom("ImportUserType32", out item))
                    {
                        object obj = SkinResourceManager.GetObject("ImportUserType32");
                        item = (Bitmap) obj;
                        // The same indexer write as elsewhere: reached only after a GetCustom
                        // miss, and storing whatever the cast produced.
                        BitmapCacheList["ImportUserType32"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Names the built-in ImportUserType32 entry, independent of cache and override state.
        /// </summary>
        public static ImageResource ImportUserType32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportUserType32"); }
        }
        
        
        
        
        /// <summary>
        /// Resolves ImportUserView16, first from the cache, then from a custom image, then from the
        /// resource.
        /// </summary>
        public static Bitmap ImportUserView16
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("ImportUserView16", out item))
                {
                    if (!SkinManagerTool.GetCustom("ImportUserView16", out item))
                    {
                        object obj = SkinResourceManager.GetObject("ImportUserView16");
                        item = (Bitmap) obj;
                        // Caches the resource result so later reads skip both GetCustom and
                        // GetObject for ImportUserView16.
                        BitmapCacheList["ImportUserView16"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Describes ImportUserView16 without touching BitmapCacheList.
        /// </summary>
        public static ImageResource ImportUserView16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportUserView16"); }
        }
        
        
        
        
        /// <summary>
        /// Resolves ImportUserView32 in its own cache slot, separate from the 16 key.
        /// </summary>
        public static Bitmap ImportUserView32
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("ImportUserView32", out item))
                {
                    if (!SkinManagerTool.GetCustom("ImportUserView32", out item))
                    {
                        object obj = SkinResourceManager.GetObject("ImportUserView32");
                        item = (Bitmap) obj;
                        BitmapCacheList["ImportUserView32"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Only the key distinguishes this descriptor from the ImportUserView16 one.
        /// </summary>
        public static ImageResource ImportUserView32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportUserView32"); }
        }
        
        
        
        
        /// <summary>
        /// Resolves InvalidationGreen16. Its body is identical to the Import getters except for the
        /// key, so changes to the lookup order must be repeated in every getter to keep them
        /// consistent.
        /// </summary>
        public static Bitmap InvalidationGreen16
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("InvalidationGreen16", out item))
                {
                    // An override for InvalidationGreen16 takes effect only while the cache has no
                    // entry for the key, because the cache check comes first.
                    if (!SkinManagerTool.GetCustom("InvalidationGreen16", out item))
                    {
                        object obj = SkinResourceManager.GetObject("InvalidationGreen16");
                        item = (Bitmap) obj;
                        BitmapCacheList["InvalidationGreen16"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// The block-bodied form builds exactly the same kind of descriptor as the single-line
        /// getters.
        /// </summary>
        public static ImageResource InvalidationGreen16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "InvalidationGreen16");
            }
        }
        
        
        
        
        /// <summary>
        /// Resolves InvalidationGreenPlus16, a separate key from InvalidationGreen16, with its own
        /// custom lookup and cache entry.
        /// </summary>
        public static Bitmap InvalidationGreenPlus16
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("InvalidationGreenPlus16", out item))
                {
                    if (!SkinManagerTool.GetCustom("InvalidationGreenPlus16", out item))
                    {
                        object obj = SkinResourceManager.GetObject("InvalidationGreenPlus16");
                        item = (Bitmap) obj;
                        // After this write, InvalidationGreenPlus16 reads return the cached Bitmap
                        // even if a custom image is supplied later.
                        BitmapCacheList["InvalidationGreenPlus16"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Points at the built-in InvalidationGreenPlus16 entry.
        /// </summary>
        public static ImageResource InvalidationGreenPlus16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "InvalidationGreenPlus16");
            }
        }
        
        
        
        
        /// <summary>
        /// Resolves InvalidationLevelNo16. First read without override: cache miss, GetCustom
        /// false, resource fetched, cast, cached, returned.
        /// </summary>
        public static Bitmap InvalidationLevelNo16
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("InvalidationLevelNo16", out item))
                {
                    // A true result returns the custom image uncached, so the resource for
                    // InvalidationLevelNo16 is never fetched while the override answers true.
                    if (!SkinManagerTool.GetCustom("InvalidationLevelNo16", out item))
                    {
                        object obj = SkinResourceManager.GetObject("InvalidationLevelNo16");
                        item = (Bitmap) obj;
                        BitmapCacheList["InvalidationLevelNo16"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Names InvalidationLevelNo16 in the resources class, with no load and no check.
        /// </summary>
        public static ImageResource InvalidationLevelNo16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "InvalidationLevelNo16");
            }
        }
        
        
        
        
        /// <summary>
        /// Resolves InvalidationLevelNoPlus16. Any exception from the lookup propagates, and the
        /// cache stays unchanged.
        /// </summary>
        public static Bitmap InvalidationLevelNoPlus16
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("InvalidationLevelNoPlus16", out item))
                {
                    if (!SkinManagerTool.GetCustom("InvalidationLevelNoPlus16", out item))
                    {
                        object obj = SkinResourceManager.GetObject("InvalidationLevelNoPlus16");
                        item = (Bitmap) obj;
                        BitmapCacheList["InvalidationLevelNoPlus16"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Descriptor for the built-in InvalidationLevelNoPlus16 entry.
        /// </summary>
        public static ImageResource InvalidationLevelNoPlus16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "InvalidationLevelNoPlus16");
            }
        }
        
        
        
        
        /// <summary>
        /// Resolves InvalidationLevelStrong16. A cached instance is shared by every caller.
        /// </summary>
        public static Bitmap InvalidationLevelStrong16
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("InvalidationLevelStrong16", out item))
                {
                    if (!SkinManagerTool.GetCustom("InvalidationLevelStrong16", out item))
                    {
                        object obj = SkinResourceManager.GetObject("InvalidationLevelStrong16");
                        item = (Bitmap) obj;
                        // The indexer assignment replaces any existing entry for
                        // InvalidationLevelStrong16 instead of failing on a duplicate key.
                        BitmapCacheList["InvalidationLevelStrong16"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Names the built-in InvalidationLevelStrong16 entry, ignoring any override.
        /// </summary>
        public static ImageResource InvalidationLevelStrong16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "InvalidationLevelStrong16");
            }
        }
        
        
        
        
        /// <summary>
        /// Resolves InvalidationLevelWeak16 with the same cache-first order.
        /// </summary>
        public static Bitmap InvalidationLevelWeak16
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("InvalidationLevelWeak16", out item))
                {
                    if (!SkinManagerTool.GetCustom("InvalidationLevelWeak16", out item))
                    {
                        object obj = SkinResourceManager.GetObject("InvalidationLevelWeak16");
                        item = (Bitmap) obj;
                        // Stores even a null cast result, so InvalidationLevelWeak16 can be cached
                        // as null.
                        BitmapCacheList["InvalidationLevelWeak16"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Each read builds a new descriptor for InvalidationLevelWeak16.
        /// </summary>
        public static ImageResource InvalidationLevelWeak16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "InvalidationLevelWeak16");
            }
        }
        
        
        
        
        /// <summary>
        /// Resolves InvalidationOrange16. Only the 16 key exists for this name.
        /// </summary>
        public static Bitmap InvalidationOrange16
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("InvalidationOrange16", out item))
                {
                    if (!SkinManagerTool.GetCustom("InvalidationOrange16", out item))
                    {
                        object obj = SkinResourceManager.GetObject("InvalidationOrange16");
                        item = (Bitmap) obj;
                        // From here on, reads of InvalidationOrange16 return this instance without
                        // any further lookup.
                        BitmapCacheList["InvalidationOrange16"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Describes InvalidationOrange16 by its constants alone.
        /// </summary>
        public static ImageResource InvalidationOrange16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "InvalidationOrange16"); }
        }
        
        
        
        
        /// <summary>
        /// Resolves InvalidationRed16. A custom image is returned without being cached.
        /// </summary>
        public static Bitmap InvalidationRed16
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("InvalidationRed16", out item))
                {
                    if (!SkinManagerTool.GetCustom("InvalidationRed16", out item))
                    {
                        object obj = SkinResourceManager.GetObject("InvalidationRed16");
                        item = (Bitmap) obj;
                        // A cast failure throws before this write, leaving InvalidationRed16
                        // uncached.
                        BitmapCacheList["InvalidationRed16"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Points at the built-in InvalidationRed16 entry.
        /// </summary>
        public static ImageResource InvalidationRed16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "InvalidationRed16"); }
        }
        
        
        
        
        /// <summary>
        /// Resolves InWitchNesting16. The InWitchNesting32 cache slot is unaffected by this read.
        /// </summary>
        public static Bitmap InWitchNesting16
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("InWitchNesting16", out item))
                {
                    if (!SkinManagerTool.GetCustom("InWitchNesting16", out item))
                    {
                        object obj = SkinResourceManager.GetObject("InWitchNesting16");
                        item = (Bitmap) obj;
                        // Caches only the resource result for InWitchNesting16.
                        BitmapCacheList["InWitchNesting16"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Descriptor for InWitchNesting16, with no lookup performed.
        /// </summary>
        public static ImageResource InWitchNesting16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "InWitchNesting16"); }
        }
        
        
        
        
        /// <summary>
        /// Resolves InWitchNesting32 through cache, then custom lookup, then resource.
        /// </summary>
        public static Bitmap InWitchNesting32
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("InWitchNesting32", out item))
                {
                    if (!SkinManagerTool.GetCustom("InWitchNesting32", out item))
                    {
                        object obj = SkinResourceManager.GetObject("InWitchNesting32");
                        item = (Bitmap) obj;
                        BitmapCacheList["InWitchNesting32"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Names InWitchNesting32, whatever image the Bitmap getter is currently returning.
        /// </summary>
        public static ImageResource InWitchNesting32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "InWitchNesting32"); }
        }
        
        
        
        
        /// <summary>
        /// Resolves InWitchNestingTube16, a different key from InWitchNesting16, so the two never
        /// share an entry.
        /// </summary>
        public static Bitmap InWitchNestingTube16
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("InWitchNestingTube16", out item))
                {
                    if (!SkinManagerTool.GetCustom("InWitchNestingTube16", out item))
                    {
                        object obj = SkinResourceManager.GetObject("InWitchNestingTube16");
                        item = (Bitmap) obj;
                        // After this write, InWitchNestingTube16 reads stop calling GetCustom.
                        BitmapCacheList["InWitchNestingTube16"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Descriptor for the built-in InWitchNestingTube16 entry.
        /// </summary>
        public static ImageResource InWitchNestingTube16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "InWitchNestingTube16"); }
        }
        
        
        
        
        /// <summary>
        /// Resolves InWitchNestingTube32 with the same three steps.
        /// </summary>
        public static Bitmap InWitchNestingTube32
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("InWitchNestingTube32", out item))
                {
                    if (!SkinManagerTool.GetCustom("InWitchNestingTube32", out item))
                    {
                        object obj = SkinResourceManager.GetObject("InWitchNestingTube32");
                        item = (Bitmap) obj;
                        BitmapCacheList["InWitchNestingTube32"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Only the key links this descriptor to its getter.
        /// </summary>
        public static ImageResource InWitchNestingTube32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "InWitchNestingTube32"); }
        }
        
        
        
        
        /// <summary>
        /// Resolves Italic16. Callers share the returned instance, so it must not be disposed by
        /// any one of them.
        /// </summary>
        public static Bitmap Italic16
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("Italic16", out item))
                {
                    if (!SkinManagerTool.GetCustom("Italic16", out item))
                    {
                        object obj = SkinResourceManager.GetObject("Italic16");
                        item = (Bitmap) obj;
                        // Stores the Italic16 resource result for later reads.
                        BitmapCacheList["Italic16"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Describes Italic16 without loading it.
        /// </summary>
        public static ImageResource Italic16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Italic16"); }
        }
        
        
        
        
        /// <summary>
        /// Resolves Italic32 in its own cache slot.
        /// </summary>
        public static Bitmap Italic32
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("Italic32", out item))
                {
                    if (!SkinManagerTool.GetCustom("Italic32", out item))
                    {
                        object obj = SkinResourceManager.GetObject("Italic32");
                        item = (Bitmap) obj;
                        BitmapCacheList["Italic32"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// New descriptor per read for Italic32.
        /// </summary>
        public static ImageResource Italic32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Italic32"); }
        }
        
        
        
        
        /// <summary>
        /// Resolves JobListDocument16. A key typo in any of its three strings would desynchronize
        /// the cache check, the custom lookup and the resource fetch.
        /// </summary>
        public static Bitmap JobListDocument16
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("JobListDocument16", out item))
                {
                    if (!SkinManagerTool.GetCustom("JobListDocument16", out item))
                    {
                        object obj = SkinResourceManager.GetObject("JobListDocument16");
                        item = (Bitmap) obj;
                        // Reached only after both earlier lookups miss.
                        BitmapCacheList["JobListDocument16"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Names JobListDocument16 in the resources class.
        /// </summary>
        public static ImageResource JobListDocument16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "JobListDocument16");
            }
        }
        
        
        
        
        /// <summary>
        /// Resolves JobListDocument32, separate from the 16 key.
        /// </summary>
        public static Bitmap JobListDocument32
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("JobListDocument32", out item))
                {
                    if (!SkinManagerTool.GetCustom("JobListDocument32", out item))
                    {
                        object obj = SkinResourceManager.GetObject("JobListDocument32");
                        item = (Bitmap) obj;
                        BitmapCacheList["JobListDocument32"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Descriptor for JobListDocument32, ignoring cache and override.
        /// </summary>
        public static ImageResource JobListDocument32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "JobListDocument32");
            }
        }
        
        
        
        
        /// <summary>
        /// Resolves JobOrder16. The Closed, Cn, Palletized, Manager and Pallet names below are
        /// separate keys, each with its own cache entry.
        /// </summary>
        public static Bitmap JobOrder16
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("JobOrder16", out item))
                {
                    if (!SkinManagerTool.GetCustom("JobOrder16", out item))
                    {
                        object obj = SkinResourceManager.GetObject("JobOrder16");
                        item = (Bitmap) obj;
                        // Caches the JobOrder16 resource result.
                        BitmapCacheList["JobOrder16"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Describes JobOrder16 from constants.
        /// </summary>
        public static ImageResource JobOrder16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "JobOrder16"); }
        }
        
        
        
        
        /// <summary>
        /// Resolves JobOrder32 independently of JobOrder16.
        /// </summary>
        public static Bitmap JobOrder32
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("JobOrder32", out item))
                {
                    if (!SkinManagerTool.GetCustom("JobOrder32", out item))
                    {
                        object obj = SkinResourceManager.GetObject("JobOrder32");
                        item = (Bitmap) obj;
                        BitmapCacheList["JobOrder32"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Names the built-in JobOrder32 entry.
        /// </summary>
        public static ImageResource JobOrder32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "JobOrder32"); }
        }
        
        
        
        
        /// <summary>
        /// Resolves JobOrderClosed16. Reading JobOrder16 does not load it.
        /// </summary>
        public static Bitmap JobOrderClosed16
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("JobOrderClosed16", out item))
                {
                    if (!SkinManagerTool.GetCustom("JobOrderClosed16", out item))
                    {
                        object obj = SkinResourceManager.GetObject("JobOrderClosed16");
                        item = (Bitmap) obj;
                        // A null cast result is cached here like any other value.
                        BitmapCacheList["JobOrderClosed16"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Descriptor for JobOrderClosed16.
        /// </summary>
        public static ImageResource JobOrderClosed16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "JobOrderClosed16");
            }
        }
        
        
        
        
        /// <summary>
        /// Resolves JobOrderClosedCn16, a key distinct from JobOrderClosed16.
        /// </summary>
        public static Bitmap JobOrderClosedCn16
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("JobOrderClosedCn16", out item))
                {
                    if (!SkinManagerTool.GetCustom("JobOrderClosedCn16", out item))
                    {
                        object obj = SkinResourceManager.GetObject("JobOrderClosedCn16");
                        item = (Bitmap) obj;
                        // Stores the JobOrderClosedCn16 resource result.
                        BitmapCacheList["JobOrderClosedCn16"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Names JobOrderClosedCn16 without loading it.
        /// </summary>
        public static ImageResource JobOrderClosedCn16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "JobOrderClosedCn16");
            }
        }
        
        
        
        
        /// <summary>
        /// Resolves JobOrderClosedCnPalletized16 by the same cache-first order.
        /// </summary>
        public static Bitmap JobOrderClosedCnPalletized16
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("JobOrderClosedCnPalletized16", out item))
                {
                    if (!SkinManagerTool.GetCustom("JobOrderClosedCnPalletized16", out item))
                    {
                        object obj = SkinResourceManager.GetObject("JobOrderClosedCnPalletized16");
                        item = (Bitmap) obj;
                        // Later reads of JobOrderClosedCnPalletized16 return this instance.
                        BitmapCacheList["JobOrderClosedCnPalletized16"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// The argument list is split across two lines, but the key is still the third argument.
        /// </summary>
        public static ImageResource JobOrderClosedCnPalletized16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources",
                    "JobOrderClosedCnPalletized16");
            }
        }
        
        
        
        
        /// <summary>
        /// Resolves JobOrderClosedPalletized16, with its own cache slot.
        /// </summary>
        public static Bitmap JobOrderClosedPalletized16
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("JobOrderClosedPalletized16", out item))
                {
                    if (!SkinManagerTool.GetCustom("JobOrderClosedPalletized16", out item))
                    {
                        object obj = SkinResourceManager.GetObject("JobOrderClosedPalletized16");
                        item = (Bitmap) obj;
                        BitmapCacheList["JobOrderClosedPalletized16"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Descriptor for JobOrderClosedPalletized16.
        /// </summary>
        public static ImageResource JobOrderClosedPalletized16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources",
                    "JobOrderClosedPalletized16");
            }
        }
        
        
        
        
        /// <summary>
        /// Resolves JobOrderCn16. A custom image is returned uncached.
        /// </summary>
        public static Bitmap JobOrderCn16
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("JobOrderCn16", out item))
                {
                    if (!SkinManagerTool.GetCustom("JobOrderCn16", out item))
                    {
                        object obj = SkinResourceManager.GetObject("JobOrderCn16");
                        item = (Bitmap) obj;
                        // Caches the JobOrderCn16 resource result.
                        BitmapCacheList["JobOrderCn16"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Names JobOrderCn16 in the built-in resources.
        /// </summary>
        public static ImageResource JobOrderCn16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "JobOrderCn16"); }
        }
        
        
        
        
        /// <summary>
        /// Resolves JobOrderCn32 separately from JobOrderCn16.
        /// </summary>
        public static Bitmap JobOrderCn32
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("JobOrderCn32", out item))
                {
                    if (!SkinManagerTool.GetCustom("JobOrderCn32", out item))
                    {
                        object obj = SkinResourceManager.GetObject("JobOrderCn32");
                        item = (Bitmap) obj;
                        BitmapCacheList["JobOrderCn32"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Descriptor for JobOrderCn32.
        /// </summary>
        public static ImageResource JobOrderCn32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "JobOrderCn32"); }
        }
        
        
        
        
        /// <summary>
        /// Resolves JobOrderCnPalletized16 through cache, custom lookup and resource.
        /// </summary>
        public static Bitmap JobOrderCnPalletized16
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("JobOrderCnPalletized16", out item))
                {
                    if (!SkinManagerTool.GetCustom("JobOrderCnPalletized16", out item))
                    {
                        object obj = SkinResourceManager.GetObject("JobOrderCnPalletized16");
                        item = (Bitmap) obj;
                        // After this write, JobOrderCnPalletized16 reads skip both fallbacks.
                        BitmapCacheList["JobOrderCnPalletized16"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Names JobOrderCnPalletized16.
        /// </summary>
        public static ImageResource JobOrderCnPalletized16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "JobOrderCnPalletized16");
            }
        }
        
        
        
        
        /// <summary>
        /// Resolves JobOrderCnPalletized32 with its own cache entry.
        /// </summary>
        public static Bitmap JobOrderCnPalletized32
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("JobOrderCnPalletized32", out item))
                {
                    if (!SkinManagerTool.GetCustom("JobOrderCnPalletized32", out item))
                    {
                        object obj = SkinResourceManager.GetObject("JobOrderCnPalletized32");
                        item = (Bitmap) obj;
                        BitmapCacheList["JobOrderCnPalletized32"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Descriptor for JobOrderCnPalletized32.
        /// </summary>
        public static ImageResource JobOrderCnPalletized32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "JobOrderCnPalletized32");
            }
        }
        
        
        
        
        /// <summary>
        /// Resolves JobOrderCnPartialPalletized16, a separate key from JobOrderCnPalletized16.
        /// </summary>
        public static Bitmap JobOrderCnPartialPalletized16
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("JobOrderCnPartialPalletized16", out item))
                {
                    if (!SkinManagerTool.GetCustom("JobOrderCnPartialPalletized16", out item))
                    {
                        object obj = SkinResourceManager.GetObject("JobOrderCnPartialPalletized16");
                        item = (Bitmap) obj;
                        // Caches the JobOrderCnPartialPalletized16 resource result.
                        BitmapCacheList["JobOrderCnPartialPalletized16"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Names JobOrderCnPartialPalletized16, with no lookup.
        /// </summary>
        public static ImageResource JobOrderCnPartialPalletized16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources",
                    "JobOrderCnPartialPalletized16");
            }
        }
        
        
        
        
        /// <summary>
        /// Resolves JobOrderManager16. An exception from GetObject leaves it uncached.
        /// </summary>
        public static Bitmap JobOrderManager16
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("JobOrderManager16", out item))
                {
                    if (!SkinManagerTool.GetCustom("JobOrderManager16", out item))
                    {
                        object obj = SkinResourceManager.GetObject("JobOrderManager16");
                        item = (Bitmap) obj;
                        // Stores the JobOrderManager16 resource result.
                        BitmapCacheList["JobOrderManager16"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Descriptor for JobOrderManager16.
        /// </summary>
        public static ImageResource JobOrderManager16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "JobOrderManager16"); }
        }
        
        
        
        
        /// <summary>
        /// Resolves JobOrderManager32 separately from the 16 key.
        /// </summary>
        public static Bitmap JobOrderManager32
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("JobOrderManager32", out item))
                {
                    if (!SkinManagerTool.GetCustom("JobOrderManager32", out item))
                    {
                        object obj = SkinResourceManager.GetObject("JobOrderManager32");
                        item = (Bitmap) obj;
                        BitmapCacheList["JobOrderManager32"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Names JobOrderManager32.
        /// </summary>
        public static ImageResource JobOrderManager32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "JobOrderManager32"); }
        }
        
        
        
        
        /// <summary>
        /// Resolves JobOrderPallet16. The cache is checked first, so an override arriving after
        /// caching is not seen.
        /// </summary>
        public static Bitmap JobOrderPallet16
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("JobOrderPallet16", out item))
                {
                    if (!SkinManagerTool.GetCustom("JobOrderPallet16", out item))
                    {
                        object obj = SkinResourceManager.GetObject("JobOrderPallet16");
                        item = (Bitmap) obj;
                        // Caches the JobOrderPallet16 resource result.
                        BitmapCacheList["JobOrderPallet16"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Descriptor for JobOrderPallet16.
        /// </summary>
        public static ImageResource JobOrderPallet16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "JobOrderPallet16"); }
        }
        
        
        
        
        /// <summary>
        /// Resolves JobOrderPallet32 with the same three-step lookup.
        /// </summary>
        public static Bitmap JobOrderPallet32
        {
            get
            {
                Bitmap item;
                if (!BitmapCacheList.TryGetValue("JobOrderPallet32", out item))
                {
                    if (!SkinManagerTool.GetCustom("JobOrderPallet32", out item))
                    {
                        object obj = SkinResourceManager.GetObject("JobOrderPallet32");
                        item = (Bitmap) obj;
                        // Caches only a resource result, never a custom image.
                        BitmapCacheList["JobOrderPallet32"] = item;
                    }
                }
                return item;
            }
        }
        
        /// <summary>
        /// Names the built-in JobOrderPallet32 entry, regardless of cache or override.
        /// </summary>
        public static ImageResource JobOrderPallet32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "JobOrderPallet32"); }
        }
    }
}
