/*
 * Serves a run of skin icons as static properties of the partial SkinManager class, each icon in
 * two forms: a Bitmap getter and an ImageResource descriptor. Each Bitmap getter checks
 * BitmapCacheList first, then asks SkinManagerTool.GetCustom for a custom image, and only after
 * both fail loads the embedded object from SkinResourceManager, casts it to Bitmap and stores it
 * in BitmapCacheList under the same key. A custom image is returned without being written to the
 * cache by this code, while a resource-loaded one is cached and reused. Each Rsc property passes
 * the assembly file name, the resources class name and the same key to a new ImageResource.
 * BitmapCacheList and SkinResourceManager are shared by every getter here.
 */
using System.Drawing;

namespace Solrozo.Skin
{
    public static partial class SkinManager
    {
        /// <summary>
        /// Evaluated on every read: the expression passes three fixed strings to the ImageResource
        /// constructor, the assembly file, the resources class and the key Copy16, and itself
        /// touches neither BitmapCacheList nor GetCustom.
        /// </summary>
        public static ImageResource Copy16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Copy16");

        /// <summary>
        /// The key Copy32 is written four times in this getter, for the cache lookup, the custom
        /// lookup, the resource load and the cache store. All four must agree, or the steps stop
        /// naming the same icon.
        /// </summary>
        public static Bitmap Copy32
        {
            get
            {
                // A hit returns the stored value directly, so GetCustom and the resource manager
                // are consulted only on a miss for this key.
                if (!BitmapCacheList.TryGetValue("Copy32", out var bitmap))
                {
                    // When GetCustom returns true, its bitmap is returned as is and is not stored
                    // in BitmapCacheList here. Every later read of Copy32 then misses the cache
                    // and calls GetCustom again.
                    if (!SkinManagerTool.GetCustom("Copy32", out bitmap))
                    {
                        // Reached only when neither the cache nor GetCustom supplied an image.
                        // GetObject returns object, hence the cast on the next line.
                        object tmp = SkinResourceManager.GetObject("Copy32");
                        // Explicit cast: an object under this key that is not a Bitmap throws
                        // InvalidCastException here, before anything is cached. A null result
                        // passes the cast as null.
                        bitmap = (Bitmap)tmp;
                        // Only resource-loaded bitmaps are stored, so after the first such load
                        // the same Bitmap instance is handed to every caller. A null from
                        // GetObject is stored too and is then served from the cache on later
                        // reads.
                        BitmapCacheList["Copy32"] = bitmap;
                    }
                }

                // One of three values reaches this return: the cached entry, the image from
                // GetCustom, or the resource that was just loaded and cached.
                return bitmap;
            }
        }

        /// <summary>
        /// Uses the same key as the Copy32 getter. This expression passes only location strings and
        /// that key, so whether GetCustom has an image for Copy32 plays no part in it.
        /// </summary>
        public static ImageResource Copy32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Copy32");

        /// <summary>
        /// Trace of a first read with an empty cache and no custom image: TryGetValue misses,
        /// GetCustom returns false, GetObject("CopyQuoteItem16") is cast and stored. A second read
        /// then returns it from the cache without calling GetCustom.
        /// </summary>
        public static Bitmap CopyQuoteItem16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CopyQuoteItem16", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CopyQuoteItem16", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CopyQuoteItem16");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CopyQuoteItem16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        /// <summary>
        /// The first two arguments are the same in every Rsc property here, so only the third, the
        /// key, tells the descriptors apart.
        /// </summary>
        public static ImageResource CopyQuoteItem16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CopyQuoteItem16");

        /// <summary>
        /// The 32 variant has its own key, CopyQuoteItem32, so loading one size never fills or hits
        /// the cache entry of the other.
        /// </summary>
        public static Bitmap CopyQuoteItem32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CopyQuoteItem32", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CopyQuoteItem32", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CopyQuoteItem32");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CopyQuoteItem32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource CopyQuoteItem32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CopyQuoteItem32");

