/*
 * Exposes a group of icons, each at 16 and 32 pixel sizes, on the static SkinManager class, with a
 * Bitmap getter and an ImageResource getter for each. Each Bitmap getter resolves its image in a
 * fixed order. A hit in the shared BitmapCacheList wins first. Otherwise SkinManagerTool.GetCustom
 * may supply an override, and only when it reports false is the image read from
 * SkinResourceManager, cast to Bitmap and cached under the same key. Overrides are returned
 * without being cached, so GetCustom is asked again on each access while the key is absent from
 * the cache. The Rsc getters skip all of this and build a new ImageResource from an assembly file
 * name, a resource base name and the same key.
 */
using System.Drawing;

namespace Solrozo.Skin
{
    /// <summary>
    /// Skin bitmaps manager
    /// </summary>
    public static partial class SkinManager
    {
        #region Assembly

        /// <summary>
        /// Bitmap AddAssemblyItem 16x16 (bitmap)
        /// </summary>
        public static Bitmap AssemblyAddAssemblyItem16
        {
            // Resolves the AssemblyAddAssemblyItem16 bitmap. The string key used for the cache,
            // the override lookup and the resource lookup is the property's own name, and all
            // three spellings must stay identical for the getter to find and reuse a single entry.
            get
            {
                // Holds the result across all three lookup steps. Each out call below assigns it,
                // so the value returned is whatever the last step that ran wrote into it.
                Bitmap _returnBitmap;

                // The cache check comes first, so repeated reads skip both the override lookup and
                // the resource lookup. On a miss, TryGetValue sets the out variable to null before
                // the next step overwrites it.
                if (!BitmapCacheList.TryGetValue("AssemblyAddAssemblyItem16", out _returnBitmap))
                {
                    // Override step. When GetCustom returns true, the bitmap it supplied is
                    // returned as is and nothing is cached, so on that path the resource is never
                    // loaded.
                    if (!SkinManagerTool.GetCustom("AssemblyAddAssemblyItem16", out _returnBitmap))
                    {
                        // Reached only when neither the cache nor an override produced a bitmap.
                        // GetObject looks up the same key by name and returns an untyped object.
                        object _resource = SkinResourceManager.GetObject("AssemblyAddAssemblyItem16");
                        // The explicit cast throws InvalidCastException if the stored object is
                        // not a Bitmap. A null result becomes a null Bitmap without any error.
                        _returnBitmap = (Bitmap)_resource;

                        // The indexer replaces any entry already under this key instead of
                        // throwing as Add would. Storing here means the next read of this property
                        // returns this same object from the cache.
                        BitmapCacheList["AssemblyAddAssemblyItem16"] = _returnBitmap;
                    }
                }

                // Every caller after the first receives the same Bitmap instance from the cache. A
                // caller that disposes of it or draws into it changes what all later readers of
                // this key get.
                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap AddAssemblyItem 16x16 (Image resource)
        /// </summary>
        public static ImageResource AssemblyAddAssemblyItem16Rsc
        {
            // Returns a newly constructed ImageResource on each read, built from the assembly file
            // name, the resource base name and the key. This getter does not consult the cache or
            // GetCustom.
            get
            {
                // The third argument matches the key of the AssemblyAddAssemblyItem16 bitmap
                // getter. Each call allocates a fresh object, so a reference comparison between
                // two reads sees distinct instances.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyAddAssemblyItem16");
            }
        }

        /// <summary>
        /// Bitmap AddAssemblyItem 32x32 (bitmap)
        /// </summary>
        public static Bitmap AssemblyAddAssemblyItem32
        {
            // Runs the same three-step lookup as the 16-pixel getter, under its own key
            // AssemblyAddAssemblyItem32. The two sizes are separate cache entries, so reading one
            // never fills or replaces the other.
            get
            {
                Bitmap _returnBitmap;

                if (!BitmapCacheList.TryGetValue("AssemblyAddAssemblyItem32", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyAddAssemblyItem32", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyAddAssemblyItem32");
                        // Trace on an empty cache with no override: TryGetValue misses, GetCustom
                        // returns false, GetObject yields the stored image, the cast succeeds and
                        // the next line caches it. A second read then stops at the cache check.
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyAddAssemblyItem32"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap AddAssemblyItem 32x32 (Image resource)
        /// </summary>
        public static ImageResource AssemblyAddAssemblyItem32Rsc
        {
            get
            {
                // Uses the 32-pixel key. Like the other Rsc getters here, it allocates a new
                // ImageResource per read and keeps no state between reads.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyAddAssemblyItem32");
            }
        }

        /// <summary>
        /// Bitmap AddNode 16x16 (bitmap)
        /// </summary>
        public static Bitmap AssemblyAddNode16
        {
            // Resolves AssemblyAddNode16. Once this key has been cached from resources, GetCustom
            // is no longer consulted for it, because the cache check returns first.
            get
            {
                Bitmap _returnBitmap;

                if (!BitmapCacheList.TryGetValue("AssemblyAddNode16", out _returnBitmap))
                {
                    // When GetCustom supplies a bitmap, the getter returns it without caching. So
                    // while an override is active, every read of AssemblyAddNode16 goes through a
                    // cache miss and calls GetCustom again.
                    if (!SkinManagerTool.GetCustom("AssemblyAddNode16", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyAddNode16");
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyAddNode16"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap AddNode 16x16 (Image resource)
        /// </summary>
        public static ImageResource AssemblyAddNode16Rsc
        {
            get
            {
                // Describes the same AssemblyAddNode16 key through the assembly file and resource
                // base name, rather than handing back a bitmap.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyAddNode16");
            }
        }

        /// <summary>
        /// Bitmap AddNode 32x32 (bitmap)
        /// </summary>
        public static Bitmap AssemblyAddNode32
        {
            get
            {
                Bitmap _returnBitmap;

                // The key literal appears three times in this getter. If the string passed to
                // TryGetValue ever differed from the one stored below, the cache would never hit
                // and every read would reload from the resource manager.
                if (!BitmapCacheList.TryGetValue("AssemblyAddNode32", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyAddNode32", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyAddNode32");
                        _returnBitmap = (Bitmap)_resource;

                        // Writing the cache only on the resource path means it holds images from
                        // SkinResourceManager and never an override supplied by GetCustom.
                        BitmapCacheList["AssemblyAddNode32"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap AddNode 32x32 (Image resource)
        /// </summary>
        public static ImageResource AssemblyAddNode32Rsc
        {
            get
            {
                // Built fresh on each read from the AssemblyAddNode32 key.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyAddNode32");
            }
        }

        /// <summary>
        /// Bitmap AddPart2D 16x16 (bitmap)
        /// </summary>
        public static Bitmap AssemblyAddPart2D16
        {
            get
            {
                Bitmap _returnBitmap;

                if (!BitmapCacheList.TryGetValue("AssemblyAddPart2D16", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyAddPart2D16", out _returnBitmap))
                    {
                        // If GetObject or the cast that follows throws, the exception leaves the
                        // getter before the cache write. Nothing is stored, and the next read
                        // starts again from the cache check.
                        object _resource = SkinResourceManager.GetObject("AssemblyAddPart2D16");
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyAddPart2D16"] = _returnBitmap;
                    }
                }

                // Returns null only if the step that decided produced null. Examples are a
                // GetCustom that reports true with a null out value, or GetObject returning null.
                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap AddPart2D 16x16 (Image resource)
        /// </summary>
        public static ImageResource AssemblyAddPart2D16Rsc
        {
            get
            {
                // The key matches the AssemblyAddPart2D16 bitmap getter above.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyAddPart2D16");
            }
        }

        /// <summary>
        /// Bitmap AddPart2D 32x32 (bitmap)
        /// </summary>
        public static Bitmap AssemblyAddPart2D32
        {
            get
            {
                Bitmap _returnBitmap;

                // Hit case: with AssemblyAddPart2D32 already cached, TryGetValue returns true, the
                // whole if block is skipped, and the cached object is returned unchanged.
                if (!BitmapCacheList.TryGetValue("AssemblyAddPart2D32", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyAddPart2D32", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyAddPart2D32");
                        // The cast result is kept even when it is null. If the cache accepts null
                        // values, that null is stored under this key, and later reads find it and
                        // return null without calling GetObject again.
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyAddPart2D32"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap AddPart2D 32x32 (Image resource)
        /// </summary>
        public static ImageResource AssemblyAddPart2D32Rsc
        {
            get
            {
                // Same assembly and resource base literals as the other Rsc getters, with the
                // 32-pixel Part2D key.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyAddPart2D32");
            }
        }

        /// <summary>
        /// Bitmap AddPart3D 16x16 (bitmap)
        /// </summary>
        public static Bitmap AssemblyAddPart3D16
        {
            get
            {
                Bitmap _returnBitmap;

                if (!BitmapCacheList.TryGetValue("AssemblyAddPart3D16", out _returnBitmap))
                {
                    // Checking GetCustom before GetObject lets an override replace the resource
                    // image without the resource ever being loaded for this key.
                    if (!SkinManagerTool.GetCustom("AssemblyAddPart3D16", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyAddPart3D16");
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyAddPart3D16"] = _returnBitmap;
                    }
                }

                // The returned object is the one held in the cache when it came from the resource
                // path. A caller that alters or disposes of it changes what later reads of
                // AssemblyAddPart3D16 receive.
                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap AddPart3D 16x16 (Image resource)
        /// </summary>
        public static ImageResource AssemblyAddPart3D16Rsc
        {
            get
            {
                // Fresh descriptor for the AssemblyAddPart3D16 key.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyAddPart3D16");
            }
        }

        /// <summary>
        /// Bitmap AddPart3D 32x32 (bitmap)
        /// </summary>
        public static Bitmap AssemblyAddPart3D32
        {
            // The 32-pixel sibling of AssemblyAddPart3D16, with no scaling between them. Each size
            // is looked up, overridden and cached under its own key.
            get
            {
                Bitmap _returnBitmap;

                if (!BitmapCacheList.TryGetValue("AssemblyAddPart3D32", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyAddPart3D32", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyAddPart3D32");
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyAddPart3D32"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap AddPart3D 32x32 (Image resource)
        /// </summary>
        public static ImageResource AssemblyAddPart3D32Rsc
        {
            get
            {
                // Built from the AssemblyAddPart3D32 key and allocated anew on every read.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyAddPart3D32");
            }
        }

        /// <summary>
        /// Bitmap AddPartDxf 16x16 (bitmap)
        /// </summary>
        public static Bitmap AssemblyAddPartDxf16
        {
            get
            {
                Bitmap _returnBitmap;

                // Worked case with an override for AssemblyAddPartDxf16. The first read misses the
                // cache, GetCustom returns true and its bitmap is returned. The second read misses
                // again because nothing was stored, and GetCustom is called once more.
                if (!BitmapCacheList.TryGetValue("AssemblyAddPartDxf16", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyAddPartDxf16", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyAddPartDxf16");
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyAddPartDxf16"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap AddPartDxf 16x16 (Image resource)
        /// </summary>
        public static ImageResource AssemblyAddPartDxf16Rsc
        {
            get
            {
                // Key AssemblyAddPartDxf16, matching the bitmap getter above.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyAddPartDxf16");
            }
        }

        /// <summary>
        /// Bitmap AddPartDxf 32x32 (bitmap)
        /// </summary>
        public static Bitmap AssemblyAddPartDxf32
        {
            get
            {
                Bitmap _returnBitmap;

                if (!BitmapCacheList.TryGetValue("AssemblyAddPartDxf32", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyAddPartDxf32", out _returnBitmap))
                    {
                        // GetObject receives the same string as the cache key, so the resource
                        // must be stored under exactly the name AssemblyAddPartDxf32 for this path
                        // to find it.
                        object _resource = SkinResourceManager.GetObject("AssemblyAddPartDxf32");
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyAddPartDxf32"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap AddPartDxf 32x32 (Image resource)
        /// </summary>
        public static ImageResource AssemblyAddPartDxf32Rsc
        {
            get
            {
                // Fresh ImageResource for the AssemblyAddPartDxf32 key.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyAddPartDxf32");
            }
        }

        /// <summary>
        /// Bitmap AddPartFold 16x16 (bitmap)
        /// </summary>
        public static Bitmap AssemblyAddPartFold16
        {
            get
            {
                // Declared without an initial value. The out arguments below assign it on every
                // path before the return.
                Bitmap _returnBitmap;

                if (!BitmapCacheList.TryGetValue("AssemblyAddPartFold16", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyAddPartFold16", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyAddPartFold16");
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyAddPartFold16"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap AddPartFold 16x16 (Image resource)
        /// </summary>
        public static ImageResource AssemblyAddPartFold16Rsc
        {
            get
            {
                // Describes AssemblyAddPartFold16 by assembly file, resource base name and key.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyAddPartFold16");
            }
        }

        /// <summary>
        /// Bitmap AddPartFold 32x32 (bitmap)
        /// </summary>
        public static Bitmap AssemblyAddPartFold32
        {
            get
            {
                Bitmap _returnBitmap;

                if (!BitmapCacheList.TryGetValue("AssemblyAddPartFold32", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyAddPartFold32", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyAddPartFold32");
                        // Reached only after the override lookup reported false, so any value
                        // GetCustom left in the out variable is discarded here.
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyAddPartFold32"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap AddPartFold 32x32 (Image resource)
        /// </summary>
        public static ImageResource AssemblyAddPartFold32Rsc
        {
            get
            {
                // Allocated anew on each read for the AssemblyAddPartFold32 key.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyAddPartFold32");
            }
        }

        /// <summary>
        /// Bitmap AddPartReference 16x16 (bitmap)
        /// </summary>
        public static Bitmap AssemblyAddPartReference16
        {
            // Resolves AssemblyAddPartReference16. The first successful resource load decides what
            // this key returns for as long as the cache keeps the entry.
            get
            {
                Bitmap _returnBitmap;

                if (!BitmapCacheList.TryGetValue("AssemblyAddPartReference16", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyAddPartReference16", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyAddPartReference16");
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyAddPartReference16"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap AddPartReference 16x16 (Image resource)
        /// </summary>
        public static ImageResource AssemblyAddPartReference16Rsc
        {
            get
            {
                // Key AssemblyAddPartReference16. Neither the cache nor GetCustom is consulted
                // here.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyAddPartReference16");
            }
        }

        /// <summary>
        /// Bitmap AddPartReference 32x32 (bitmap)
        /// </summary>
        public static Bitmap AssemblyAddPartReference32
        {
            get
            {
                Bitmap _returnBitmap;

                // TryGetValue assigns the out variable even on a miss. The later steps overwrite
                // it before it is used, so a miss does not carry a value into the return.
                if (!BitmapCacheList.TryGetValue("AssemblyAddPartReference32", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyAddPartReference32", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyAddPartReference32");
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyAddPartReference32"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap AddPartReference 32x32 (Image resource)
        /// </summary>
        public static ImageResource AssemblyAddPartReference32Rsc
        {
            get
            {
                // Fresh descriptor for AssemblyAddPartReference32.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyAddPartReference32");
            }
        }

        /// <summary>
        /// Bitmap AddSection 16x16 (bitmap)
        /// </summary>
        public static Bitmap AssemblyAddSection16
        {
            get
            {
                Bitmap _returnBitmap;

                if (!BitmapCacheList.TryGetValue("AssemblyAddSection16", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyAddSection16", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyAddSection16");
                        _returnBitmap = (Bitmap)_resource;

                        // Only this resource branch writes the cache, so a key served by an
                        // override never gains a cache entry from this getter.
                        BitmapCacheList["AssemblyAddSection16"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap AddSection 16x16 (Image resource)
        /// </summary>
        public static ImageResource AssemblyAddSection16Rsc
        {
            get
            {
                // Built from the AssemblyAddSection16 key.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyAddSection16");
            }
        }

        /// <summary>
        /// Bitmap AddSection 32x32 (bitmap)
        /// </summary>
        public static Bitmap AssemblyAddSection32
        {
            // Cost trace for AssemblyAddSection32 with no override. Read one costs a cache miss, a
            // GetCustom call and a resource load. Reads two onward cost only the dictionary
            // lookup.
            get
            {
                Bitmap _returnBitmap;

                if (!BitmapCacheList.TryGetValue("AssemblyAddSection32", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyAddSection32", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyAddSection32");
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyAddSection32"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap AddSection 32x32 (Image resource)
        /// </summary>
        public static ImageResource AssemblyAddSection32Rsc
        {
            get
            {
                // Fresh ImageResource for AssemblyAddSection32.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyAddSection32");
            }
        }

        /// <summary>
        /// Bitmap AddSupply 16x16 (bitmap)
        /// </summary>
        public static Bitmap AssemblyAddSupply16
        {
            get
            {
                Bitmap _returnBitmap;

                if (!BitmapCacheList.TryGetValue("AssemblyAddSupply16", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyAddSupply16", out _returnBitmap))
                    {
                        // The object is fetched as an untyped value and converted on the next
                        // line. A resource of another type under this name therefore fails at the
                        // cast, not at this call.
                        object _resource = SkinResourceManager.GetObject("AssemblyAddSupply16");
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyAddSupply16"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap AddSupply 16x16 (Image resource)
        /// </summary>
        public static ImageResource AssemblyAddSupply16Rsc
        {
            get
            {
                // Key AssemblyAddSupply16, matching the bitmap getter.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyAddSupply16");
            }
        }

        /// <summary>
        /// Bitmap AddSupply 32x32 (bitmap)
        /// </summary>
        public static Bitmap AssemblyAddSupply32
        {
            get
            {
                Bitmap _returnBitmap;

                if (!BitmapCacheList.TryGetValue("AssemblyAddSupply32", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyAddSupply32", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyAddSupply32");
                        _returnBitmap = (Bitmap)_resource;

                        // After this write, the same Bitmap goes to every later reader of
                        // AssemblyAddSupply32 without the resource manager being touched again.
                        BitmapCacheList["AssemblyAddSupply32"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap AddSupply 32x32 (Image resource)
        /// </summary>
        public static ImageResource AssemblyAddSupply32Rsc
        {
            get
            {
                // Allocated per read for the AssemblyAddSupply32 key.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyAddSupply32");
            }
        }

        /// <summary>
        /// Bitmap AddTube 16x16 (bitmap)
        /// </summary>
        public static Bitmap AssemblyAddTube16
        {
            get
            {
                Bitmap _returnBitmap;

                if (!BitmapCacheList.TryGetValue("AssemblyAddTube16", out _returnBitmap))
                {
                    // An override installed after AssemblyAddTube16 was cached from resources has
                    // no effect here, because the cache check returns before GetCustom is reached.
                    if (!SkinManagerTool.GetCustom("AssemblyAddTube16", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyAddTube16");
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyAddTube16"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap AddTube 16x16 (Image resource)
        /// </summary>
        public static ImageResource AssemblyAddTube16Rsc
        {
            get
            {
                // Fresh descriptor for AssemblyAddTube16.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyAddTube16");
            }
        }

        /// <summary>
        /// Bitmap AddTube 32x32 (bitmap)
        /// </summary>
        public static Bitmap AssemblyAddTube32
        {
            get
            {
                Bitmap _returnBitmap;

                if (!BitmapCacheList.TryGetValue("AssemblyAddTube32", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyAddTube32", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyAddTube32");
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyAddTube32"] = _returnBitmap;
                    }
                }

                // The result comes from one of three places: a cached object shared by all
                // readers, an override this getter does not keep, or a resource just loaded and
                // cached.
                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap AddTube 32x32 (Image resource)
        /// </summary>
        public static ImageResource AssemblyAddTube32Rsc
        {
            get
            {
                // Built from the AssemblyAddTube32 key.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyAddTube32");
            }
        }

        /// <summary>
        /// Bitmap Configuration 16x16 (bitmap)
        /// </summary>
        public static Bitmap AssemblyConfiguration16
        {
            get
            {
                Bitmap _returnBitmap;

                // The key AssemblyConfiguration16 differs from every other key in this file, so no
                // two properties here share a cache entry.
                if (!BitmapCacheList.TryGetValue("AssemblyConfiguration16", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyConfiguration16", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyConfiguration16");
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyConfiguration16"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap Configuration 16x16 (Image resource)
        /// </summary>
        public static ImageResource AssemblyConfiguration16Rsc
        {
            get
            {
                // Fresh ImageResource for AssemblyConfiguration16.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyConfiguration16");
            }
        }

        /// <summary>
        /// Bitmap Configuration 32x32 (bitmap)
        /// </summary>
        public static Bitmap AssemblyConfiguration32
        {
            // Mirrors AssemblyConfiguration16 step for step; only the key differs. A change to the
            // lookup order must be repeated in every getter of this file to keep them consistent.
            get
            {
                Bitmap _returnBitmap;

                if (!BitmapCacheList.TryGetValue("AssemblyConfiguration32", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyConfiguration32", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyConfiguration32");
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyConfiguration32"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap Configuration 32x32 (Image resource)
        /// </summary>
        public static ImageResource AssemblyConfiguration32Rsc
        {
            get
            {
                // Key AssemblyConfiguration32, allocated anew on each read.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyConfiguration32");
            }
        }

        /// <summary>
        /// Bitmap CreatePart 16x16 (bitmap)
        /// </summary>
        public static Bitmap AssemblyCreatePart16
        {
            get
            {
                Bitmap _returnBitmap;

                if (!BitmapCacheList.TryGetValue("AssemblyCreatePart16", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyCreatePart16", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyCreatePart16");
                        _returnBitmap = (Bitmap)_resource;

                        // Example: the first read of AssemblyCreatePart16 with no override stores
                        // the loaded bitmap here. A later read of AssemblyCreatePart32 still
                        // misses, since its key is different.
                        BitmapCacheList["AssemblyCreatePart16"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap CreatePart 16x16 (Image resource)
        /// </summary>
        public static ImageResource AssemblyCreatePart16Rsc
        {
            get
            {
                // Descriptor for the AssemblyCreatePart16 key.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyCreatePart16");
            }
        }

        /// <summary>
        /// Bitmap CreatePart 32x32 (bitmap)
        /// </summary>
        public static Bitmap AssemblyCreatePart32
        {
            get
            {
                Bitmap _returnBitmap;

                if (!BitmapCacheList.TryGetValue("AssemblyCreatePart32", out _returnBitmap))
                {
                    // GetCustom gets the key and an out slot. Its boolean result alone decides
                    // whether the resource path runs; on true, whatever it wrote into the out slot
                    // is returned.
                    if (!SkinManagerTool.GetCustom("AssemblyCreatePart32", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyCreatePart32");
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyCreatePart32"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap CreatePart 32x32 (Image resource)
        /// </summary>
        public static ImageResource AssemblyCreatePart32Rsc
        {
            get
            {
                // Fresh ImageResource for AssemblyCreatePart32.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyCreatePart32");
            }
        }

        /// <summary>
        /// Bitmap CreatePartToProduce 16x16 (bitmap)
        /// </summary>
        public static Bitmap AssemblyCreatePartToProduce16
        {
            // AssemblyCreatePartToProduce16 is repeated verbatim in all three lookups and in the
            // matching Rsc getter. Renaming the resource means changing all four strings.
            get
            {
                Bitmap _returnBitmap;

                if (!BitmapCacheList.TryGetValue("AssemblyCreatePartToProduce16", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyCreatePartToProduce16", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyCreatePartToProduce16");
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyCreatePartToProduce16"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap CreatePartToProduce 16x16 (Image resource)
        /// </summary>
        public static ImageResource AssemblyCreatePartToProduce16Rsc
        {
            get
            {
                // Key AssemblyCreatePartToProduce16.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyCreatePartToProduce16");
            }
        }

        /// <summary>
        /// Bitmap CreatePartToProduce 32x32 (bitmap)
        /// </summary>
        public static Bitmap AssemblyCreatePartToProduce32
        {
            get
            {
                Bitmap _returnBitmap;

                if (!BitmapCacheList.TryGetValue("AssemblyCreatePartToProduce32", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyCreatePartToProduce32", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyCreatePartToProduce32");
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyCreatePartToProduce32"] = _returnBitmap;
                    }
                }

                // While an override is active, this returns the override on every read, and the
                // cache still has no AssemblyCreatePartToProduce32 entry.
                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap CreatePartToProduce 32x32 (Image resource)
        /// </summary>
        public static ImageResource AssemblyCreatePartToProduce32Rsc
        {
            get
            {
                // Allocated per read for AssemblyCreatePartToProduce32.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyCreatePartToProduce32");
            }
        }

        /// <summary>
        /// Bitmap EditItem 16x16 (bitmap)
        /// </summary>
        public static Bitmap AssemblyEditItem16
        {
            get
            {
                Bitmap _returnBitmap;

                if (!BitmapCacheList.TryGetValue("AssemblyEditItem16", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyEditItem16", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyEditItem16");
                        // The cast is the only type check on the resource path. A non-Bitmap
                        // resource under AssemblyEditItem16 throws here, before anything is
                        // cached.
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyEditItem16"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap EditItem 16x16 (Image resource)
        /// </summary>
        public static ImageResource AssemblyEditItem16Rsc
        {
            get
            {
                // Descriptor for the AssemblyEditItem16 key.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyEditItem16");
            }
        }

        /// <summary>
        /// Bitmap EditItem 32x32 (bitmap)
        /// </summary>
        public static Bitmap AssemblyEditItem32
        {
            get
            {
                Bitmap _returnBitmap;

                // Cache lookup for AssemblyEditItem32. A hit returns immediately, even if an
                // override for this key would now report true.
                if (!BitmapCacheList.TryGetValue("AssemblyEditItem32", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyEditItem32", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyEditItem32");
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyEditItem32"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap EditItem 32x32 (Image resource)
        /// </summary>
        public static ImageResource AssemblyEditItem32Rsc
        {
            get
            {
                // Fresh ImageResource for AssemblyEditItem32.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyEditItem32");
            }
        }

        /// <summary>
        /// Bitmap GeneratedPart2D 16x16 (bitmap)
        /// </summary>
        public static Bitmap AssemblyGeneratedPart2D16
        {
            get
            {
                Bitmap _returnBitmap;

                // First step for AssemblyGeneratedPart2D16. Only a miss leads on to the override
                // and resource lookups.
                if (!BitmapCacheList.TryGetValue("AssemblyGeneratedPart2D16", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyGeneratedPart2D16", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyGeneratedPart2D16");
                        _returnBitmap = (Bitmap)_resource;

                        // The cached entry is the exact object returned from the cast, so later
                        // reads get the same reference rather than a copy.
                        BitmapCacheList["AssemblyGeneratedPart2D16"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap GeneratedPart2D 16x16 (Image resource)
        /// </summary>
        public static ImageResource AssemblyGeneratedPart2D16Rsc
        {
            get
            {
                // Key AssemblyGeneratedPart2D16, matching the bitmap getter.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyGeneratedPart2D16");
            }
        }

        /// <summary>
        /// Bitmap GeneratedPart2D 32x32 (bitmap)
        /// </summary>
        public static Bitmap AssemblyGeneratedPart2D32
        {
            get
            {
                Bitmap _returnBitmap;

                if (!BitmapCacheList.TryGetValue("AssemblyGeneratedPart2D32", out _returnBitmap))
                {
                    // Override lookup for AssemblyGeneratedPart2D32. A true result skips both the
                    // resource load and the cache write below.
                    if (!SkinManagerTool.GetCustom("AssemblyGeneratedPart2D32", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyGeneratedPart2D32");
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyGeneratedPart2D32"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap GeneratedPart2D 32x32 (Image resource)
        /// </summary>
        public static ImageResource AssemblyGeneratedPart2D32Rsc
        {
            get
            {
                // Fresh descriptor for AssemblyGeneratedPart2D32.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyGeneratedPart2D32");
            }
        }

        /// <summary>
        /// Bitmap GeneratedPart3D 16x16 (bitmap)
        /// </summary>
        public static Bitmap AssemblyGeneratedPart3D16
        {
            get
            {
                Bitmap _returnBitmap;

                if (!BitmapCacheList.TryGetValue("AssemblyGeneratedPart3D16", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyGeneratedPart3D16", out _returnBitmap))
                    {
                        // Loaded by name only when neither the cache nor GetCustom answered for
                        // AssemblyGeneratedPart3D16.
                        object _resource = SkinResourceManager.GetObject("AssemblyGeneratedPart3D16");
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyGeneratedPart3D16"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap GeneratedPart3D 16x16 (Image resource)
        /// </summary>
        public static ImageResource AssemblyGeneratedPart3D16Rsc
        {
            get
            {
                // Built from the AssemblyGeneratedPart3D16 key.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyGeneratedPart3D16");
            }
        }

        /// <summary>
        /// Bitmap GeneratedPart3D 32x32 (bitmap)
        /// </summary>
        public static Bitmap AssemblyGeneratedPart3D32
        {
            // Resolves AssemblyGeneratedPart3D32 separately from the 16-pixel entry. Caching one
            // size leaves the other to go through its own full lookup on first read.
            get
            {
                Bitmap _returnBitmap;

                if (!BitmapCacheList.TryGetValue("AssemblyGeneratedPart3D32", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyGeneratedPart3D32", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyGeneratedPart3D32");
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyGeneratedPart3D32"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap GeneratedPart3D 32x32 (Image resource)
        /// </summary>
        public static ImageResource AssemblyGeneratedPart3D32Rsc
        {
            get
            {
                // Fresh ImageResource for AssemblyGeneratedPart3D32.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyGeneratedPart3D32");
            }
        }

        /// <summary>
        /// Bitmap GeneratedPartFold 16x16 (bitmap)
        /// </summary>
        public static Bitmap AssemblyGeneratedPartFold16
        {
            get
            {
                Bitmap _returnBitmap;

                if (!BitmapCacheList.TryGetValue("AssemblyGeneratedPartFold16", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyGeneratedPartFold16", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyGeneratedPartFold16");
                        _returnBitmap = (Bitmap)_resource;

                        // Stored under AssemblyGeneratedPartFold16, so the next read returns this
                        // bitmap from the cache without calling GetCustom.
                        BitmapCacheList["AssemblyGeneratedPartFold16"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap GeneratedPartFold 16x16 (Image resource)
        /// </summary>
        public static ImageResource AssemblyGeneratedPartFold16Rsc
        {
            get
            {
                // Key AssemblyGeneratedPartFold16.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyGeneratedPartFold16");
            }
        }

        /// <summary>
        /// Bitmap GeneratedPartFold 32x32 (bitmap)
        /// </summary>
        public static Bitmap AssemblyGeneratedPartFold32
        {
            get
            {
                Bitmap _returnBitmap;

                if (!BitmapCacheList.TryGetValue("AssemblyGeneratedPartFold32", out _returnBitmap))
                {
                    // If GetCustom throws, the exception leaves the getter with nothing cached,
                    // and the next read of AssemblyGeneratedPartFold32 repeats the cache miss and
                    // the override call.
                    if (!SkinManagerTool.GetCustom("AssemblyGeneratedPartFold32", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyGeneratedPartFold32");
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyGeneratedPartFold32"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap GeneratedPartFold 32x32 (Image resource)
        /// </summary>
        public static ImageResource AssemblyGeneratedPartFold32Rsc
        {
            get
            {
                // Allocated per read for AssemblyGeneratedPartFold32.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyGeneratedPartFold32");
            }
        }

        /// <summary>
        /// Bitmap GeneratedSection 16x16 (bitmap)
        /// </summary>
        public static Bitmap AssemblyGeneratedSection16
        {
            get
            {
                Bitmap _returnBitmap;

                // A cache hit for AssemblyGeneratedSection16 returns whatever object was stored
                // earlier, including a null if one was stored and the cache keeps null values.
                if (!BitmapCacheList.TryGetValue("AssemblyGeneratedSection16", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyGeneratedSection16", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyGeneratedSection16");
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyGeneratedSection16"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap GeneratedSection 16x16 (Image resource)
        /// </summary>
        public static ImageResource AssemblyGeneratedSection16Rsc
        {
            get
            {
                // Descriptor for the AssemblyGeneratedSection16 key.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyGeneratedSection16");
            }
        }

        /// <summary>
        /// Bitmap GeneratedSection 32x32 (bitmap)
        /// </summary>
        public static Bitmap AssemblyGeneratedSection32
        {
            get
            {
                Bitmap _returnBitmap;

                if (!BitmapCacheList.TryGetValue("AssemblyGeneratedSection32", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyGeneratedSection32", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyGeneratedSection32");
                        // A successful cast here is followed directly by the cache write. A failed
                        // cast throws before the write, so no partial entry is left behind.
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyGeneratedSection32"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap GeneratedSection 32x32 (Image resource)
        /// </summary>
        public static ImageResource AssemblyGeneratedSection32Rsc
        {
            get
            {
                // Fresh ImageResource for AssemblyGeneratedSection32.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyGeneratedSection32");
            }
        }

        /// <summary>
        /// Bitmap Item 16x16 (bitmap)
        /// </summary>
        public static Bitmap AssemblyItem16
        {
            get
            {
                Bitmap _returnBitmap;

                // Key AssemblyItem16 is the shortest in this group and is still looked up through
                // the same three steps as every other getter here.
                if (!BitmapCacheList.TryGetValue("AssemblyItem16", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyItem16", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyItem16");
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyItem16"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap Item 16x16 (Image resource)
        /// </summary>
        public static ImageResource AssemblyItem16Rsc
        {
            get
            {
                // Built from the AssemblyItem16 key.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyItem16");
            }
        }

        /// <summary>
        /// Bitmap Item 32x32 (bitmap)
        /// </summary>
        public static Bitmap AssemblyItem32
        {
            get
            {
                Bitmap _returnBitmap;

                if (!BitmapCacheList.TryGetValue("AssemblyItem32", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyItem32", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyItem32");
                        _returnBitmap = (Bitmap)_resource;

                        // After this write, reads of AssemblyItem32 are served from the cache
                        // until the entry is replaced or removed.
                        BitmapCacheList["AssemblyItem32"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap Item 32x32 (Image resource)
        /// </summary>
        public static ImageResource AssemblyItem32Rsc
        {
            get
            {
                // Fresh descriptor for AssemblyItem32.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyItem32");
            }
        }

        /// <summary>
        /// Bitmap Item3DView 16x16 (bitmap)
        /// </summary>
        public static Bitmap AssemblyItemView3D16
        {
            // The lookup key is AssemblyItemView3D16, the property name, not the Item3DView
            // wording of the summary. The resource and any override must be registered under this
            // key.
            get
            {
                Bitmap _returnBitmap;

                if (!BitmapCacheList.TryGetValue("AssemblyItemView3D16", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyItemView3D16", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyItemView3D16");
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyItemView3D16"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap Item3DView 16x16 (Image resource)
        /// </summary>
        public static ImageResource AssemblyItemView3D16Rsc
        {
            get
            {
                // Uses AssemblyItemView3D16 as the key, the same string as the bitmap getter, not
                // the summary wording.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyItemView3D16");
            }
        }

        /// <summary>
        /// Bitmap Item3DView 32x32 (bitmap)
        /// </summary>
        public static Bitmap AssemblyItemView3D32
        {
            get
            {
                Bitmap _returnBitmap;

                if (!BitmapCacheList.TryGetValue("AssemblyItemView3D32", out _returnBitmap))
                {
                    // Override lookup for AssemblyItemView3D32. If it returns true, its bitmap is
                    // returned without caching, so the next read calls it again.
                    if (!SkinManagerTool.GetCustom("AssemblyItemView3D32", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyItemView3D32");
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyItemView3D32"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap Item3DView 32x32 (Image resource)
        /// </summary>
        public static ImageResource AssemblyItemView3D32Rsc
        {
            get
            {
                // Key AssemblyItemView3D32, allocated anew on each read.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyItemView3D32");
            }
        }

        /// <summary>
        /// Bitmap Node 16x16 (bitmap)
        /// </summary>
        public static Bitmap AssemblyNode16
        {
            get
            {
                Bitmap _returnBitmap;

                if (!BitmapCacheList.TryGetValue("AssemblyNode16", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyNode16", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyNode16");
                        // The cast result for AssemblyNode16 is cached on the next line and shared
                        // by all later readers.
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyNode16"] = _returnBitmap;
                    }
                }

                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap Node 16x16 (Image resource)
        /// </summary>
        public static ImageResource AssemblyNode16Rsc
        {
            get
            {
                // Descriptor for the AssemblyNode16 key.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyNode16");
            }
        }

        /// <summary>
        /// Bitmap Node 32x32 (bitmap)
        /// </summary>
        public static Bitmap AssemblyNode32
        {
            get
            {
                Bitmap _returnBitmap;

                if (!BitmapCacheList.TryGetValue("AssemblyNode32", out _returnBitmap))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyNode32", out _returnBitmap))
                    {
                        object _resource = SkinResourceManager.GetObject("AssemblyNode32");
                        _returnBitmap = (Bitmap)_resource;

                        BitmapCacheList["AssemblyNode32"] = _returnBitmap;
                    }
                }

                // Returns the cached, overridden or freshly loaded AssemblyNode32 bitmap,
                // whichever step answered first on this read.
                return _returnBitmap;
            }
        }

        /// <summary>
        /// Bitmap Node 32x32 (Image resource)
        /// </summary>
        public static ImageResource AssemblyNode32Rsc
        {
            get
            {
                // Fresh ImageResource for AssemblyNode32, using the same assembly and resource
                // base literals as the other Rsc getters in this file.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyNode32");
            }
        }
        #endregion Assembly

    }
}
