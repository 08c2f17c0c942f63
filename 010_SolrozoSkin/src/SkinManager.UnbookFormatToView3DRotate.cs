/*
 * Serves a batch of skin icons as static properties of the partial SkinManager class. Each image
 * has a Bitmap getter, and most also have an ImageResource getter. A Bitmap getter tries three
 * sources in order: the shared BitmapCacheList, then SkinManagerTool.GetCustom, then the embedded
 * resources read through SkinResourceManager. Only an image read from the embedded resources is
 * written back to the cache. The ImageResource getters load nothing; they return the assembly file
 * name, the resource class name and the key, so the same embedded image can be found later by
 * other code. The one piece of state these properties share is the cache, and each entry's key is
 * the same string that names the image in every step.
 */
#region Imports

using System.Drawing;
using Solrozo.Skin.Properties;

#endregion

namespace Solrozo.Skin
{
	public static partial class SkinManager
	{
        /// <summary>
        /// The getter does nothing until it is read, so the image stored under "UnbookFormat16" is
        /// fetched on first access, not ahead of time. The full lookup below runs again on each
        /// read until an embedded image has been cached for this key.
        /// </summary>
        public static Bitmap UnbookFormat16
        {
            get
            {
                // Needs no initial value because TryGetValue must assign its out argument; on a
                // miss it holds the default (null) until GetCustom or the resource read fills it.
                Bitmap bitmap;
                // A hit skips both later steps, so once the embedded image is cached a read costs
                // one dictionary lookup and nothing else.
                if (!BitmapCacheList.TryGetValue("UnbookFormat16", out bitmap))
                {
                    // When GetCustom returns true, its bitmap is returned as is and is not written
                    // to the cache. Because of that, every later read of this key misses the cache
                    // and asks GetCustom again.
                    if (!SkinManagerTool.GetCustom("UnbookFormat16", out bitmap))
                    {
                        // The same literal is used for the cache lookup, the custom lookup, the
                        // resource read, the cache write and the descriptor in UnbookFormat16Rsc.
                        // The resource name in the Resources class must match it exactly.
                        object obj = SkinResourceManager.GetObject("UnbookFormat16");
                        // GetObject is typed as object, so this cast is the only type check. A
                        // null result becomes a null Bitmap without error. An object of another
                        // type throws InvalidCastException before the cache write, so nothing is
                        // stored and the next read tries again.
                        bitmap = (Bitmap)obj;
                        // Only this embedded path fills the cache. Writing through the indexer
                        // replaces any value already held under the key instead of failing on a
                        // duplicate.
                        BitmapCacheList["UnbookFormat16"] = bitmap;
                    }
                }
                // After the first embedded load, every read hands out this same cached instance. A
                // caller that disposes or draws on it changes what every other caller receives.
                return bitmap;
            }
        }

        /// <summary>
        /// Builds a descriptor and loads nothing. It looks at neither the cache nor GetCustom, so
        /// it still names the embedded image when GetCustom supplies a different one for the Bitmap
        /// property.
        /// </summary>
        public static ImageResource UnbookFormat16Rsc
        {
            get
            {
                // The arguments are, in order, the assembly file name, the full name of the
                // resource class in the imported Properties namespace, and the resource key, which
                // matches the one UnbookFormat16 uses.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "UnbookFormat16");
            }
        }

        /// <summary>
        /// Trace in a fresh process where GetCustom returns false for "UnbookFormat32": read 1 runs
        /// TryGetValue (miss), GetCustom (false), GetObject, then the cache write; read 2 runs
        /// TryGetValue (hit) and returns the stored bitmap without calling GetCustom.
        /// </summary>
        public static Bitmap UnbookFormat32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("UnbookFormat32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("UnbookFormat32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("UnbookFormat32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["UnbookFormat32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Each read allocates a new ImageResource, so two reads give two separate objects that
        /// carry the same three strings.
        /// </summary>
        public static ImageResource UnbookFormat32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "UnbookFormat32");
            }
        }