        /// <summary>
        /// Order matters: once the embedded bitmap is cached under CostUnitQuantity16, a custom
        /// image that GetCustom could supply later is never seen for this key, because the cache
        /// check runs first.
        /// </summary>
        public static Bitmap CostUnitQuantity16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CostUnitQuantity16", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CostUnitQuantity16", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CostUnitQuantity16");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CostUnitQuantity16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource CostUnitQuantity16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CostUnitQuantity16");

        /// <summary>
        /// The reverse case: while GetCustom keeps returning true for CostUnitQuantity32, the
        /// embedded resource is never loaded and this getter never creates a cache entry for the
        /// key.
        /// </summary>
        public static Bitmap CostUnitQuantity32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CostUnitQuantity32", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CostUnitQuantity32", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CostUnitQuantity32");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CostUnitQuantity32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource CostUnitQuantity32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CostUnitQuantity32");

        /// <summary>
        /// The key and the property name are the same string, a convention every getter in this
        /// file keeps. The Rsc property below repeats that string as its third argument.
        /// </summary>
        public static Bitmap CreateAutoQuoteFromQuoteRequest32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CreateAutoQuoteFromQuoteRequest32", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CreateAutoQuoteFromQuoteRequest32", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CreateAutoQuoteFromQuoteRequest32");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CreateAutoQuoteFromQuoteRequest32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        /// <summary>
        /// Changing the key here without changing the getter's four literals would make the
        /// descriptor and the getter point at different resources.
        /// </summary>
        public static ImageResource CreateAutoQuoteFromQuoteRequest32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CreateAutoQuoteFromQuoteRequest32");

        /// <summary>
        /// After a resource load, the returned Bitmap is the object held in BitmapCacheList. A
        /// Dispose or pixel change by one caller is seen by every later caller of
        /// CreateCaoAssembly16.
        /// </summary>
        public static Bitmap CreateCaoAssembly16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CreateCaoAssembly16", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CreateCaoAssembly16", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CreateCaoAssembly16");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CreateCaoAssembly16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource CreateCaoAssembly16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CreateCaoAssembly16");

        /// <summary>
        /// GetCustom receives the key, not a base name. A custom image supplied for
        /// CreateCaoAssembly32 replaces only this size and leaves CreateCaoAssembly16 on its own
        /// chain.
        /// </summary>
        public static Bitmap CreateCaoAssembly32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CreateCaoAssembly32", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CreateCaoAssembly32", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CreateCaoAssembly32");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CreateCaoAssembly32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource CreateCaoAssembly32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CreateCaoAssembly32");

        /// <summary>
        /// Exceptions from GetCustom, GetObject or the cast are not caught here and reach the
        /// caller. Because the store comes last, no cache entry is written for
        /// CreateCaoAssemblyFromFile16 in that case.
        /// </summary>
        public static Bitmap CreateCaoAssemblyFromFile16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CreateCaoAssemblyFromFile16", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CreateCaoAssemblyFromFile16", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CreateCaoAssemblyFromFile16");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CreateCaoAssemblyFromFile16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource CreateCaoAssemblyFromFile16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CreateCaoAssemblyFromFile16");

        /// <summary>
        /// Trace with a custom image present: the cache misses,
        /// GetCustom("CreateCaoAssemblyFromFile32", out bitmap) returns true with that image, the
        /// inner block is skipped, and the image is returned uncached.
        /// </summary>
        public static Bitmap CreateCaoAssemblyFromFile32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CreateCaoAssemblyFromFile32", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CreateCaoAssemblyFromFile32", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CreateCaoAssemblyFromFile32");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CreateCaoAssemblyFromFile32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource CreateCaoAssemblyFromFile32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CreateCaoAssemblyFromFile32");

        /// <summary>
        /// Nothing is loaded until the property is first read. No resource for
        /// CreateContactFromWebContact16 is touched before that first access.
        /// </summary>
        public static Bitmap CreateContactFromWebContact16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CreateContactFromWebContact16", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CreateContactFromWebContact16", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CreateContactFromWebContact16");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CreateContactFromWebContact16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource CreateContactFromWebContact16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CreateContactFromWebContact16");

        /// <summary>
        /// After a resource load, each repeated read costs one cache lookup. GetCustom is not
        /// called again for CreateContactFromWebContact32 while the entry stays in BitmapCacheList.
        /// </summary>
        public static Bitmap CreateContactFromWebContact32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CreateContactFromWebContact32", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CreateContactFromWebContact32", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CreateContactFromWebContact32");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CreateContactFromWebContact32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource CreateContactFromWebContact32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CreateContactFromWebContact32");

        /// <summary>
        /// If GetObject returns null for CreateFirmFromWebFirm16, the getter returns null and
        /// caches that null. Callers must allow for a null icon.
        /// </summary>
        public static Bitmap CreateFirmFromWebFirm16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CreateFirmFromWebFirm16", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CreateFirmFromWebFirm16", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CreateFirmFromWebFirm16");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CreateFirmFromWebFirm16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource CreateFirmFromWebFirm16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CreateFirmFromWebFirm16");

        /// <summary>
        /// The out variable bitmap is filled by TryGetValue, then by GetCustom, then from
        /// GetObject. Each step runs only after the previous one reported failure, so the value
        /// returned always comes from the last source tried.
        /// </summary>
        public static Bitmap CreateFirmFromWebFirm32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CreateFirmFromWebFirm32", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CreateFirmFromWebFirm32", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CreateFirmFromWebFirm32");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CreateFirmFromWebFirm32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource CreateFirmFromWebFirm32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CreateFirmFromWebFirm32");

        /// <summary>
        /// A new icon in this file follows the same shape: a getter and an Rsc property sharing one
        /// key. The key must exist in the resources class named in the Rsc arguments, or the
        /// resource step yields the null case above.
        /// </summary>
        public static Bitmap CreateMachinablePart16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CreateMachinablePart16", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CreateMachinablePart16", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CreateMachinablePart16");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CreateMachinablePart16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource CreateMachinablePart16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CreateMachinablePart16");

        /// <summary>
        /// Shares no state with CreateMachinablePart16 apart from BitmapCacheList itself. Each size
        /// is loaded and cached on its own schedule.
        /// </summary>
        public static Bitmap CreateMachinablePart32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CreateMachinablePart32", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CreateMachinablePart32", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CreateMachinablePart32");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CreateMachinablePart32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource CreateMachinablePart32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CreateMachinablePart32");

        /// <summary>
        /// A caller that needs a private Bitmap to change or dispose has to copy this one, since
        /// the cached instance is what this getter hands out after a resource load.
        /// </summary>
        public static Bitmap CreateModel16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CreateModel16", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CreateModel16", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CreateModel16");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CreateModel16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource CreateModel16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CreateModel16");

        /// <summary>
        /// Same chain with key CreateModel32. The cache store happens only inside the resource
        /// branch, so a custom CreateModel32 never becomes an entry through this getter.
        /// </summary>
        public static Bitmap CreateModel32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CreateModel32", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CreateModel32", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CreateModel32");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CreateModel32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        /// <summary>
        /// Descriptor for the same key as CreateModel32. It is rebuilt on each read rather than
        /// kept in a field.
        /// </summary>
        public static ImageResource CreateModel32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CreateModel32");

        /// <summary>
        /// Example of the order: read one, with GetCustom false, loads and caches the embedded
        /// CreateQuoteWebExternalLink16. Read two hits the cache and returns that embedded bitmap
        /// even if GetCustom would now return true.
        /// </summary>
        public static Bitmap CreateQuoteWebExternalLink16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CreateQuoteWebExternalLink16", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CreateQuoteWebExternalLink16", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CreateQuoteWebExternalLink16");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CreateQuoteWebExternalLink16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource CreateQuoteWebExternalLink16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CreateQuoteWebExternalLink16");

        /// <summary>
        /// Returns whatever GetCustom placed in bitmap when it reports true, null included, since
        /// no null check follows the call.
        /// </summary>
        public static Bitmap CreateQuoteWebExternalLink32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CreateQuoteWebExternalLink32", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CreateQuoteWebExternalLink32", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CreateQuoteWebExternalLink32");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CreateQuoteWebExternalLink32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource CreateQuoteWebExternalLink32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CreateQuoteWebExternalLink32");

        /// <summary>
        /// The string literal appears four times in the getter and once more in its Rsc property.
        /// All five must name the same icon for the cache, custom, resource and descriptor paths to
        /// agree.
        /// </summary>
        public static Bitmap CreateReferenceFold16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CreateReferenceFold16", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CreateReferenceFold16", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CreateReferenceFold16");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CreateReferenceFold16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource CreateReferenceFold16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CreateReferenceFold16");

        /// <summary>
        /// The 32 variant of CreateReferenceFold. Its cache entry and custom lookup are independent
        /// of the 16 one.
        /// </summary>
        public static Bitmap CreateReferenceFold32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CreateReferenceFold32", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CreateReferenceFold32", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CreateReferenceFold32");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CreateReferenceFold32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource CreateReferenceFold32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CreateReferenceFold32");

        /// <summary>
        /// No bitmap is disposed or removed here. A cached CreateReferenceFoldFromFile16 stays
        /// referenced by BitmapCacheList for as long as its entry remains.
        /// </summary>
        public static Bitmap CreateReferenceFoldFromFile16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CreateReferenceFoldFromFile16", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CreateReferenceFoldFromFile16", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CreateReferenceFoldFromFile16");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CreateReferenceFoldFromFile16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource CreateReferenceFoldFromFile16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CreateReferenceFoldFromFile16");

        /// <summary>
        /// Same three-step chain for CreateReferenceFoldFromFile32. A failed cast leaves the cache
        /// untouched, so the next read retries the whole chain.
        /// </summary>
        public static Bitmap CreateReferenceFoldFromFile32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CreateReferenceFoldFromFile32", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CreateReferenceFoldFromFile32", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CreateReferenceFoldFromFile32");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CreateReferenceFoldFromFile32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource CreateReferenceFoldFromFile32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CreateReferenceFoldFromFile32");

        /// <summary>
        /// For CreateToProduceReference16 the cache is consulted before GetCustom on every read. A
        /// cached resource image therefore outranks any custom one.
        /// </summary>
        public static Bitmap CreateToProduceReference16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CreateToProduceReference16", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CreateToProduceReference16", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CreateToProduceReference16");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CreateToProduceReference16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource CreateToProduceReference16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CreateToProduceReference16");

        /// <summary>
        /// First read with no custom image costs one cache miss, one GetCustom call, one GetObject
        /// call and one store. Later reads cost a single TryGetValue.
        /// </summary>
        public static Bitmap CreateToProduceReference32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CreateToProduceReference32", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CreateToProduceReference32", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CreateToProduceReference32");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CreateToProduceReference32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource CreateToProduceReference32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CreateToProduceReference32");

        /// <summary>
        /// Tube variant with its own key, CreateToProduceReferenceTube16. It is cached apart from
        /// CreateToProduceReference16 even though the names overlap.
        /// </summary>
        public static Bitmap CreateToProduceReferenceTube16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CreateToProduceReferenceTube16", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CreateToProduceReferenceTube16", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CreateToProduceReferenceTube16");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CreateToProduceReferenceTube16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource CreateToProduceReferenceTube16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CreateToProduceReferenceTube16");

        /// <summary>
        /// If GetCustom reports true but leaves bitmap null, null is returned and nothing is
        /// cached, so the next read asks GetCustom again.
        /// </summary>
        public static Bitmap CreateToProduceReferenceTube32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CreateToProduceReferenceTube32", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CreateToProduceReferenceTube32", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CreateToProduceReferenceTube32");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CreateToProduceReferenceTube32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource CreateToProduceReferenceTube32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CreateToProduceReferenceTube32");

        /// <summary>
        /// Reads of CurrentMonth16 never change SkinResourceManager. The only shared state written
        /// is the BitmapCacheList entry after a resource load.
        /// </summary>
        public static Bitmap CurrentMonth16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CurrentMonth16", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CurrentMonth16", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CurrentMonth16");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CurrentMonth16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource CurrentMonth16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CurrentMonth16");

        /// <summary>
        /// Same chain keyed by CurrentMonth32. The returned object may be the cached instance or a
        /// custom image, and a caller cannot tell which from the result alone.
        /// </summary>
        public static Bitmap CurrentMonth32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CurrentMonth32", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CurrentMonth32", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CurrentMonth32");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CurrentMonth32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource CurrentMonth32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CurrentMonth32");

        /// <summary>
        /// Key CurrentYear16. Each key has its own TryGetValue hit or miss, so one icon being
        /// cached says nothing about the others.
        /// </summary>
        public static Bitmap CurrentYear16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CurrentYear16", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CurrentYear16", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CurrentYear16");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CurrentYear16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource CurrentYear16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CurrentYear16");

        /// <summary>
        /// A cached null for CurrentYear32 keeps being returned, because TryGetValue then succeeds
        /// and the resource is not loaded again.
        /// </summary>
        public static Bitmap CurrentYear32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CurrentYear32", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CurrentYear32", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CurrentYear32");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CurrentYear32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource CurrentYear32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CurrentYear32");

        /// <summary>
        /// Customer16 follows the cache, then custom, then resource order. Only the third step
        /// writes to BitmapCacheList.
        /// </summary>
        public static Bitmap Customer16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("Customer16", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("Customer16", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("Customer16");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["Customer16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource Customer16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Customer16");

        /// <summary>
        /// The 32-pixel Customer icon uses its own key. A custom Customer16 has no effect on what
        /// this getter returns.
        /// </summary>
        public static Bitmap Customer32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("Customer32", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("Customer32", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("Customer32");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["Customer32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource Customer32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Customer32");

        /// <summary>
        /// Key CustomizedYear16. If GetObject throws, the exception leaves the getter before the
        /// store, so no partial entry exists afterwards.
        /// </summary>
        public static Bitmap CustomizedYear16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CustomizedYear16", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CustomizedYear16", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CustomizedYear16");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CustomizedYear16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource CustomizedYear16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CustomizedYear16");

        /// <summary>
        /// Two reads of CustomizedYear32 after a resource load yield the same Bitmap reference. Two
        /// reads served by GetCustom yield whatever GetCustom hands back each time.
        /// </summary>
        public static Bitmap CustomizedYear32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CustomizedYear32", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CustomizedYear32", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CustomizedYear32");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CustomizedYear32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource CustomizedYear32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CustomizedYear32");

        /// <summary>
        /// Cut3DCell16 is loaded at most once from resources while its cache entry lasts. After
        /// that the resource manager is not queried for it again.
        /// </summary>
        public static Bitmap Cut3DCell16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("Cut3DCell16", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("Cut3DCell16", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("Cut3DCell16");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["Cut3DCell16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource Cut3DCell16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Cut3DCell16");

        /// <summary>
        /// Same chain keyed by Cut3DCell32. The cast on the loaded object is the only type check in
        /// the path.
        /// </summary>
        public static Bitmap Cut3DCell32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("Cut3DCell32", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("Cut3DCell32", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("Cut3DCell32");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["Cut3DCell32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource Cut3DCell32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Cut3DCell32");

        /// <summary>
        /// Key Cut3DMachine16. The custom check comes before the resource load, so a custom image
        /// saves the GetObject call entirely.
        /// </summary>
        public static Bitmap Cut3DMachine16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("Cut3DMachine16", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("Cut3DMachine16", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("Cut3DMachine16");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["Cut3DMachine16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource Cut3DMachine16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Cut3DMachine16");

        /// <summary>
        /// 32 variant of Cut3DMachine. Its cache entry is written only when GetCustom returns false
        /// and GetObject succeeds.
        /// </summary>
        public static Bitmap Cut3DMachine32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("Cut3DMachine32", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("Cut3DMachine32", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("Cut3DMachine32");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["Cut3DMachine32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource Cut3DMachine32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Cut3DMachine32");

        /// <summary>
        /// CutBarTube16 uses the same literal in all four places. A typo in any one would make that
        /// step look up a different key.
        /// </summary>
        public static Bitmap CutBarTube16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CutBarTube16", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CutBarTube16", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CutBarTube16");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CutBarTube16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource CutBarTube16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CutBarTube16");

        /// <summary>
        /// For CutBarTube32 a resource load happens only on a cache miss combined with GetCustom
        /// returning false.
        /// </summary>
        public static Bitmap CutBarTube32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CutBarTube32", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CutBarTube32", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CutBarTube32");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CutBarTube32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource CutBarTube32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CutBarTube32");

        /// <summary>
        /// Last getter in this part, keyed by CutMachine16, with the same lookup order and the same
        /// caching of resource-loaded bitmaps only.
        /// </summary>
        public static Bitmap CutMachine16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CutMachine16", out var bitmap))
                {
                    if (!SkinManagerTool.GetCustom("CutMachine16", out bitmap))
                    {
                        object tmp = SkinResourceManager.GetObject("CutMachine16");
                        bitmap = (Bitmap)tmp;
                        BitmapCacheList["CutMachine16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        /// <summary>
        /// Descriptor paired with the CutMachine16 getter above. It shares its key and is built
        /// anew on each read.
        /// </summary>
        public static ImageResource CutMachine16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CutMachine16");
    }
}
