/*
 * Serves named bitmaps and matching resource descriptors through static properties of the shared
 * partial SkinManager class. Each Bitmap getter uses one string key in a fixed order: it looks the
 * key up in the shared BitmapCacheList, then asks SkinManagerTool.GetCustom for an override, and
 * only then fetches the embedded object from SkinResourceManager, casts it to Bitmap and writes it
 * to the cache. Each ...Rsc getter builds a new ImageResource from an assembly file name, a
 * resource base name and that same key, without loading or caching anything. BitmapCacheList is
 * state shared with the other parts of the class, so an entry written here is seen by every getter
 * that uses the same key.
 */
namespace Solrozo.Skin
{
    using System.Drawing;
    using System.Resources;

    public static partial class SkinManager
    {
        /// <summary>
        /// Each read returns a new ImageResource. It only names where the image lives (assembly
        /// file, base name of the resource table, entry key), and it neither reads nor writes
        /// BitmapCacheList nor loads any pixels.
        /// </summary>
        public static ImageResource SectionRectangleR1R232Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionRectangleR1R232"); } }

        /// <summary>
        /// Getter for the entry keyed "SectionS16". The same literal appears in the cache lookup,
        /// the custom lookup, the resource fetch and the cache write, and all four must stay
        /// identical. If they differ, a later read misses the cache and loads again, or an override
        /// is looked up under a key the rest of the getter does not use.
        /// </summary>
        public static Bitmap SectionS16
        {
            get
            {
                // Fast path: once the key is in BitmapCacheList, this returns the cached reference
                // at once, and neither GetCustom nor the resource table is consulted. Because of
                // this order, a custom image that becomes available after the resource was cached
                // is not seen by this getter while the cache entry exists.
                if (BitmapCacheList.TryGetValue("SectionS16", out var result))
                {
                    return result;
                }

                // Second step, reached only on a cache miss. A custom image found here is returned
                // without being written to BitmapCacheList, so each read after a miss calls
                // GetCustom again. For example, two reads of SectionS16 with an override present
                // make two GetCustom calls and no resource fetch.
                if (SkinManagerTool.GetCustom("SectionS16", out result))
                {
                    return result;
                }

                // Last step: the embedded object is fetched by key only when neither the cache nor
                // the custom lookup supplied a result.
                var bitmap = SkinResourceManager.GetObject("SectionS16");
                // Explicit cast. A non-null object of another type throws InvalidCastException
                // here, before anything reaches the cache. A null object casts to null, and that
                // null is what gets stored and returned.
                result = (Bitmap)bitmap;
                // The write comes after the cast, so a failed cast or a throwing fetch leaves no
                // entry, and the next read retries the whole path.
                BitmapCacheList["SectionS16"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for the same key as SectionS16. It is built from fixed literals on every
        /// read, so an override returned by GetCustom for that key does not change what it
        /// describes.
        /// </summary>
        public static ImageResource SectionS16Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionS16"); } }

        /// <summary>
        /// Same three-step lookup under the key "SectionS32". It is a separate cache entry from
        /// SectionS16: loading one never fills or replaces the other, and this getter does not
        /// derive the bitmap from the other entry.
        /// </summary>
        public static Bitmap SectionS32
        {
            get
            {
                // A hit returns the same Bitmap object that was stored earlier, so every caller
                // shares one instance. Disposing it or drawing onto it changes what later readers
                // of SectionS32 receive.
                if (BitmapCacheList.TryGetValue("SectionS32", out var result))
                {
                    return result;
                }

                // The out variable declared in the cache lookup is reused here. When GetCustom
                // reports false, whatever it wrote to result is replaced two lines later by the
                // fetched resource.
                if (SkinManagerTool.GetCustom("SectionS32", out result))
                {
                    return result;
                }

                // If this fetch throws, the exception leaves the getter before any cache write, so
                // the next read of SectionS32 runs the custom lookup and the fetch again.
                var bitmap = SkinResourceManager.GetObject("SectionS32");
                result = (Bitmap)bitmap;
                BitmapCacheList["SectionS32"] = result;
                return result;
            }
        }

        /// <summary>
        /// The two literals before the key are repeated in every descriptor here. A change to the
        /// assembly file name or the resource base name has to be made in each one, because none of
        /// them reads these values from a shared place.
        /// </summary>
        public static ImageResource SectionS32Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionS32"); } }

        /// <summary>
        /// Trace of the first read with no override: cache miss, GetCustom false, resource fetched,
        /// cast, stored under "SectionSharpRectangle16", returned. On the second read the cache
        /// hits, so both reads together cause exactly one resource fetch.
        /// </summary>
        public static Bitmap SectionSharpRectangle16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionSharpRectangle16", out var result))
                {
                    return result;
                }

                // If GetCustom reports true but leaves result null, null is returned to the caller
                // and nothing is cached, so the same path runs again on the next read.
                if (SkinManagerTool.GetCustom("SectionSharpRectangle16", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SectionSharpRectangle16");
                result = (Bitmap)bitmap;
                BitmapCacheList["SectionSharpRectangle16"] = result;
                return result;
            }
        }

        /// <summary>
        /// Describes the entry that SectionSharpRectangle16 loads. The key literal is written once
        /// in the getter and once here, so a rename must change both, or the descriptor and the
        /// bitmap point at different entries.
        /// </summary>
        public static ImageResource SectionSharpRectangle16Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionSharpRectangle16"); } }

        /// <summary>
        /// Same cache, custom, resource path for the key "SectionSharpRectangle32". The only shared
        /// state it changes is one BitmapCacheList entry, written only on a read that reaches the
        /// resource fetch.
        /// </summary>
        public static Bitmap SectionSharpRectangle32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionSharpRectangle32", out var result))
                {
                    return result;
                }

                // An exception thrown by GetCustom leaves the getter before the resource table is
                // touched, so that read caches no entry for this key.
                if (SkinManagerTool.GetCustom("SectionSharpRectangle32", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SectionSharpRectangle32");
                result = (Bitmap)bitmap;
                BitmapCacheList["SectionSharpRectangle32"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SectionSharpRectangle32". Building it does not check that the key exists
        /// in the resource table, so a wrong key does not fail here.
        /// </summary>
        public static ImageResource SectionSharpRectangle32Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionSharpRectangle32"); } }

        /// <summary>
        /// Once a cache entry for "SectionT16" exists, later reads depend only on BitmapCacheList.
        /// Removing or replacing that entry is the only way this getter can pick up a custom image
        /// added later for the key.
        /// </summary>
        public static Bitmap SectionT16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionT16", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SectionT16", out result))
                {
                    return result;
                }

                // Reached on the first read of the key with no override present, or after the
                // entry has been removed from the cache.
                var bitmap = SkinResourceManager.GetObject("SectionT16");
                result = (Bitmap)bitmap;
                BitmapCacheList["SectionT16"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SectionT16". It is the choice where a caller needs the image's location
        /// rather than a loaded Bitmap, and reading it never triggers a fetch.
        /// </summary>
        public static ImageResource SectionT16Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionT16"); } }

        /// <summary>
        /// Lookup for "SectionT32". The 32 variant has its own key at every step, so an override
        /// registered only for the 16 key does not affect what this returns.
        /// </summary>
        public static Bitmap SectionT32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionT32", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SectionT32", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SectionT32");
                result = (Bitmap)bitmap;
                BitmapCacheList["SectionT32"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SectionT32". Its three strings match the arguments of the getter above,
        /// with the key being the only one that differs between properties.
        /// </summary>
        public static ImageResource SectionT32Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionT32"); } }

        /// <summary>
        /// Getter for "SectionUB16". After the first successful fetch, a read costs one cache
        /// lookup.
        /// </summary>
        public static Bitmap SectionUB16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionUB16", out var result))
                {
                    return result;
                }

                // The override is consulted only while no cache entry exists. After the resource
                // version is cached, this line is no longer reached for "SectionUB16".
                if (SkinManagerTool.GetCustom("SectionUB16", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SectionUB16");
                result = (Bitmap)bitmap;
                BitmapCacheList["SectionUB16"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SectionUB16". It is not cached, so a caller that stores it keeps its own
        /// copy of the three strings.
        /// </summary>
        public static ImageResource SectionUB16Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionUB16"); } }

        /// <summary>
        /// Getter for "SectionUB32". It follows the same order, and that order is what gives a
        /// cached entry priority over any override.
        /// </summary>
        public static Bitmap SectionUB32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionUB32", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SectionUB32", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SectionUB32");
                // The cast fixes the property's result type. Whatever SkinResourceManager holds
                // under "SectionUB32" must be a Bitmap, or this read throws.
                result = (Bitmap)bitmap;
                BitmapCacheList["SectionUB32"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SectionUB32".
        /// </summary>
        public static ImageResource SectionUB32Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionUB32"); } }

        /// <summary>
        /// Getter for "SectionUC16". The entry it caches stays in BitmapCacheList after the read,
        /// so its lifetime is that of the shared cache, not that of the caller.
        /// </summary>
        public static Bitmap SectionUC16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionUC16", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SectionUC16", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SectionUC16");
                result = (Bitmap)bitmap;
                BitmapCacheList["SectionUC16"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SectionUC16".
        /// </summary>
        public static ImageResource SectionUC16Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionUC16"); } }

        /// <summary>
        /// Getter for "SectionUC32". Keys are compared as written, so "SectionUC32" and
        /// "SectionUC16" never share an entry.
        /// </summary>
        public static Bitmap SectionUC32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionUC32", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SectionUC32", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SectionUC32");
                result = (Bitmap)bitmap;
                BitmapCacheList["SectionUC32"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SectionUC32".
        /// </summary>
        public static ImageResource SectionUC32Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionUC32"); } }

        /// <summary>
        /// Getter for "SectionUJIS16". A null cached by an earlier read is returned from the fast
        /// path without another fetch being tried.
        /// </summary>
        public static Bitmap SectionUJIS16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionUJIS16", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SectionUJIS16", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SectionUJIS16");
                result = (Bitmap)bitmap;
                BitmapCacheList["SectionUJIS16"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SectionUJIS16".
        /// </summary>
        public static ImageResource SectionUJIS16Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionUJIS16"); } }

        /// <summary>
        /// Getter for "SectionUJIS32". It uses the same three steps, and nothing in it depends on
        /// whether the 16 variant was read first.
        /// </summary>
        public static Bitmap SectionUJIS32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionUJIS32", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SectionUJIS32", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SectionUJIS32");
                result = (Bitmap)bitmap;
                BitmapCacheList["SectionUJIS32"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SectionUJIS32".
        /// </summary>
        public static ImageResource SectionUJIS32Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionUJIS32"); } }

        /// <summary>
        /// Getter for "SectionUPE16". An override here wins over the embedded resource only until
        /// the embedded version has been cached.
        /// </summary>
        public static Bitmap SectionUPE16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionUPE16", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SectionUPE16", out result))
                {
                    return result;
                }

                // Only this step and the cache write below touch the embedded resources. Both are
                // skipped whenever GetCustom supplies an image.
                var bitmap = SkinResourceManager.GetObject("SectionUPE16");
                result = (Bitmap)bitmap;
                BitmapCacheList["SectionUPE16"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SectionUPE16".
        /// </summary>
        public static ImageResource SectionUPE16Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionUPE16"); } }

        /// <summary>
        /// Getter for "SectionUPE32".
        /// </summary>
        public static Bitmap SectionUPE32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionUPE32", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SectionUPE32", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SectionUPE32");
                result = (Bitmap)bitmap;
                BitmapCacheList["SectionUPE32"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SectionUPE32".
        /// </summary>
        public static ImageResource SectionUPE32Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionUPE32"); } }

        /// <summary>
        /// Getter for "SectionUPFC16". Every caller gets the one cached object, so code that needs
        /// to alter the image should work on its own copy.
        /// </summary>
        public static Bitmap SectionUPFC16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionUPFC16", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SectionUPFC16", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SectionUPFC16");
                result = (Bitmap)bitmap;
                BitmapCacheList["SectionUPFC16"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SectionUPFC16".
        /// </summary>
        public static ImageResource SectionUPFC16Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionUPFC16"); } }

        /// <summary>
        /// Getter for "SectionUPFC32".
        /// </summary>
        public static Bitmap SectionUPFC32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionUPFC32", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SectionUPFC32", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SectionUPFC32");
                result = (Bitmap)bitmap;
                BitmapCacheList["SectionUPFC32"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SectionUPFC32".
        /// </summary>
        public static ImageResource SectionUPFC32Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionUPFC32"); } }

        /// <summary>
        /// Getter for "SectionUPGost16". While an override exists and nothing is cached under the
        /// key, every read repeats both the cache miss and the GetCustom call.
        /// </summary>
        public static Bitmap SectionUPGost16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionUPGost16", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SectionUPGost16", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SectionUPGost16");
                result = (Bitmap)bitmap;
                BitmapCacheList["SectionUPGost16"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SectionUPGost16".
        /// </summary>
        public static ImageResource SectionUPGost16Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionUPGost16"); } }

        /// <summary>
        /// Getter for "SectionUPGost32".
        /// </summary>
        public static Bitmap SectionUPGost32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionUPGost32", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SectionUPGost32", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SectionUPGost32");
                result = (Bitmap)bitmap;
                BitmapCacheList["SectionUPGost32"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SectionUPGost32".
        /// </summary>
        public static ImageResource SectionUPGost32Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionUPGost32"); } }

        /// <summary>
        /// Getter for "SectionUPN16". The key string is the only thing that distinguishes this
        /// getter from the others in the class part.
        /// </summary>
        public static Bitmap SectionUPN16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionUPN16", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SectionUPN16", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SectionUPN16");
                result = (Bitmap)bitmap;
                BitmapCacheList["SectionUPN16"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SectionUPN16".
        /// </summary>
        public static ImageResource SectionUPN16Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionUPN16"); } }

        /// <summary>
        /// Getter for "SectionUPN32".
        /// </summary>
        public static Bitmap SectionUPN32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionUPN32", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SectionUPN32", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SectionUPN32");
                result = (Bitmap)bitmap;
                BitmapCacheList["SectionUPN32"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SectionUPN32".
        /// </summary>
        public static ImageResource SectionUPN32Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionUPN32"); } }

        /// <summary>
        /// Getter for "SectionW16". A caller cannot tell from the returned Bitmap whether it came
        /// from the cache, an override or the resource table.
        /// </summary>
        public static Bitmap SectionW16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionW16", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SectionW16", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SectionW16");
                result = (Bitmap)bitmap;
                BitmapCacheList["SectionW16"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SectionW16".
        /// </summary>
        public static ImageResource SectionW16Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionW16"); } }

        /// <summary>
        /// Getter for "SectionW32".
        /// </summary>
        public static Bitmap SectionW32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionW32", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SectionW32", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SectionW32");
                result = (Bitmap)bitmap;
                BitmapCacheList["SectionW32"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SectionW32".
        /// </summary>
        public static ImageResource SectionW32Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionW32"); } }

        /// <summary>
        /// Getter for "Select16". It follows the same cache, custom, resource order, and the key
        /// has no "Section" prefix.
        /// </summary>
        public static Bitmap Select16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("Select16", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("Select16", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("Select16");
                result = (Bitmap)bitmap;
                BitmapCacheList["Select16"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "Select16".
        /// </summary>
        public static ImageResource Select16Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Select16"); } }

        /// <summary>
        /// Getter for "SendAndCloseNesting16". After it runs once without an override, the entry
        /// stays cached for every later read until it is removed from BitmapCacheList.
        /// </summary>
        public static Bitmap SendAndCloseNesting16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SendAndCloseNesting16", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SendAndCloseNesting16", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SendAndCloseNesting16");
                result = (Bitmap)bitmap;
                BitmapCacheList["SendAndCloseNesting16"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SendAndCloseNesting16".
        /// </summary>
        public static ImageResource SendAndCloseNesting16Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SendAndCloseNesting16"); } }

        /// <summary>
        /// Getter for "SendAndCloseNesting32".
        /// </summary>
        public static Bitmap SendAndCloseNesting32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SendAndCloseNesting32", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SendAndCloseNesting32", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SendAndCloseNesting32");
                result = (Bitmap)bitmap;
                BitmapCacheList["SendAndCloseNesting32"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SendAndCloseNesting32".
        /// </summary>
        public static ImageResource SendAndCloseNesting32Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SendAndCloseNesting32"); } }

        /// <summary>
        /// Getter for "SendAndCloseNestingTube16". Its key differs from "SendAndCloseNesting16"
        /// only by the inserted "Tube", and the two are separate cache entries.
        /// </summary>
        public static Bitmap SendAndCloseNestingTube16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SendAndCloseNestingTube16", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SendAndCloseNestingTube16", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SendAndCloseNestingTube16");
                result = (Bitmap)bitmap;
                BitmapCacheList["SendAndCloseNestingTube16"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SendAndCloseNestingTube16".
        /// </summary>
        public static ImageResource SendAndCloseNestingTube16Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SendAndCloseNestingTube16"); } }

        /// <summary>
        /// Getter for "SendAndCloseNestingTube32".
        /// </summary>
        public static Bitmap SendAndCloseNestingTube32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SendAndCloseNestingTube32", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SendAndCloseNestingTube32", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SendAndCloseNestingTube32");
                result = (Bitmap)bitmap;
                BitmapCacheList["SendAndCloseNestingTube32"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SendAndCloseNestingTube32".
        /// </summary>
        public static ImageResource SendAndCloseNestingTube32Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SendAndCloseNestingTube32"); } }

        /// <summary>
        /// Getter for "SendToWorkshop32". It caches under exactly the key it fetches, as every
        /// getter here does.
        /// </summary>
        public static Bitmap SendToWorkshop32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SendToWorkshop32", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SendToWorkshop32", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SendToWorkshop32");
                result = (Bitmap)bitmap;
                BitmapCacheList["SendToWorkshop32"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SendToWorkshop32".
        /// </summary>
        public static ImageResource SendToWorkshop32Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SendToWorkshop32"); } }

        /// <summary>
        /// Getter for "Sequence16". Because a match on the name prefix is not enough, reading it
        /// never returns an entry cached for a longer key such as "SequenceTube16".
        /// </summary>
        public static Bitmap Sequence16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("Sequence16", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("Sequence16", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("Sequence16");
                result = (Bitmap)bitmap;
                BitmapCacheList["Sequence16"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "Sequence16".
        /// </summary>
        public static ImageResource Sequence16Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Sequence16"); } }

        /// <summary>
        /// Getter for "Sequence32".
        /// </summary>
        public static Bitmap Sequence32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("Sequence32", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("Sequence32", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("Sequence32");
                result = (Bitmap)bitmap;
                BitmapCacheList["Sequence32"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "Sequence32".
        /// </summary>
        public static ImageResource Sequence32Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Sequence32"); } }

        /// <summary>
        /// Getter for "SequencedNesting16".
        /// </summary>
        public static Bitmap SequencedNesting16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SequencedNesting16", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SequencedNesting16", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SequencedNesting16");
                result = (Bitmap)bitmap;
                BitmapCacheList["SequencedNesting16"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SequencedNesting16".
        /// </summary>
        public static ImageResource SequencedNesting16Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SequencedNesting16"); } }

        /// <summary>
        /// Getter for "SequencedNesting32".
        /// </summary>
        public static Bitmap SequencedNesting32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SequencedNesting32", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SequencedNesting32", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SequencedNesting32");
                result = (Bitmap)bitmap;
                BitmapCacheList["SequencedNesting32"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SequencedNesting32".
        /// </summary>
        public static ImageResource SequencedNesting32Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SequencedNesting32"); } }

        /// <summary>
        /// Getter for "SequencedNestingToEvac16". A read that throws in the cast leaves the cache
        /// without this key, and the same exception recurs on each read until the stored object
        /// changes.
        /// </summary>
        public static Bitmap SequencedNestingToEvac16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SequencedNestingToEvac16", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SequencedNestingToEvac16", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SequencedNestingToEvac16");
                result = (Bitmap)bitmap;
                BitmapCacheList["SequencedNestingToEvac16"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SequencedNestingToEvac16".
        /// </summary>
        public static ImageResource SequencedNestingToEvac16Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SequencedNestingToEvac16"); } }

        /// <summary>
        /// Getter for "SequencedNestingToEvac32".
        /// </summary>
        public static Bitmap SequencedNestingToEvac32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SequencedNestingToEvac32", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SequencedNestingToEvac32", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SequencedNestingToEvac32");
                result = (Bitmap)bitmap;
                BitmapCacheList["SequencedNestingToEvac32"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SequencedNestingToEvac32".
        /// </summary>
        public static ImageResource SequencedNestingToEvac32Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SequencedNestingToEvac32"); } }

        /// <summary>
        /// Getter for "SequencedNestingTube16".
        /// </summary>
        public static Bitmap SequencedNestingTube16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SequencedNestingTube16", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SequencedNestingTube16", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SequencedNestingTube16");
                result = (Bitmap)bitmap;
                BitmapCacheList["SequencedNestingTube16"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SequencedNestingTube16".
        /// </summary>
        public static ImageResource SequencedNestingTube16Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SequencedNestingTube16"); } }

        /// <summary>
        /// Getter for "SequencedNestingTube32".
        /// </summary>
        public static Bitmap SequencedNestingTube32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SequencedNestingTube32", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SequencedNestingTube32", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SequencedNestingTube32");
                result = (Bitmap)bitmap;
                BitmapCacheList["SequencedNestingTube32"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SequencedNestingTube32".
        /// </summary>
        public static ImageResource SequencedNestingTube32Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SequencedNestingTube32"); } }

        /// <summary>
        /// Getter for "SequencedToCutBarTube16".
        /// </summary>
        public static Bitmap SequencedToCutBarTube16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SequencedToCutBarTube16", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SequencedToCutBarTube16", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SequencedToCutBarTube16");
                result = (Bitmap)bitmap;
                BitmapCacheList["SequencedToCutBarTube16"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SequencedToCutBarTube16".
        /// </summary>
        public static ImageResource SequencedToCutBarTube16Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SequencedToCutBarTube16"); } }

        /// <summary>
        /// Getter for "SequencedToCutSheet16".
        /// </summary>
        public static Bitmap SequencedToCutSheet16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SequencedToCutSheet16", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SequencedToCutSheet16", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SequencedToCutSheet16");
                result = (Bitmap)bitmap;
                BitmapCacheList["SequencedToCutSheet16"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SequencedToCutSheet16".
        /// </summary>
        public static ImageResource SequencedToCutSheet16Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SequencedToCutSheet16"); } }

        /// <summary>
        /// Getter for "SequencedToCutSheetToEvac16".
        /// </summary>
        public static Bitmap SequencedToCutSheetToEvac16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SequencedToCutSheetToEvac16", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SequencedToCutSheetToEvac16", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SequencedToCutSheetToEvac16");
                result = (Bitmap)bitmap;
                BitmapCacheList["SequencedToCutSheetToEvac16"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SequencedToCutSheetToEvac16".
        /// </summary>
        public static ImageResource SequencedToCutSheetToEvac16Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SequencedToCutSheetToEvac16"); } }

        /// <summary>
        /// Getter for "SequenceTube16".
        /// </summary>
        public static Bitmap SequenceTube16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SequenceTube16", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SequenceTube16", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SequenceTube16");
                result = (Bitmap)bitmap;
                BitmapCacheList["SequenceTube16"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SequenceTube16".
        /// </summary>
        public static ImageResource SequenceTube16Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SequenceTube16"); } }

        /// <summary>
        /// Getter for "SequenceTube32".
        /// </summary>
        public static Bitmap SequenceTube32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SequenceTube32", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SequenceTube32", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SequenceTube32");
                result = (Bitmap)bitmap;
                BitmapCacheList["SequenceTube32"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SequenceTube32".
        /// </summary>
        public static ImageResource SequenceTube32Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SequenceTube32"); } }

        /// <summary>
        /// Getter for "Set16". Reading it for the first time may fetch from the resource table, so
        /// the first access costs more than later ones.
        /// </summary>
        public static Bitmap Set16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("Set16", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("Set16", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("Set16");
                result = (Bitmap)bitmap;
                BitmapCacheList["Set16"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "Set16".
        /// </summary>
        public static ImageResource Set16Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Set16"); } }

        /// <summary>
        /// Getter for "Set32".
        /// </summary>
        public static Bitmap Set32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("Set32", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("Set32", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("Set32");
                result = (Bitmap)bitmap;
                BitmapCacheList["Set32"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "Set32".
        /// </summary>
        public static ImageResource Set32Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Set32"); } }

        /// <summary>
        /// Getter for "SetNormalEntity16". Like every getter here, it returns either the cached
        /// object, the override from GetCustom, or the freshly fetched and cached resource, in that
        /// order of preference.
        /// </summary>
        public static Bitmap SetNormalEntity16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SetNormalEntity16", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SetNormalEntity16", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SetNormalEntity16");
                result = (Bitmap)bitmap;
                BitmapCacheList["SetNormalEntity16"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SetNormalEntity16".
        /// </summary>
        public static ImageResource SetNormalEntity16Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SetNormalEntity16"); } }

        /// <summary>
        /// Getter for "SetNormalEntity32". The cache write below is the last step of this file's
        /// lookup path, and it is what makes every later read of this key take the fast path.
        /// </summary>
        public static Bitmap SetNormalEntity32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SetNormalEntity32", out var result))
                {
                    return result;
                }

                if (SkinManagerTool.GetCustom("SetNormalEntity32", out result))
                {
                    return result;
                }

                var bitmap = SkinResourceManager.GetObject("SetNormalEntity32");
                result = (Bitmap)bitmap;
                BitmapCacheList["SetNormalEntity32"] = result;
                return result;
            }
        }

        /// <summary>
        /// Descriptor for "SetNormalEntity32". Like the others, it is rebuilt on each read from the
        /// same three literals and is unaffected by the cache state.
        /// </summary>
        public static ImageResource SetNormalEntity32Rsc { get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SetNormalEntity32"); } }
    }
}
