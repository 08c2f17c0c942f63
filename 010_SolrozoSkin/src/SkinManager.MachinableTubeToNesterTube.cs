/*
 * Exposes named skin images as static properties on the partial SkinManager. Each bitmap getter
 * resolves its key in a fixed order: first the shared BitmapCacheList, then a custom image from
 * SkinManagerTool.GetCustom, then SkinResourceManager.GetObject. Only the image loaded from
 * resources is written back into BitmapCacheList. A custom image is returned without being stored,
 * so GetCustom is asked again on each call while no cache entry exists for that key. Once a key is
 * cached, later calls return that entry and never reach GetCustom. Each companion property ending
 * in Rsc builds a fresh ImageResource from the assembly file, the resource base name and the same
 * key, and uses neither the cache nor the custom lookup.
 */
namespace Solrozo.Skin
{
    using System.Drawing;
    using System.Resources;
    using System.Runtime.CompilerServices;
    
    public static partial class SkinManager
    {
        
        /// <summary>
        /// Returns the MachinableTube32 image. The key string appears four times in this getter
        /// (cache lookup, custom lookup, resource lookup and cache store) and once more in
        /// MachinableTube32Rsc. All five must stay identical, or the image is cached under one name
        /// and looked up under another.
        /// </summary>
        public static System.Drawing.Bitmap MachinableTube32 {
            get {
                // A hit here ends the call at once, so a cached entry shadows any custom image for
                // the same key. The out variable is reused below to hold the bitmap loaded from
                // resources.
                if ((BitmapCacheList.TryGetValue("MachinableTube32", out var cache))) {
                    return cache;
                }
                // The custom bitmap is handed back directly and is not put into BitmapCacheList.
                // Each call for this key therefore repeats the GetCustom lookup for as long as no
                // cache entry exists.
                if ((SkinManagerTool.GetCustom("MachinableTube32", out var customBitmap))) {
                    return customBitmap;
                }
                // Reached only when neither the cache nor the custom lookup produced an image.
                object obj = SkinResourceManager.GetObject("MachinableTube32");
                
                // This is an explicit reference cast. A returned object that is not a Bitmap
                // throws InvalidCastException before anything is cached, while a null result casts
                // to null.
                cache = ((System.Drawing.Bitmap)(obj));
                // Stored by indexer assignment under the same key, so the next call returns at the
                // first check. A null from the cast is stored as well, and later calls get that
                // value back from the cache step.
                BitmapCacheList["MachinableTube32"] = cache;

                // The returned value is the same instance that is now cached, so all callers share
                // one Bitmap object for this key.
                return cache;
            }
        }
        