        /// <summary>
        /// BitmapCacheList is shared by every SkinManager image property and is keyed only by this
        /// string. Two getters that used the same literal would read and overwrite one shared
        /// entry.
        /// </summary>
        public static Bitmap UncheckAllFilter16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("UncheckAllFilter16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("UncheckAllFilter16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("UncheckAllFilter16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["UncheckAllFilter16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource UncheckAllFilter16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "UncheckAllFilter16");
            }
        }

        /// <summary>
        /// Trace where GetCustom returns true for "UNotchEndCut16": read 1 misses the cache and
        /// returns the custom bitmap; read 2 misses the cache again, because nothing was stored,
        /// and calls GetCustom a second time.
        /// </summary>
        public static Bitmap UNotchEndCut16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("UNotchEndCut16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("UNotchEndCut16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("UNotchEndCut16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["UNotchEndCut16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource UNotchEndCut16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "UNotchEndCut16");
            }
        }

        /// <summary>
        /// The 16 and 32 forms are separate keys with separate cache entries. Loading one neither
        /// loads nor caches the other, so a cold cache needs one resource read for each.
        /// </summary>
        public static Bitmap UNotchEndCut32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("UNotchEndCut32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("UNotchEndCut32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("UNotchEndCut32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["UNotchEndCut32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource UNotchEndCut32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "UNotchEndCut32");
            }
        }

        /// <summary>
        /// The key "Up16" appears four times in this getter and once more in Up16Rsc. If the cache
        /// write were spelled differently from the lookup, every read would miss and read the
        /// resource again.
        /// </summary>
        public static Bitmap Up16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("Up16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("Up16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("Up16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["Up16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// This getter does not check that "Up16" exists among the resources. A misspelled key
        /// would still produce a descriptor, and the mismatch would show only when something loads
        /// from it.
        /// </summary>
        public static ImageResource Up16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Up16");
            }
        }

        /// <summary>
        /// Has no size suffix, yet it is resolved through the same three steps; the bare string is
        /// what the cache, GetCustom and the resource read all receive.
        /// </summary>
        public static Bitmap UpdateMachinableFold
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("UpdateMachinableFold", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("UpdateMachinableFold", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("UpdateMachinableFold");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["UpdateMachinableFold"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource UpdateMachinableFoldRsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "UpdateMachinableFold");
            }
        }

        /// <summary>
        /// Does not share an entry with the unsuffixed UpdateMachinableFold. The key strings
        /// differ, so each of the two is loaded and cached on its own.
        /// </summary>
        public static Bitmap UpdateMachinableFold16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("UpdateMachinableFold16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("UpdateMachinableFold16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("UpdateMachinableFold16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["UpdateMachinableFold16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource UpdateMachinableFold16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "UpdateMachinableFold16");
            }
        }

        /// <summary>
        /// Nothing in these getters removes a cache entry. Once the embedded image for this key is
        /// cached, it is returned from then on, even if GetCustom would later return true, so a
        /// custom image only takes effect if it is available before the first read.
        /// </summary>
        public static Bitmap UpdateMachinableFold32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("UpdateMachinableFold32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("UpdateMachinableFold32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("UpdateMachinableFold32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["UpdateMachinableFold32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource UpdateMachinableFold32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "UpdateMachinableFold32");
            }
        }

        /// <summary>
        /// If GetObject returns null for this key, the cast gives null, null is written to the
        /// cache and returned. With dictionary semantics, later lookups then find the key and
        /// return null without trying GetCustom or the resources again.
        /// </summary>
        public static Bitmap UpdateMachinableFoldFromExternalSoftWare16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("UpdateMachinableFoldFromExternalSoftWare16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("UpdateMachinableFoldFromExternalSoftWare16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("UpdateMachinableFoldFromExternalSoftWare16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["UpdateMachinableFoldFromExternalSoftWare16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource UpdateMachinableFoldFromExternalSoftWare16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "UpdateMachinableFoldFromExternalSoftWare16");
            }
        }

        /// <summary>
        /// SkinResourceManager is used only on the embedded path. A read served from the cache or
        /// from GetCustom never touches it.
        /// </summary>
        public static Bitmap UpdateMachinableFoldFromExternalSoftWare32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("UpdateMachinableFoldFromExternalSoftWare32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("UpdateMachinableFoldFromExternalSoftWare32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("UpdateMachinableFoldFromExternalSoftWare32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["UpdateMachinableFoldFromExternalSoftWare32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource UpdateMachinableFoldFromExternalSoftWare32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "UpdateMachinableFoldFromExternalSoftWare32");
            }
        }

        /// <summary>
        /// The bitmap that GetCustom writes to its out argument is used only when the call returns
        /// true. On false, the resource read overwrites the variable, so any value GetCustom left
        /// there is dropped.
        /// </summary>
        public static Bitmap UpdateMachinableFoldProterty16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("UpdateMachinableFoldProterty16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("UpdateMachinableFoldProterty16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("UpdateMachinableFoldProterty16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["UpdateMachinableFoldProterty16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource UpdateMachinableFoldProterty16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "UpdateMachinableFoldProterty16");
            }
        }

        /// <summary>
        /// The 16 and 32 suffixes belong only to the key. The getter does no scaling, so the
        /// returned bitmap has whatever size the image stored under this name has.
        /// </summary>
        public static Bitmap UpdateMachinableFoldProterty32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("UpdateMachinableFoldProterty32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("UpdateMachinableFoldProterty32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("UpdateMachinableFoldProterty32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["UpdateMachinableFoldProterty32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource UpdateMachinableFoldProterty32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "UpdateMachinableFoldProterty32");
            }
        }

        /// <summary>
        /// Exceptions thrown by GetCustom or GetObject reach the caller unchanged. Because the
        /// cache write comes after both calls, a failed read leaves no entry behind.
        /// </summary>
        public static Bitmap UpdateModel16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("UpdateModel16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("UpdateModel16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("UpdateModel16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["UpdateModel16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource UpdateModel16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "UpdateModel16");
            }
        }

        /// <summary>
        /// Trace where GetCustom returns true for "UpdateModel32": this property returns the custom
        /// bitmap, while UpdateModel32Rsc still describes the embedded resource, so the two can
        /// show different images.
        /// </summary>
        public static Bitmap UpdateModel32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("UpdateModel32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("UpdateModel32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("UpdateModel32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["UpdateModel32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource UpdateModel32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "UpdateModel32");
            }
        }

        /// <summary>
        /// A property read runs the whole getter each time. A loop that reads it pays one
        /// dictionary lookup per pass once cached, or one GetCustom call per pass while a custom
        /// image is supplied.
        /// </summary>
        public static Bitmap UpdateName16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("UpdateName16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("UpdateName16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("UpdateName16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["UpdateName16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource UpdateName16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "UpdateName16");
            }
        }

        /// <summary>
        /// Being static, the property serves every caller in the process from the same cache entry,
        /// so after the first embedded load all readers share one bitmap object.
        /// </summary>
        public static Bitmap UpdateName32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("UpdateName32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("UpdateName32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("UpdateName32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["UpdateName32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource UpdateName32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "UpdateName32");
            }
        }

        public static Bitmap UpdateQuoteMachine16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("UpdateQuoteMachine16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("UpdateQuoteMachine16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("UpdateQuoteMachine16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["UpdateQuoteMachine16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource UpdateQuoteMachine16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "UpdateQuoteMachine16");
            }
        }

        public static Bitmap UpdateQuoteMachine32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("UpdateQuoteMachine32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("UpdateQuoteMachine32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("UpdateQuoteMachine32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["UpdateQuoteMachine32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }


        public static ImageResource UpdateQuoteMachine32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "UpdateQuoteMachine32");
            }
        }

        /// <summary>
        /// GetCustom receives only the key, with no size or skin argument. Any choice between skins
        /// has to come from state that GetCustom holds itself.
        /// </summary>
        public static Bitmap Users16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("Users16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("Users16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("Users16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["Users16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }


        public static ImageResource Users16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Users16");
            }
        }

        public static Bitmap Users32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("Users32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("Users32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("Users32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["Users32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource Users32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Users32");
            }
        }

        public static Bitmap UserSectionEditor16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("UserSectionEditor16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("UserSectionEditor16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("UserSectionEditor16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["UserSectionEditor16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource UserSectionEditor16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "UserSectionEditor16");
            }
        }

        /// <summary>
        /// A false result from GetCustom is the normal outcome for a key with no custom image, not
        /// an error; it simply passes control to the embedded resource.
        /// </summary>
        public static Bitmap UserSectionEditor32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("UserSectionEditor32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("UserSectionEditor32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("UserSectionEditor32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["UserSectionEditor32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource UserSectionEditor32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "UserSectionEditor32");
            }
        }

        public static Bitmap UserSupplyEditor16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("UserSupplyEditor16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("UserSupplyEditor16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("UserSupplyEditor16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["UserSupplyEditor16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource UserSupplyEditor16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "UserSupplyEditor16");
            }
        }

        public static Bitmap UserSupplyEditor32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("UserSupplyEditor32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("UserSupplyEditor32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("UserSupplyEditor32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["UserSupplyEditor32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource UserSupplyEditor32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "UserSupplyEditor32");
            }
        }

        public static Bitmap VaccumModel16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("VaccumModel16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("VaccumModel16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("VaccumModel16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["VaccumModel16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource VaccumModel16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "VaccumModel16");
            }
        }

        public static Bitmap VaccumModel32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("VaccumModel32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("VaccumModel32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("VaccumModel32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["VaccumModel32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource VaccumModel32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "VaccumModel32");
            }
        }

        /// <summary>
        /// Valid16 and ValidData16 share a prefix but are compared as whole strings, so reading one
        /// never fills or finds the other's cache entry.
        /// </summary>
        public static Bitmap Valid16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("Valid16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("Valid16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("Valid16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["Valid16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource Valid16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Valid16");
            }
        }

        public static Bitmap Valid32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("Valid32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("Valid32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("Valid32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["Valid32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource Valid32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Valid32");
            }
        }

        public static Bitmap ValidData16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ValidData16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ValidData16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ValidData16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["ValidData16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource ValidData16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ValidData16");
            }
        }

        public static Bitmap VFold16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("VFold16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("VFold16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("VFold16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["VFold16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource VFold16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "VFold16");
            }
        }

        public static Bitmap VFold32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("VFold32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("VFold32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("VFold32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["VFold32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource VFold32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "VFold32");
            }
        }

        /// <summary>
        /// Trace in a fresh process where GetCustom returns true for "View16" and false for
        /// "View32": reading View16 twice calls GetCustom twice and never writes the cache; reading
        /// View32 twice calls GetObject once, and the second read is served from the cache.
        /// </summary>
        public static Bitmap View16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("View16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("View16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("View16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["View16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource View16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "View16");
            }
        }

        public static Bitmap View32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("View32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("View32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("View32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["View32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource View32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "View32");
            }
        }

        /// <summary>
        /// When GetCustom supplies the image, this getter returns that object as it is, without
        /// copying or checking its size.
        /// </summary>
        public static Bitmap View3DBest16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("View3DBest16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("View3DBest16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("View3DBest16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["View3DBest16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource View3DBest16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "View3DBest16");
            }
        }

        public static Bitmap View3DBest32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("View3DBest32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("View3DBest32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("View3DBest32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["View3DBest32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource View3DBest32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "View3DBest32");
            }
        }

        /// <summary>
        /// The key is spelled "View3dFull16" with a lowercase d in every step and in
        /// View3dFull16Rsc. That exact spelling is what the resource read is given.
        /// </summary>
        public static Bitmap View3dFull16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("View3dFull16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("View3dFull16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("View3dFull16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["View3dFull16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource View3dFull16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "View3dFull16");
            }
        }

        public static Bitmap View3dFull32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("View3dFull32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("View3dFull32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("View3dFull32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["View3dFull32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource View3dFull32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "View3dFull32");
            }
        }

        /// <summary>
        /// Casting from object is a reference conversion, so the bitmap that is cached and returned
        /// is the object GetObject produced, not a new bitmap.
        /// </summary>
        public static Bitmap View3DMixte16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("View3DMixte16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("View3DMixte16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("View3DMixte16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["View3DMixte16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource View3DMixte16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "View3DMixte16");
            }
        }

        public static Bitmap View3DMixte32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("View3DMixte32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("View3DMixte32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("View3DMixte32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["View3DMixte32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource View3DMixte32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "View3DMixte32");
            }
        }

        /// <summary>
        /// Follows the same order: the cache first, GetCustom only on a cache miss, and the
        /// resource read only when both fail. Each later step runs only when the one before it
        /// fails.
        /// </summary>
        public static Bitmap View3dOnlySelectedObject16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("View3dOnlySelectedObject16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("View3dOnlySelectedObject16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("View3dOnlySelectedObject16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["View3dOnlySelectedObject16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource View3dOnlySelectedObject16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "View3dOnlySelectedObject16");
            }
        }

        public static Bitmap View3dOnlySelectedObject32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("View3dOnlySelectedObject32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("View3dOnlySelectedObject32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("View3dOnlySelectedObject32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["View3dOnlySelectedObject32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource View3dOnlySelectedObject32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "View3dOnlySelectedObject32");
            }
        }

        public static Bitmap View3DPick16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("View3DPick16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("View3DPick16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("View3DPick16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["View3DPick16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource View3DPick16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "View3DPick16");
            }
        }

        public static Bitmap View3DPick32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("View3DPick32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("View3DPick32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("View3DPick32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["View3DPick32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource View3DPick32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "View3DPick32");
            }
        }

        /// <summary>
        /// A caller must allow for null from this getter: the embedded path passes on whatever
        /// GetObject returns for "View3DRotate16" once it has been cast.
        /// </summary>
        public static Bitmap View3DRotate16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("View3DRotate16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("View3DRotate16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("View3DRotate16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["View3DRotate16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// The descriptor's third string must stay identical to the key used by View3DRotate16.
        /// Otherwise code that loads through the descriptor gets a different image, or none, from
        /// the one the Bitmap property returns.
        /// </summary>
        public static ImageResource View3DRotate16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "View3DRotate16");
            }
        }

        /// <summary>
        /// Resolved separately from View3DRotate16. On a cold cache with no custom images, showing
        /// both rotate icons costs two resource reads, and both are then served from the cache.
        /// </summary>
        public static Bitmap View3DRotate32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("View3DRotate32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("View3DRotate32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("View3DRotate32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["View3DRotate32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
    }
}