        /// <summary>
        /// Describes where MachinableTube32 lives rather than loading it, giving the assembly file,
        /// the resource base name and the resource key. A new ImageResource is built on each
        /// access, and it goes through neither BitmapCacheList nor the custom lookup.
        /// </summary>
        public static ImageResource MachinableTube32Rsc
        {
            // The third argument must equal the key used by the MachinableTube32 getter above, so
            // that both name the same image.
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "MachinableTube32"); }
        }
        
        /// <summary>
        /// Same three-step lookup, for MachinableTubeAutoTooling16. On a first call with no custom
        /// image, TryGetValue misses, GetCustom returns false, GetObject loads the resource, the
        /// cast yields a Bitmap and the entry is stored. A second call then returns from the first
        /// if.
        /// </summary>
        public static System.Drawing.Bitmap MachinableTubeAutoTooling16 {
            get {
                if ((BitmapCacheList.TryGetValue("MachinableTubeAutoTooling16", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("MachinableTubeAutoTooling16", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("MachinableTubeAutoTooling16");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["MachinableTubeAutoTooling16"] = cache;

                return cache;
            }
        }
        
        /// <summary>
        /// Resource descriptor for the 16 variant. Its key must change together with the getter
        /// above if either one is renamed.
        /// </summary>
        public static ImageResource MachinableTubeAutoTooling16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "MachinableTubeAutoTooling16"); }
        }
        
        /// <summary>
        /// Suppose a custom image exists and nothing is cached. TryGetValue misses, GetCustom
        /// returns true and its bitmap is returned, and BitmapCacheList still has no
        /// MachinableTubeAutoTooling32 entry. The next call repeats both lookups.
        /// </summary>
        public static System.Drawing.Bitmap MachinableTubeAutoTooling32 {
            get {
                if ((BitmapCacheList.TryGetValue("MachinableTubeAutoTooling32", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("MachinableTubeAutoTooling32", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("MachinableTubeAutoTooling32");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["MachinableTubeAutoTooling32"] = cache;

                return cache;
            }
        }
        
        /// <summary>
        /// Built anew on each access, so two reads give two separate ImageResource objects.
        /// </summary>
        public static ImageResource MachinableTubeAutoTooling32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "MachinableTubeAutoTooling32"); }
        }
        
        /// <summary>
        /// The checks run in the order cache, custom, resource. Swapping the first two would let a
        /// custom image win over a cached one instead of the reverse.
        /// </summary>
        public static System.Drawing.Bitmap MachinableTubeSetDefaultGeometry16 {
            get {
                if ((BitmapCacheList.TryGetValue("MachinableTubeSetDefaultGeometry16", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("MachinableTubeSetDefaultGeometry16", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("MachinableTubeSetDefaultGeometry16");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["MachinableTubeSetDefaultGeometry16"] = cache;

                return cache;
            }
        }
        
        public static ImageResource MachinableTubeSetDefaultGeometry16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "MachinableTubeSetDefaultGeometry16"); }
        }
        
        /// <summary>
        /// If the key is already cached, TryGetValue succeeds and returns at once. Neither
        /// GetCustom nor SkinResourceManager is called for MachinableTubeSetDefaultGeometry32.
        /// </summary>
        public static System.Drawing.Bitmap MachinableTubeSetDefaultGeometry32 {
            get {
                if ((BitmapCacheList.TryGetValue("MachinableTubeSetDefaultGeometry32", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("MachinableTubeSetDefaultGeometry32", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("MachinableTubeSetDefaultGeometry32");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["MachinableTubeSetDefaultGeometry32"] = cache;

                return cache;
            }
        }
        
        public static ImageResource MachinableTubeSetDefaultGeometry32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "MachinableTubeSetDefaultGeometry32"); }
        }
        
        /// <summary>
        /// Machine16 and Machine32 are separate keys with separate cache entries, and loading one
        /// does not fill the other.
        /// </summary>
        public static System.Drawing.Bitmap Machine16 {
            get {
                if ((BitmapCacheList.TryGetValue("Machine16", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("Machine16", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("Machine16");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["Machine16"] = cache;

                return cache;
            }
        }
        
        public static ImageResource Machine16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Machine16"); }
        }
        
        /// <summary>
        /// If the resource lookup for Machine32 returns an object that is not a Bitmap, the cast
        /// throws and the cache is left untouched. Every later call then retries the load and
        /// throws again.
        /// </summary>
        public static System.Drawing.Bitmap Machine32 {
            get {
                if ((BitmapCacheList.TryGetValue("Machine32", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("Machine32", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("Machine32");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["Machine32"] = cache;

                return cache;
            }
        }
        
        public static ImageResource Machine32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Machine32"); }
        }
        
        /// <summary>
        /// The cache, the custom lookup and the resource lookup all match on this exact key string,
        /// with the digit group inside the name kept as written.
        /// </summary>
        public static System.Drawing.Bitmap Machine3D16 {
            get {
                if ((BitmapCacheList.TryGetValue("Machine3D16", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("Machine3D16", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("Machine3D16");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["Machine3D16"] = cache;

                return cache;
            }
        }
        
        public static ImageResource Machine3D16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Machine3D16"); }
        }
        
        /// <summary>
        /// If Machine3D32 were renamed in only some of its four uses, the store would go under one
        /// name and the lookup under another. The resource would then be loaded again on every
        /// call.
        /// </summary>
        public static System.Drawing.Bitmap Machine3D32 {
            get {
                if ((BitmapCacheList.TryGetValue("Machine3D32", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("Machine3D32", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("Machine3D32");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["Machine3D32"] = cache;

                return cache;
            }
        }
        
        public static ImageResource Machine3D32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Machine3D32"); }
        }
        
        /// <summary>
        /// Every caller receives the shared cached instance. Code that disposes the returned Bitmap
        /// leaves a disposed object in BitmapCacheList for all later readers of Macro16.
        /// </summary>
        public static System.Drawing.Bitmap Macro16 {
            get {
                if ((BitmapCacheList.TryGetValue("Macro16", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("Macro16", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("Macro16");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["Macro16"] = cache;

                return cache;
            }
        }
        
        public static ImageResource Macro16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Macro16"); }
        }
        
        /// <summary>
        /// Two calls with no custom image: the first loads from SkinResourceManager and stores the
        /// result, and the second finds it in BitmapCacheList and returns the same object without
        /// calling GetObject again.
        /// </summary>
        public static System.Drawing.Bitmap Macro32 {
            get {
                if ((BitmapCacheList.TryGetValue("Macro32", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("Macro32", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("Macro32");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["Macro32"] = cache;

                return cache;
            }
        }
        
        public static ImageResource Macro32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Macro32"); }
        }
        
        /// <summary>
        /// A custom image is not cached, so only the resource path adds a MacroBlock16 entry to
        /// BitmapCacheList.
        /// </summary>
        public static System.Drawing.Bitmap MacroBlock16 {
            get {
                if ((BitmapCacheList.TryGetValue("MacroBlock16", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("MacroBlock16", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("MacroBlock16");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["MacroBlock16"] = cache;

                return cache;
            }
        }
        
        public static ImageResource MacroBlock16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "MacroBlock16"); }
        }
        
        /// <summary>
        /// The parenthesized cast throws on a wrong type instead of producing null. An as-cast
        /// would instead cache a null for MacroBlock32.
        /// </summary>
        public static System.Drawing.Bitmap MacroBlock32 {
            get {
                if ((BitmapCacheList.TryGetValue("MacroBlock32", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("MacroBlock32", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("MacroBlock32");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["MacroBlock32"] = cache;

                return cache;
            }
        }
        
        public static ImageResource MacroBlock32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "MacroBlock32"); }
        }
        
        /// <summary>
        /// MacroClamp16 holds no state of its own. It reads three shared sources (BitmapCacheList,
        /// SkinManagerTool and SkinResourceManager) and writes only to the first.
        /// </summary>
        public static System.Drawing.Bitmap MacroClamp16 {
            get {
                if ((BitmapCacheList.TryGetValue("MacroClamp16", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("MacroClamp16", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("MacroClamp16");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["MacroClamp16"] = cache;

                return cache;
            }
        }
        
        public static ImageResource MacroClamp16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "MacroClamp16"); }
        }
        
        /// <summary>
        /// The variable cache serves twice: first as the out target of TryGetValue, and after a
        /// miss as the holder of the freshly cast resource.
        /// </summary>
        public static System.Drawing.Bitmap MacroClamp32 {
            get {
                if ((BitmapCacheList.TryGetValue("MacroClamp32", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("MacroClamp32", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("MacroClamp32");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["MacroClamp32"] = cache;

                return cache;
            }
        }
        
        public static ImageResource MacroClamp32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "MacroClamp32"); }
        }
        
        /// <summary>
        /// A call that ends on the custom path leaves BitmapCacheList unchanged. If GetCustom later
        /// returns false, the next call falls through to the resource load for MacroLetter16.
        /// </summary>
        public static System.Drawing.Bitmap MacroLetter16 {
            get {
                if ((BitmapCacheList.TryGetValue("MacroLetter16", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("MacroLetter16", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("MacroLetter16");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["MacroLetter16"] = cache;

                return cache;
            }
        }
        
        public static ImageResource MacroLetter16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "MacroLetter16"); }
        }
        
        /// <summary>
        /// The getter has three return points: after a cache hit, after a custom hit, and after a
        /// resource load. Only the last changes shared state.
        /// </summary>
        public static System.Drawing.Bitmap MacroLetter32 {
            get {
                if ((BitmapCacheList.TryGetValue("MacroLetter32", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("MacroLetter32", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("MacroLetter32");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["MacroLetter32"] = cache;

                return cache;
            }
        }
        
        public static ImageResource MacroLetter32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "MacroLetter32"); }
        }
        
        /// <summary>
        /// Suppose a MacroLift16 entry was cached earlier by the resource path and a custom image
        /// exists now. The call returns the cached resource image, and GetCustom is not consulted.
        /// </summary>
        public static System.Drawing.Bitmap MacroLift16 {
            get {
                if ((BitmapCacheList.TryGetValue("MacroLift16", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("MacroLift16", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("MacroLift16");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["MacroLift16"] = cache;

                return cache;
            }
        }
        
        public static ImageResource MacroLift16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "MacroLift16"); }
        }
        
        /// <summary>
        /// Same lookup chain, keyed by MacroLift32. The Rsc companion below names the same key.
        /// </summary>
        public static System.Drawing.Bitmap MacroLift32 {
            get {
                if ((BitmapCacheList.TryGetValue("MacroLift32", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("MacroLift32", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("MacroLift32");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["MacroLift32"] = cache;

                return cache;
            }
        }
        
        public static ImageResource MacroLift32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "MacroLift32"); }
        }
        
        /// <summary>
        /// The resource lookup runs at most once per successful load of MacroTool16. After that,
        /// only the cache check runs on each call.
        /// </summary>
        public static System.Drawing.Bitmap MacroTool16 {
            get {
                if ((BitmapCacheList.TryGetValue("MacroTool16", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("MacroTool16", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("MacroTool16");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["MacroTool16"] = cache;

                return cache;
            }
        }
        
        public static ImageResource MacroTool16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "MacroTool16"); }
        }
        
        /// <summary>
        /// MacroTool32 is cached independently of MacroTool16. A custom image for one key does not
        /// affect how the other resolves.
        /// </summary>
        public static System.Drawing.Bitmap MacroTool32 {
            get {
                if ((BitmapCacheList.TryGetValue("MacroTool32", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("MacroTool32", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("MacroTool32");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["MacroTool32"] = cache;

                return cache;
            }
        }
        
        public static ImageResource MacroTool32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "MacroTool32"); }
        }
        
        /// <summary>
        /// The key contains no separators; it is used exactly as written by the cache, GetCustom
        /// and GetObject.
        /// </summary>
        public static System.Drawing.Bitmap MacroZoneNoNesting16 {
            get {
                if ((BitmapCacheList.TryGetValue("MacroZoneNoNesting16", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("MacroZoneNoNesting16", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("MacroZoneNoNesting16");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["MacroZoneNoNesting16"] = cache;

                return cache;
            }
        }
        
        public static ImageResource MacroZoneNoNesting16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "MacroZoneNoNesting16"); }
        }
        
        /// <summary>
        /// A custom image for MacroZoneNoNesting32 is returned as given, and no cast is applied to
        /// it. The Bitmap cast applies only to the resource-loaded object.
        /// </summary>
        public static System.Drawing.Bitmap MacroZoneNoNesting32 {
            get {
                if ((BitmapCacheList.TryGetValue("MacroZoneNoNesting32", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("MacroZoneNoNesting32", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("MacroZoneNoNesting32");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["MacroZoneNoNesting32"] = cache;

                return cache;
            }
        }
        
        public static ImageResource MacroZoneNoNesting32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "MacroZoneNoNesting32"); }
        }
        
        /// <summary>
        /// Only a 32 form of this image is exposed here. Its lookup order and caching match the
        /// other bitmap getters.
        /// </summary>
        public static System.Drawing.Bitmap ManageCustomFile32 {
            get {
                if ((BitmapCacheList.TryGetValue("ManageCustomFile32", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("ManageCustomFile32", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("ManageCustomFile32");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["ManageCustomFile32"] = cache;

                return cache;
            }
        }
        
        /// <summary>
        /// Returns a fresh descriptor for ManageCustomFile32. The descriptor carries only names, so
        /// creating it does not load any image.
        /// </summary>
        public static ImageResource ManageCustomFile32Rsc {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ManageCustomFile32"); }
        }
        
        /// <summary>
        /// Management16 ends in the cache after its first resource load. From then on, the getter
        /// reduces to a single TryGetValue.
        /// </summary>
        public static System.Drawing.Bitmap Management16 {
            get {
                if ((BitmapCacheList.TryGetValue("Management16", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("Management16", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("Management16");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["Management16"] = cache;

                return cache;
            }
        }
        
        public static ImageResource Management16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Management16"); }
        }
        
        /// <summary>
        /// First call with no custom image and a missing resource: whatever GetObject returns is
        /// cast and stored, and a null result is stored as null.
        /// </summary>
        public static System.Drawing.Bitmap ManageObsolete16 {
            get {
                if ((BitmapCacheList.TryGetValue("ManageObsolete16", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("ManageObsolete16", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("ManageObsolete16");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["ManageObsolete16"] = cache;

                return cache;
            }
        }
        
        public static ImageResource ManageObsolete16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ManageObsolete16"); }
        }
        
        /// <summary>
        /// Same order as ManageObsolete16, under its own key. Each size keeps a separate cache
        /// slot.
        /// </summary>
        public static System.Drawing.Bitmap ManageObsolete32 {
            get {
                if ((BitmapCacheList.TryGetValue("ManageObsolete32", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("ManageObsolete32", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("ManageObsolete32");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["ManageObsolete32"] = cache;

                return cache;
            }
        }
        
        public static ImageResource ManageObsolete32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ManageObsolete32"); }
        }
        
        /// <summary>
        /// Manufacturer16 follows the cache, custom, resource order. Only a value produced by
        /// GetObject is written to BitmapCacheList.
        /// </summary>
        public static System.Drawing.Bitmap Manufacturer16 {
            get {
                if ((BitmapCacheList.TryGetValue("Manufacturer16", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("Manufacturer16", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("Manufacturer16");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["Manufacturer16"] = cache;

                return cache;
            }
        }
        
        public static ImageResource Manufacturer16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Manufacturer16"); }
        }
        
        /// <summary>
        /// The indexer assignment for Manufacturer32 is the only write in this getter. Both earlier
        /// branches return without modifying anything.
        /// </summary>
        public static System.Drawing.Bitmap Manufacturer32 {
            get {
                if ((BitmapCacheList.TryGetValue("Manufacturer32", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("Manufacturer32", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("Manufacturer32");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["Manufacturer32"] = cache;

                return cache;
            }
        }
        
        public static ImageResource Manufacturer32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Manufacturer32"); }
        }
        
        /// <summary>
        /// Material16 shares BitmapCacheList with every other image property of SkinManager, and
        /// its string key keeps its entry apart from the others.
        /// </summary>
        public static System.Drawing.Bitmap Material16 {
            get {
                if ((BitmapCacheList.TryGetValue("Material16", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("Material16", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("Material16");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["Material16"] = cache;

                return cache;
            }
        }
        
        public static ImageResource Material16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Material16"); }
        }
        
        /// <summary>
        /// After the first resource load of Material32, callers receive the same Bitmap reference
        /// on each call until the cache entry changes.
        /// </summary>
        public static System.Drawing.Bitmap Material32 {
            get {
                if ((BitmapCacheList.TryGetValue("Material32", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("Material32", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("Material32");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["Material32"] = cache;

                return cache;
            }
        }
        
        public static ImageResource Material32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Material32"); }
        }
        
        /// <summary>
        /// MaterialSet16 is a distinct key from Material16. Their images are loaded and cached
        /// separately even though the names share a prefix.
        /// </summary>
        public static System.Drawing.Bitmap MaterialSet16 {
            get {
                if ((BitmapCacheList.TryGetValue("MaterialSet16", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("MaterialSet16", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("MaterialSet16");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["MaterialSet16"] = cache;

                return cache;
            }
        }
        
        public static ImageResource MaterialSet16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "MaterialSet16"); }
        }
        
        /// <summary>
        /// Suppose a custom image exists for MaterialSet32 on one call and not on the next. The
        /// first call returns the custom bitmap, and the second loads from resources and caches
        /// that result.
        /// </summary>
        public static System.Drawing.Bitmap MaterialSet32 {
            get {
                if ((BitmapCacheList.TryGetValue("MaterialSet32", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("MaterialSet32", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("MaterialSet32");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["MaterialSet32"] = cache;

                return cache;
            }
        }
        
        public static ImageResource MaterialSet32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "MaterialSet32"); }
        }
        
        /// <summary>
        /// MigrateQuote16 goes through the same cache, custom and resource chain. The key must
        /// match MigrateQuote16Rsc below.
        /// </summary>
        public static System.Drawing.Bitmap MigrateQuote16 {
            get {
                if ((BitmapCacheList.TryGetValue("MigrateQuote16", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("MigrateQuote16", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("MigrateQuote16");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["MigrateQuote16"] = cache;

                return cache;
            }
        }
        
        public static ImageResource MigrateQuote16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "MigrateQuote16"); }
        }
        
        /// <summary>
        /// Once cached, MigrateQuote32 no longer depends on SkinResourceManager being available.
        /// The getter returns before reaching it.
        /// </summary>
        public static System.Drawing.Bitmap MigrateQuote32 {
            get {
                if ((BitmapCacheList.TryGetValue("MigrateQuote32", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("MigrateQuote32", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("MigrateQuote32");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["MigrateQuote32"] = cache;

                return cache;
            }
        }
        
        public static ImageResource MigrateQuote32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "MigrateQuote32"); }
        }
        
        /// <summary>
        /// ModelSetting16 resolves like the other images. Throwing from the cast leaves no partial
        /// entry behind.
        /// </summary>
        public static System.Drawing.Bitmap ModelSetting16 {
            get {
                if ((BitmapCacheList.TryGetValue("ModelSetting16", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("ModelSetting16", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("ModelSetting16");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["ModelSetting16"] = cache;

                return cache;
            }
        }
        
        public static ImageResource ModelSetting16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ModelSetting16"); }
        }
        
        /// <summary>
        /// A custom hit for ModelSetting32 costs a GetCustom call each time, because nothing from
        /// that path is remembered here.
        /// </summary>
        public static System.Drawing.Bitmap ModelSetting32 {
            get {
                if ((BitmapCacheList.TryGetValue("ModelSetting32", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("ModelSetting32", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("ModelSetting32");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["ModelSetting32"] = cache;

                return cache;
            }
        }
        
        public static ImageResource ModelSetting32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ModelSetting32"); }
        }
        
        /// <summary>
        /// This key carries no size suffix, unlike its neighbours, and is looked up exactly as
        /// written in each of the three sources.
        /// </summary>
        public static System.Drawing.Bitmap MultiItemOperationOverlay {
            get {
                if ((BitmapCacheList.TryGetValue("MultiItemOperationOverlay", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("MultiItemOperationOverlay", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("MultiItemOperationOverlay");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["MultiItemOperationOverlay"] = cache;

                return cache;
            }
        }
        
        /// <summary>
        /// The descriptor names the same key as the MultiItemOperationOverlay getter, without a
        /// size suffix.
        /// </summary>
        public static ImageResource MultiItemOperationOverlayRsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "MultiItemOperationOverlay"); }
        }
        
        /// <summary>
        /// NClipEndCut16 is loaded from resources at most once while its cache entry remains; a
        /// custom image never fills that entry.
        /// </summary>
        public static System.Drawing.Bitmap NClipEndCut16 {
            get {
                if ((BitmapCacheList.TryGetValue("NClipEndCut16", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("NClipEndCut16", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("NClipEndCut16");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["NClipEndCut16"] = cache;

                return cache;
            }
        }
        
        public static ImageResource NClipEndCut16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NClipEndCut16"); }
        }
        
        /// <summary>
        /// Same resolution order as NClipEndCut16, under its own key and cache slot.
        /// </summary>
        public static System.Drawing.Bitmap NClipEndCut32 {
            get {
                if ((BitmapCacheList.TryGetValue("NClipEndCut32", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("NClipEndCut32", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("NClipEndCut32");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["NClipEndCut32"] = cache;

                return cache;
            }
        }
        
        public static ImageResource NClipEndCut32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NClipEndCut32"); }
        }
        
        /// <summary>
        /// NestedReference16 and NestedReferenceTube16 are different keys. A cached entry for one
        /// never satisfies a lookup for the other.
        /// </summary>
        public static System.Drawing.Bitmap NestedReference16 {
            get {
                if ((BitmapCacheList.TryGetValue("NestedReference16", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("NestedReference16", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("NestedReference16");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["NestedReference16"] = cache;

                return cache;
            }
        }
        
        public static ImageResource NestedReference16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NestedReference16"); }
        }
        
        /// <summary>
        /// First call with no cache entry and no custom image: GetObject supplies the bitmap, which
        /// is cast, stored under NestedReferenceTube16 and returned.
        /// </summary>
        public static System.Drawing.Bitmap NestedReferenceTube16 {
            get {
                if ((BitmapCacheList.TryGetValue("NestedReferenceTube16", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("NestedReferenceTube16", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("NestedReferenceTube16");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["NestedReferenceTube16"] = cache;

                return cache;
            }
        }
        
        public static ImageResource NestedReferenceTube16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NestedReferenceTube16"); }
        }
        
        /// <summary>
        /// The cache check comes first, so a stored NestedReferenceTube32 entry is returned even
        /// when a custom image is available.
        /// </summary>
        public static System.Drawing.Bitmap NestedReferenceTube32 {
            get {
                if ((BitmapCacheList.TryGetValue("NestedReferenceTube32", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("NestedReferenceTube32", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("NestedReferenceTube32");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["NestedReferenceTube32"] = cache;

                return cache;
            }
        }
        
        public static ImageResource NestedReferenceTube32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NestedReferenceTube32"); }
        }
        
        /// <summary>
        /// Nester16 follows the shared pattern: a cache hit returns, a custom hit returns uncached,
        /// and otherwise the resource is loaded and cached.
        /// </summary>
        public static System.Drawing.Bitmap Nester16 {
            get {
                if ((BitmapCacheList.TryGetValue("Nester16", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("Nester16", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("Nester16");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["Nester16"] = cache;

                return cache;
            }
        }
        
        public static ImageResource Nester16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Nester16"); }
        }
        
        /// <summary>
        /// Callers of Nester32 that need to modify the image should keep in mind that the returned
        /// instance is the one held in BitmapCacheList.
        /// </summary>
        public static System.Drawing.Bitmap Nester32 {
            get {
                if ((BitmapCacheList.TryGetValue("Nester32", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("Nester32", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("Nester32");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["Nester32"] = cache;

                return cache;
            }
        }
        
        public static ImageResource Nester32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Nester32"); }
        }
        
        /// <summary>
        /// NesterTube16 uses the same three-step chain. Its key must also match NesterTube16Rsc,
        /// which follows.
        /// </summary>
        public static System.Drawing.Bitmap NesterTube16 {
            get {
                if ((BitmapCacheList.TryGetValue("NesterTube16", out var cache))) {
                    return cache;
                }
                if ((SkinManagerTool.GetCustom("NesterTube16", out var customBitmap))) {
                    return customBitmap;
                }
                object obj = SkinResourceManager.GetObject("NesterTube16");
                
                cache = ((System.Drawing.Bitmap)(obj));
                BitmapCacheList["NesterTube16"] = cache;

                return cache;
            }
        }
        
        /// <summary>
        /// Builds a new descriptor on each read, with the same assembly file and base name as the
        /// other descriptors and the NesterTube16 key.
        /// </summary>
        public static ImageResource NesterTube16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NesterTube16"); }
        }
    }
}
