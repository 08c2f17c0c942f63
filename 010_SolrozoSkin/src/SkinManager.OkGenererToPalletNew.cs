/*
 * Serves a set of skin images, each key in two forms: a System.Drawing.Bitmap getter that returns
 * the image itself, and an ImageResource getter that only describes where the image lives. A
 * bitmap getter looks in three places in a fixed order: first the shared BitmapCacheList, then
 * SkinManagerTool.GetCustom, then SkinResourceManager.GetObject. Only a bitmap that comes from the
 * third source is written back to the cache. The descriptor getters never touch the cache; they
 * build a new ImageResource on each read from an assembly file name, a resource base name and the
 * key. Within each getter the same key literal ties the cache entry, the custom lookup, the
 * embedded resource and the descriptor together.
 */
namespace Solrozo.Skin
{
	/// <summary>
	/// Classe de gestion des sprites.
	/// </summary>
	public static partial class SkinManager
	{
		/// <summary>
        /// Gets the OkGenerer16 resource.
		/// </summary>
        public static ImageResource OkGenerer16Rsc
        {
			// Builds a fresh descriptor on every read from the assembly file name, the resource
			// base name and the key "OkGenerer16". No bitmap is loaded here, so two reads give two
			// separate objects.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "OkGenerer16"); }
		}

		/// <summary>
        /// Gets the OkGenerer32 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap OkGenerer32
        {
			// Resolves "OkGenerer32" from three sources in order and returns the first hit. Only a
			// bitmap from the third source is remembered in BitmapCacheList.
			get
            {
                // A hit in the shared cache ends the lookup here, so neither SkinManagerTool nor
                // the embedded resources are asked again. The out variable declared here is reused
                // as the target of the next call.
                if (!BitmapCacheList.TryGetValue("OkGenerer32", out var cachedBitmap)) {
                    // When GetCustom returns true, its out value replaces cachedBitmap and is
                    // returned as is, without being written to the cache. Every later read
                    // therefore repeats this call.
                    if (!SkinManagerTool.GetCustom("OkGenerer32", out cachedBitmap)) {
                        // GetObject yields an untyped object, hence the separate variable and the
                        // cast on the next line.
                        object match = SkinResourceManager.GetObject("OkGenerer32");
                        // An object that isn't a Bitmap makes this cast throw before anything is
                        // stored, so the next read starts over from the cache check. A null passes
                        // the cast unchanged.
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        // Only a bitmap from the embedded resources reaches the cache. After this
                        // store, a custom image offered later for "OkGenerer32" is never seen,
                        // because the cache check above answers first.
                        BitmapCacheList["OkGenerer32"] = cachedBitmap;
                    }
                }
                // Once cached, the same instance goes to every caller, so disposing of it or
                // drawing on it changes what all other users receive.
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the OkGenerer32 resource.
		/// </summary>
        public static ImageResource OkGenerer32Rsc
        {
			// Uses the same assembly file name and resource base name as every descriptor in this
			// class; only the key differs. It must stay equal to the key in the OkGenerer32 bitmap
			// getter so both point at one image.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "OkGenerer32"); }
		}

		/// <summary>
        /// Gets the OnTask16 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap OnTask16
        {
			// Example, with no custom image: the first read misses the cache, GetCustom returns
			// false, then GetObject("OnTask16"), the cast, the store and the return follow. A
			// second read stops at the cache check with no other call.
			get
            {
                // All four literals in this getter have to be the same text. If the store below
                // used another spelling, every read would miss here and reload from the resources.
                if (!BitmapCacheList.TryGetValue("OnTask16", out var cachedBitmap)) {
                    if (!SkinManagerTool.GetCustom("OnTask16", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("OnTask16");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        // The entry is written under the same key that the check above looks up,
                        // which is what lets the next read of OnTask16 skip both GetCustom and
                        // GetObject.
                        BitmapCacheList["OnTask16"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the OnTask16 resource.
		/// </summary>
        public static ImageResource OnTask16Rsc
        {
			// Reading this descriptor neither fills the cache for "OnTask16" nor reflects a custom
			// bitmap that GetCustom might return for that key.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "OnTask16"); }
		}

		/// <summary>
        /// Gets the Open16 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap Open16
        {
			// Example, with a custom image: the first read misses the cache, GetCustom returns
			// true and its bitmap is returned. A second read goes through the same two steps,
			// since nothing was cached.
			get
            {
                if (!BitmapCacheList.TryGetValue("Open16", out var cachedBitmap)) {
                    if (!SkinManagerTool.GetCustom("Open16", out cachedBitmap)) {
                        // Reached only when neither the cache nor GetCustom supplied "Open16", so
                        // this is the single place where the embedded copy is loaded.
                        object match = SkinResourceManager.GetObject("Open16");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        BitmapCacheList["Open16"] = cachedBitmap;
                    }
                }
                // Either the cached bitmap, the custom one or the freshly loaded one leaves
                // through this one return; which of them comes back depends only on the two checks
                // above.
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the Open16 resource.
		/// </summary>
        public static ImageResource Open16Rsc
        {
			// Describes "Open16" by name only; whoever consumes the descriptor does its own
			// loading, outside BitmapCacheList.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Open16"); }
		}

		/// <summary>
        /// Gets the Open32 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap Open32
        {
			// "Open32" is a separate key from "Open16", so each size has its own cache entry, and
			// loading one leaves the other unloaded.
			get
            {
                if (!BitmapCacheList.TryGetValue("Open32", out var cachedBitmap)) {
                    // GetCustom is consulted before the embedded resources, so a custom image for
                    // "Open32" takes precedence as long as the cache has no entry for that key.
                    if (!SkinManagerTool.GetCustom("Open32", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("Open32");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        // The first successful embedded load fixes what later reads of Open32
                        // return, whatever GetCustom would answer afterwards.
                        BitmapCacheList["Open32"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the Open32 resource.
		/// </summary>
        public static ImageResource Open32Rsc
        {
			// The key here must match the literal in the Open32 getter; the two strings are not
			// linked in code, so a change to one has to be mirrored in the other.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Open32"); }
		}

		/// <summary>
        /// Gets the Operation16 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap Operation16
        {
			// Follows the same cache, custom, embedded order as the other bitmap getters, keyed on
			// "Operation16".
			get
            {
                // The lookup uses the whole key, so "Operation16" never matches entries such as
                // "OperationEditor16" that share its beginning.
                if (!BitmapCacheList.TryGetValue("Operation16", out var cachedBitmap)) {
                    if (!SkinManagerTool.GetCustom("Operation16", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("Operation16");
                        // The cast is checked at run time; a resource under this key that holds
                        // another object type throws InvalidCastException here.
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        BitmapCacheList["Operation16"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the Operation16 resource.
		/// </summary>
        public static ImageResource Operation16Rsc
        {
			// Constructed anew on each read with three fixed strings; nothing here depends on
			// earlier calls or on BitmapCacheList.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Operation16"); }
		}

		/// <summary>
        /// Gets the Operation32 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap Operation32
        {
			// Keyed on "Operation32". The first read pays for the resource load; every read after
			// a successful load costs one cache lookup.
			get
            {
                if (!BitmapCacheList.TryGetValue("Operation32", out var cachedBitmap)) {
                    // A true result hands back the custom image but leaves the cache empty for
                    // "Operation32", so the next read calls GetCustom again.
                    if (!SkinManagerTool.GetCustom("Operation32", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("Operation32");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        BitmapCacheList["Operation32"] = cachedBitmap;
                    }
                }
                // The returned reference is shared; callers keep it for display and don't take
                // ownership of it.
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the Operation32 resource.
		/// </summary>
        public static ImageResource Operation32Rsc
        {
			// This descriptor and Operation32 name the same resource key, so both describe one
			// image without sharing any state.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Operation32"); }
		}

		/// <summary>
        /// Gets the OperationEditor16 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap OperationEditor16
        {
			// Resolves "OperationEditor16". The result may come from the cache, from GetCustom or
			// from the embedded resources, in that order of priority.
			get
            {
                if (!BitmapCacheList.TryGetValue("OperationEditor16", out var cachedBitmap)) {
                    if (!SkinManagerTool.GetCustom("OperationEditor16", out cachedBitmap)) {
                        // Reaching this line means the cache had no entry and GetCustom returned
                        // false for "OperationEditor16".
                        object match = SkinResourceManager.GetObject("OperationEditor16");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        // Storing here means both the custom and the resource lookups are skipped
                        // on every later read of this property.
                        BitmapCacheList["OperationEditor16"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the OperationEditor16 resource.
		/// </summary>
        public static ImageResource OperationEditor16Rsc
        {
			// No lookup or validation happens when the descriptor is built; a key with no matching
			// resource only shows when something loads from it.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "OperationEditor16"); }
		}

		/// <summary>
        /// Gets the OperationEditor32 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap OperationEditor32
        {
			// Keyed on "OperationEditor32", a distinct entry from the 16 variant above.
			get
            {
                if (!BitmapCacheList.TryGetValue("OperationEditor32", out var cachedBitmap)) {
                    // The out argument overwrites whatever TryGetValue left in cachedBitmap, so
                    // the value returned on this path always comes from GetCustom or GetObject.
                    if (!SkinManagerTool.GetCustom("OperationEditor32", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("OperationEditor32");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        BitmapCacheList["OperationEditor32"] = cachedBitmap;
                    }
                }
                // Returns the shared bitmap for "OperationEditor32"; a second caller gets the same
                // reference once the embedded copy is cached.
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the OperationEditor32 resource.
		/// </summary>
        public static ImageResource OperationEditor32Rsc
        {
			// Shares the assembly file name and resource base name literals with every other
			// descriptor here; only "OperationEditor32" varies.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "OperationEditor32"); }
		}

		/// <summary>
        /// Gets the OperationToQuoteItem16 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap OperationToQuoteItem16
        {
			// Keyed on "OperationToQuoteItem16"; the cache lookup is the only work done on a read
			// once this key is stored.
			get
            {
                if (!BitmapCacheList.TryGetValue("OperationToQuoteItem16", out var cachedBitmap)) {
                    // A custom bitmap found here bypasses the cache entirely, so this getter can
                    // return a different object on each read if GetCustom does.
                    if (!SkinManagerTool.GetCustom("OperationToQuoteItem16", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("OperationToQuoteItem16");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        // Only after this line does a read of OperationToQuoteItem16 become a
                        // single dictionary-style lookup.
                        BitmapCacheList["OperationToQuoteItem16"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the OperationToQuoteItem16 resource.
		/// </summary>
        public static ImageResource OperationToQuoteItem16Rsc
        {
			// Reading this descriptor has no side effect on the bitmap cache or on the custom
			// lookup.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "OperationToQuoteItem16"); }
		}

		/// <summary>
        /// Gets the OperationToQuoteItem32 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap OperationToQuoteItem32
        {
			// Keyed on "OperationToQuoteItem32"; the same three-step resolution as its 16
			// counterpart, with an independent cache entry.
			get
            {
                if (!BitmapCacheList.TryGetValue("OperationToQuoteItem32", out var cachedBitmap)) {
                    if (!SkinManagerTool.GetCustom("OperationToQuoteItem32", out cachedBitmap)) {
                        // GetObject is asked only on a double miss, so a stored entry or a custom
                        // image for this key keeps the embedded resource from being read at all.
                        object match = SkinResourceManager.GetObject("OperationToQuoteItem32");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        // Once this entry exists, a custom image for "OperationToQuoteItem32" is
                        // no longer consulted; the cached embedded copy wins from then on.
                        BitmapCacheList["OperationToQuoteItem32"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the OperationToQuoteItem32 resource.
		/// </summary>
        public static ImageResource OperationToQuoteItem32Rsc
        {
			// Must use the same key text as the OperationToQuoteItem32 getter for both to describe
			// one image.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "OperationToQuoteItem32"); }
		}

		/// <summary>
        /// Gets the Option16 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap Option16
        {
			// Keyed on "Option16". The steps inside the inner if run at most once per key while
			// the store succeeds, plus once more after any failed cast.
			get
            {
                if (!BitmapCacheList.TryGetValue("Option16", out var cachedBitmap)) {
                    if (!SkinManagerTool.GetCustom("Option16", out cachedBitmap)) {
                        // The intermediate object exists because GetObject's result must be cast
                        // before it can be stored as a Bitmap.
                        object match = SkinResourceManager.GetObject("Option16");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        BitmapCacheList["Option16"] = cachedBitmap;
                    }
                }
                // On a cache hit, this return is reached directly from the first check, skipping
                // both inner steps.
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the Option16 resource.
		/// </summary>
        public static ImageResource Option16Rsc
        {
			// Describes "Option16" without loading it; compare with Option16, which loads and
			// caches.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Option16"); }
		}

		/// <summary>
        /// Gets the Option32 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap Option32
        {
			// Keyed on "Option32". Example: after one read that loads from the resources, a
			// hundred more reads make a hundred cache lookups and no resource loads.
			get
            {
                if (!BitmapCacheList.TryGetValue("Option32", out var cachedBitmap)) {
                    if (!SkinManagerTool.GetCustom("Option32", out cachedBitmap)) {
                        // This is the only call in the getter that reads the embedded resources,
                        // and it runs only when the two earlier lookups came up empty.
                        object match = SkinResourceManager.GetObject("Option32");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        BitmapCacheList["Option32"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the Option32 resource.
		/// </summary>
        public static ImageResource Option32Rsc
        {
			// Built anew on each read; holding on to one descriptor and making a new one give
			// equivalent strings in separate objects.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Option32"); }
		}

		/// <summary>
        /// Gets the OptionPage (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap OptionPage
        {
			// Keyed on "OptionPage", which carries no size suffix, so this key stands alone rather
			// than in a 16/32 pair.
			get
            {
                if (!BitmapCacheList.TryGetValue("OptionPage", out var cachedBitmap)) {
                    // A custom bitmap for "OptionPage" is returned uncached, and so is looked up
                    // again on every read.
                    if (!SkinManagerTool.GetCustom("OptionPage", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("OptionPage");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        // Caches the embedded "OptionPage" under the exact name used by the check
                        // above.
                        BitmapCacheList["OptionPage"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the OptionPage resource.
		/// </summary>
        public static ImageResource OptionPageRsc
        {
			// Describes "OptionPage"; the key text must match the getter above letter for letter.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "OptionPage"); }
		}

		/// <summary>
        /// Gets the Organization32 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap Organization32
        {
			// Keyed on "Organization32", singular; it shares no cache entry with the plural
			// "Organizations" keys below.
			get
            {
                if (!BitmapCacheList.TryGetValue("Organization32", out var cachedBitmap)) {
                    if (!SkinManagerTool.GetCustom("Organization32", out cachedBitmap)) {
                        // Loads the embedded "Organization32" only after both the cache and
                        // GetCustom have missed.
                        object match = SkinResourceManager.GetObject("Organization32");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        BitmapCacheList["Organization32"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the Organization32 resource.
		/// </summary>
        public static ImageResource Organization32Rsc
        {
			// Pairs with the Organization32 getter through the identical key literal.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Organization32"); }
		}

		/// <summary>
        /// Gets the Organizations16 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap Organizations16
        {
			// Keyed on "Organizations16", plural; a lookup for it never returns the singular
			// "Organization32" entry.
			get
            {
                if (!BitmapCacheList.TryGetValue("Organizations16", out var cachedBitmap)) {
                    // If GetCustom supplies "Organizations16", the cache stays empty for that key
                    // and this branch repeats on every read.
                    if (!SkinManagerTool.GetCustom("Organizations16", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("Organizations16");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        BitmapCacheList["Organizations16"] = cachedBitmap;
                    }
                }
                // A cached bitmap returned here is the same object for every caller of
                // Organizations16.
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the Organizations16 resource.
		/// </summary>
        public static ImageResource Organizations16Rsc
        {
			// Constructs the descriptor with the key "Organizations16" and doesn't touch the
			// bitmap cache.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Organizations16"); }
		}

		/// <summary>
        /// Gets the Organizations32 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap Organizations32
        {
			// Keyed on "Organizations32", with a cache entry independent of the 16 size.
			get
            {
                if (!BitmapCacheList.TryGetValue("Organizations32", out var cachedBitmap)) {
                    if (!SkinManagerTool.GetCustom("Organizations32", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("Organizations32");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        // Stores the embedded copy, after which GetCustom is no longer asked for
                        // "Organizations32".
                        BitmapCacheList["Organizations32"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the Organizations32 resource.
		/// </summary>
        public static ImageResource Organizations32Rsc
        {
			// Fresh descriptor on each read, identified by the key "Organizations32".
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Organizations32"); }
		}

		/// <summary>
        /// Gets the OtherOperationType16 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap OtherOperationType16
        {
			// Keyed on "OtherOperationType16"; the resolution order is the cache, then GetCustom,
			// then the embedded resources.
			get
            {
                if (!BitmapCacheList.TryGetValue("OtherOperationType16", out var cachedBitmap)) {
                    if (!SkinManagerTool.GetCustom("OtherOperationType16", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("OtherOperationType16");
                        // A cast failure leaves nothing cached for "OtherOperationType16", so the
                        // load and cast run again on the next read.
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        BitmapCacheList["OtherOperationType16"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the OtherOperationType16 resource.
		/// </summary>
        public static ImageResource OtherOperationType16Rsc
        {
			// Describes "OtherOperationType16" only by name; loading happens wherever the
			// descriptor is consumed.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "OtherOperationType16"); }
		}

		/// <summary>
        /// Gets the OtherOperationType32 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap OtherOperationType32
        {
			// Keyed on "OtherOperationType32". The first read after a successful load fixes the
			// instance that every later reader gets.
			get
            {
                if (!BitmapCacheList.TryGetValue("OtherOperationType32", out var cachedBitmap)) {
                    if (!SkinManagerTool.GetCustom("OtherOperationType32", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("OtherOperationType32");
                        // Runs only on a miss in both the cache and the custom lookup for
                        // "OtherOperationType32".
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        BitmapCacheList["OtherOperationType32"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the OtherOperationType32 resource.
		/// </summary>
        public static ImageResource OtherOperationType32Rsc
        {
			// Must carry the same key text as the OtherOperationType32 getter.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "OtherOperationType32"); }
		}

		/// <summary>
        /// Gets the OtherQuoteOpe16 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap OtherQuoteOpe16
        {
			// Keyed on "OtherQuoteOpe16"; the getter returns whichever source answers first.
			get
            {
                if (!BitmapCacheList.TryGetValue("OtherQuoteOpe16", out var cachedBitmap)) {
                    // A custom image takes priority over the embedded one only while the cache has
                    // no "OtherQuoteOpe16" entry.
                    if (!SkinManagerTool.GetCustom("OtherQuoteOpe16", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("OtherQuoteOpe16");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        BitmapCacheList["OtherQuoteOpe16"] = cachedBitmap;
                    }
                }
                // Returns the shared instance; don't dispose of it after use.
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the OtherQuoteOpe16 resource.
		/// </summary>
        public static ImageResource OtherQuoteOpe16Rsc
        {
			// Builds the descriptor for "OtherQuoteOpe16" with the common assembly file name and
			// resource base name.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "OtherQuoteOpe16"); }
		}

		/// <summary>
        /// Gets the OtherQuoteOpe32 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap OtherQuoteOpe32
        {
			// Keyed on "OtherQuoteOpe32", a separate cache entry from the 16 size.
			get
            {
                if (!BitmapCacheList.TryGetValue("OtherQuoteOpe32", out var cachedBitmap)) {
                    if (!SkinManagerTool.GetCustom("OtherQuoteOpe32", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("OtherQuoteOpe32");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        // Writes the embedded bitmap under "OtherQuoteOpe32", so later reads make
                        // one lookup and no other call.
                        BitmapCacheList["OtherQuoteOpe32"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the OtherQuoteOpe32 resource.
		/// </summary>
        public static ImageResource OtherQuoteOpe32Rsc
        {
			// Descriptor for "OtherQuoteOpe32"; no state is shared with the bitmap getter apart
			// from the key text.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "OtherQuoteOpe32"); }
		}

		/// <summary>
        /// Gets the OxyQuoteOpe16 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap OxyQuoteOpe16
        {
			// Keyed on "OxyQuoteOpe16", following the same cache, custom, embedded order.
			get
            {
                if (!BitmapCacheList.TryGetValue("OxyQuoteOpe16", out var cachedBitmap)) {
                    // On true, the custom bitmap is returned and the cache is left as it was, so
                    // the next read calls GetCustom again.
                    if (!SkinManagerTool.GetCustom("OxyQuoteOpe16", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("OxyQuoteOpe16");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        BitmapCacheList["OxyQuoteOpe16"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the OxyQuoteOpe16 resource.
		/// </summary>
        public static ImageResource OxyQuoteOpe16Rsc
        {
			// Descriptor for "OxyQuoteOpe16"; reading it doesn't preload the bitmap.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "OxyQuoteOpe16"); }
		}

		/// <summary>
        /// Gets the OxyQuoteOpe32 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap OxyQuoteOpe32
        {
			// Keyed on "OxyQuoteOpe32". Example: the first read caches the resource, and every
			// following read returns that object after one lookup.
			get
            {
                if (!BitmapCacheList.TryGetValue("OxyQuoteOpe32", out var cachedBitmap)) {
                    if (!SkinManagerTool.GetCustom("OxyQuoteOpe32", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("OxyQuoteOpe32");
                        // A resource under "OxyQuoteOpe32" that isn't a Bitmap throws here and is
                        // not cached.
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        BitmapCacheList["OxyQuoteOpe32"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the OxyQuoteOpe32 resource.
		/// </summary>
        public static ImageResource OxyQuoteOpe32Rsc
        {
			// Must keep the key identical to the OxyQuoteOpe32 getter so both point at one
			// resource.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "OxyQuoteOpe32"); }
		}

		/// <summary>
        /// Gets the PaintQuoteOpe16 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap PaintQuoteOpe16
        {
			// Keyed on "PaintQuoteOpe16"; a hit in BitmapCacheList short-circuits the two slower
			// sources.
			get
            {
                if (!BitmapCacheList.TryGetValue("PaintQuoteOpe16", out var cachedBitmap)) {
                    if (!SkinManagerTool.GetCustom("PaintQuoteOpe16", out cachedBitmap)) {
                        // Reached only after the cache and GetCustom have both missed for
                        // "PaintQuoteOpe16".
                        object match = SkinResourceManager.GetObject("PaintQuoteOpe16");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        BitmapCacheList["PaintQuoteOpe16"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the PaintQuoteOpe16 resource.
		/// </summary>
        public static ImageResource PaintQuoteOpe16Rsc
        {
			// Builds a new "PaintQuoteOpe16" descriptor each time; the bitmap cache is untouched.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "PaintQuoteOpe16"); }
		}

		/// <summary>
        /// Gets the PaintQuoteOpe32 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap PaintQuoteOpe32
        {
			// Keyed on "PaintQuoteOpe32", with its own cache entry apart from the 16 size.
			get
            {
                if (!BitmapCacheList.TryGetValue("PaintQuoteOpe32", out var cachedBitmap)) {
                    if (!SkinManagerTool.GetCustom("PaintQuoteOpe32", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("PaintQuoteOpe32");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        // After this store, a custom image registered for "PaintQuoteOpe32" is
                        // ignored because the cache check answers first.
                        BitmapCacheList["PaintQuoteOpe32"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the PaintQuoteOpe32 resource.
		/// </summary>
        public static ImageResource PaintQuoteOpe32Rsc
        {
			// Descriptor for "PaintQuoteOpe32" using the shared assembly file name and resource
			// base name.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "PaintQuoteOpe32"); }
		}

		/// <summary>
        /// Gets the Pallet16 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap Pallet16
        {
			// Keyed on "Pallet16". The lookup is by whole key, so it never matches longer keys
			// such as "PalletNew16".
			get
            {
                if (!BitmapCacheList.TryGetValue("Pallet16", out var cachedBitmap)) {
                    // A custom "Pallet16" is returned uncached and fetched again on every read.
                    if (!SkinManagerTool.GetCustom("Pallet16", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("Pallet16");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        BitmapCacheList["Pallet16"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the Pallet16 resource.
		/// </summary>
        public static ImageResource Pallet16Rsc
        {
			// Describes "Pallet16" by name; the key must match the getter above.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Pallet16"); }
		}

		/// <summary>
        /// Gets the Pallet32 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap Pallet32
        {
			// Keyed on "Pallet32", a separate entry from "Pallet16".
			get
            {
                if (!BitmapCacheList.TryGetValue("Pallet32", out var cachedBitmap)) {
                    if (!SkinManagerTool.GetCustom("Pallet32", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("Pallet32");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        // Caches the embedded "Pallet32"; later reads skip GetCustom and
                        // GetObject.
                        BitmapCacheList["Pallet32"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the Pallet32 resource.
		/// </summary>
        public static ImageResource Pallet32Rsc
        {
			// New descriptor per read for "Pallet32".
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Pallet32"); }
		}

		/// <summary>
        /// Gets the PalletAlgorithm16 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap PalletAlgorithm16
        {
			// Keyed on "PalletAlgorithm16", resolved by the cache, then GetCustom, then the
			// embedded resources.
			get
            {
                if (!BitmapCacheList.TryGetValue("PalletAlgorithm16", out var cachedBitmap)) {
                    if (!SkinManagerTool.GetCustom("PalletAlgorithm16", out cachedBitmap)) {
                        // Loads the embedded "PalletAlgorithm16" only on a double miss.
                        object match = SkinResourceManager.GetObject("PalletAlgorithm16");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        BitmapCacheList["PalletAlgorithm16"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the PalletAlgorithm16 resource.
		/// </summary>
        public static ImageResource PalletAlgorithm16Rsc
        {
			// Descriptor for "PalletAlgorithm16"; no loading happens here.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "PalletAlgorithm16"); }
		}

		/// <summary>
        /// Gets the PalletAlgorithm32 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap PalletAlgorithm32
        {
			// Keyed on "PalletAlgorithm32", with a cache entry of its own.
			get
            {
                if (!BitmapCacheList.TryGetValue("PalletAlgorithm32", out var cachedBitmap)) {
                    if (!SkinManagerTool.GetCustom("PalletAlgorithm32", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("PalletAlgorithm32");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        // From this store onwards, reads of PalletAlgorithm32 return this same
                        // object.
                        BitmapCacheList["PalletAlgorithm32"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the PalletAlgorithm32 resource.
		/// </summary>
        public static ImageResource PalletAlgorithm32Rsc
        {
			// Key text must stay equal to the PalletAlgorithm32 getter.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "PalletAlgorithm32"); }
		}

		/// <summary>
        /// Gets the PalletConfiguration16 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap PalletConfiguration16
        {
			// Keyed on "PalletConfiguration16"; the first source to answer supplies the result.
			get
            {
                if (!BitmapCacheList.TryGetValue("PalletConfiguration16", out var cachedBitmap)) {
                    // A true result bypasses the cache, so the custom lookup repeats on every read
                    // of this property.
                    if (!SkinManagerTool.GetCustom("PalletConfiguration16", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("PalletConfiguration16");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        BitmapCacheList["PalletConfiguration16"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the PalletConfiguration16 resource.
		/// </summary>
        public static ImageResource PalletConfiguration16Rsc
        {
			// Descriptor for "PalletConfiguration16", built with the shared assembly file name and
			// resource base name.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "PalletConfiguration16"); }
		}

		/// <summary>
        /// Gets the PalletConfiguration32 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap PalletConfiguration32
        {
			// Keyed on "PalletConfiguration32", independent of the 16 size.
			get
            {
                if (!BitmapCacheList.TryGetValue("PalletConfiguration32", out var cachedBitmap)) {
                    if (!SkinManagerTool.GetCustom("PalletConfiguration32", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("PalletConfiguration32");
                        // A non-Bitmap resource throws on this cast and leaves the key uncached.
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        BitmapCacheList["PalletConfiguration32"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the PalletConfiguration32 resource.
		/// </summary>
        public static ImageResource PalletConfiguration32Rsc
        {
			// New descriptor per read for "PalletConfiguration32".
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "PalletConfiguration32"); }
		}

		/// <summary>
        /// Gets the PalletDelete16 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap PalletDelete16
        {
			// Keyed on "PalletDelete16"; distinct from "PalletDeleteLast16" because lookups
			// compare whole keys.
			get
            {
                if (!BitmapCacheList.TryGetValue("PalletDelete16", out var cachedBitmap)) {
                    if (!SkinManagerTool.GetCustom("PalletDelete16", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("PalletDelete16");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        // Caches the embedded "PalletDelete16" under the same key the check reads.
                        BitmapCacheList["PalletDelete16"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the PalletDelete16 resource.
		/// </summary>
        public static ImageResource PalletDelete16Rsc
        {
			// Descriptor for "PalletDelete16"; the key must match the getter above.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "PalletDelete16"); }
		}

		/// <summary>
        /// Gets the PalletDelete32 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap PalletDelete32
        {
			// Keyed on "PalletDelete32", with a separate cache entry from the 16 size.
			get
            {
                if (!BitmapCacheList.TryGetValue("PalletDelete32", out var cachedBitmap)) {
                    if (!SkinManagerTool.GetCustom("PalletDelete32", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("PalletDelete32");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        // After this store, GetCustom is no longer asked for "PalletDelete32".
                        BitmapCacheList["PalletDelete32"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the PalletDelete32 resource.
		/// </summary>
        public static ImageResource PalletDelete32Rsc
        {
			// Fresh "PalletDelete32" descriptor on each read.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "PalletDelete32"); }
		}

		/// <summary>
        /// Gets the PalletDeleteLast16 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap PalletDeleteLast16
        {
			// Keyed on "PalletDeleteLast16", which shares no entry with "PalletDelete16".
			get
            {
                if (!BitmapCacheList.TryGetValue("PalletDeleteLast16", out var cachedBitmap)) {
                    // A custom "PalletDeleteLast16" is returned without caching and looked up
                    // again on the next read.
                    if (!SkinManagerTool.GetCustom("PalletDeleteLast16", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("PalletDeleteLast16");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        BitmapCacheList["PalletDeleteLast16"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the PalletDeleteLast16 resource.
		/// </summary>
        public static ImageResource PalletDeleteLast16Rsc
        {
			// Descriptor for "PalletDeleteLast16", with no effect on the cache.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "PalletDeleteLast16"); }
		}

		/// <summary>
        /// Gets the PalletDeleteLast32 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap PalletDeleteLast32
        {
			// Keyed on "PalletDeleteLast32", following the same three-step order.
			get
            {
                if (!BitmapCacheList.TryGetValue("PalletDeleteLast32", out var cachedBitmap)) {
                    if (!SkinManagerTool.GetCustom("PalletDeleteLast32", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("PalletDeleteLast32");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        // Stores the embedded copy, so later reads return this same instance.
                        BitmapCacheList["PalletDeleteLast32"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the PalletDeleteLast32 resource.
		/// </summary>
        public static ImageResource PalletDeleteLast32Rsc
        {
			// Key text must equal the one in the PalletDeleteLast32 getter.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "PalletDeleteLast32"); }
		}

		/// <summary>
        /// Gets the PalletDropZone16 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap PalletDropZone16
        {
			// Keyed on "PalletDropZone16"; a cache hit skips both GetCustom and GetObject.
			get
            {
                if (!BitmapCacheList.TryGetValue("PalletDropZone16", out var cachedBitmap)) {
                    if (!SkinManagerTool.GetCustom("PalletDropZone16", out cachedBitmap)) {
                        // Reached only when neither the cache nor GetCustom supplied
                        // "PalletDropZone16".
                        object match = SkinResourceManager.GetObject("PalletDropZone16");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        BitmapCacheList["PalletDropZone16"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the PalletDropZone16 resource.
		/// </summary>
        public static ImageResource PalletDropZone16Rsc
        {
			// Descriptor for "PalletDropZone16"; nothing is loaded.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "PalletDropZone16"); }
		}

		/// <summary>
        /// Gets the PalletDropZone32 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap PalletDropZone32
        {
			// Keyed on "PalletDropZone32", separate from the 16 size.
			get
            {
                if (!BitmapCacheList.TryGetValue("PalletDropZone32", out var cachedBitmap)) {
                    if (!SkinManagerTool.GetCustom("PalletDropZone32", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("PalletDropZone32");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        // Once cached, a later custom image for "PalletDropZone32" is not
                        // consulted.
                        BitmapCacheList["PalletDropZone32"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the PalletDropZone32 resource.
		/// </summary>
        public static ImageResource PalletDropZone32Rsc
        {
			// New descriptor per read for "PalletDropZone32".
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "PalletDropZone32"); }
		}

		/// <summary>
        /// Gets the PalletExpand16 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap PalletExpand16
        {
			// Keyed on "PalletExpand16", resolved by the cache, then the custom lookup, then the
			// embedded resources.
			get
            {
                if (!BitmapCacheList.TryGetValue("PalletExpand16", out var cachedBitmap)) {
                    if (!SkinManagerTool.GetCustom("PalletExpand16", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("PalletExpand16");
                        // A failed cast throws and leaves "PalletExpand16" uncached, so the next
                        // read retries the load.
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        BitmapCacheList["PalletExpand16"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the PalletExpand16 resource.
		/// </summary>
        public static ImageResource PalletExpand16Rsc
        {
			// Descriptor for "PalletExpand16"; its key mirrors the getter above.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "PalletExpand16"); }
		}

		/// <summary>
        /// Gets the PalletExpand32 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap PalletExpand32
        {
			// Keyed on "PalletExpand32", with its own cache entry.
			get
            {
                if (!BitmapCacheList.TryGetValue("PalletExpand32", out var cachedBitmap)) {
                    if (!SkinManagerTool.GetCustom("PalletExpand32", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("PalletExpand32");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        // Stores the embedded copy; from then on every reader of PalletExpand32
                        // shares it.
                        BitmapCacheList["PalletExpand32"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the PalletExpand32 resource.
		/// </summary>
        public static ImageResource PalletExpand32Rsc
        {
			// Fresh "PalletExpand32" descriptor; the cache isn't read or written.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "PalletExpand32"); }
		}

		/// <summary>
        /// Gets the Palletizer16 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap Palletizer16
        {
			// Keyed on "Palletizer16"; whole-key matching keeps it apart from the "Pallet16"
			// entry.
			get
            {
                if (!BitmapCacheList.TryGetValue("Palletizer16", out var cachedBitmap)) {
                    // A true result returns the custom "Palletizer16" and skips the cache write.
                    if (!SkinManagerTool.GetCustom("Palletizer16", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("Palletizer16");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        BitmapCacheList["Palletizer16"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the Palletizer16 resource.
		/// </summary>
        public static ImageResource Palletizer16Rsc
        {
			// Descriptor for "Palletizer16" with the common assembly file name and resource base
			// name.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Palletizer16"); }
		}

		/// <summary>
        /// Gets the Palletizer32 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap Palletizer32
        {
			// Keyed on "Palletizer32", independent of "Palletizer16".
			get
            {
                if (!BitmapCacheList.TryGetValue("Palletizer32", out var cachedBitmap)) {
                    if (!SkinManagerTool.GetCustom("Palletizer32", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("Palletizer32");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        // After this store, reads of Palletizer32 make one lookup and no other
                        // call.
                        BitmapCacheList["Palletizer32"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the Palletizer32 resource.
		/// </summary>
        public static ImageResource Palletizer32Rsc
        {
			// New descriptor per read for "Palletizer32".
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Palletizer32"); }
		}

		/// <summary>
        /// Gets the PalletManualMode16 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap PalletManualMode16
        {
			// Keyed on "PalletManualMode16", following the fixed cache, custom, embedded order.
			get
            {
                if (!BitmapCacheList.TryGetValue("PalletManualMode16", out var cachedBitmap)) {
                    if (!SkinManagerTool.GetCustom("PalletManualMode16", out cachedBitmap)) {
                        // Loads the embedded "PalletManualMode16" only after both earlier lookups
                        // miss.
                        object match = SkinResourceManager.GetObject("PalletManualMode16");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        BitmapCacheList["PalletManualMode16"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the PalletManualMode16 resource.
		/// </summary>
        public static ImageResource PalletManualMode16Rsc
        {
			// Descriptor for "PalletManualMode16"; its key matches the getter above.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "PalletManualMode16"); }
		}

		/// <summary>
        /// Gets the PalletManualMode32 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap PalletManualMode32
        {
			// Keyed on "PalletManualMode32", with its own cache entry.
			get
            {
                if (!BitmapCacheList.TryGetValue("PalletManualMode32", out var cachedBitmap)) {
                    if (!SkinManagerTool.GetCustom("PalletManualMode32", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("PalletManualMode32");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        // Once cached, GetCustom is never asked again for "PalletManualMode32"
                        // while the entry remains.
                        BitmapCacheList["PalletManualMode32"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the PalletManualMode32 resource.
		/// </summary>
        public static ImageResource PalletManualMode32Rsc
        {
			// Fresh "PalletManualMode32" descriptor on each read.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "PalletManualMode32"); }
		}

		/// <summary>
        /// Gets the PalletMoveStack16 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap PalletMoveStack16
        {
			// Keyed on "PalletMoveStack16"; a cache hit returns at once.
			get
            {
                if (!BitmapCacheList.TryGetValue("PalletMoveStack16", out var cachedBitmap)) {
                    // A custom "PalletMoveStack16" is handed back uncached, so this call repeats
                    // on every read.
                    if (!SkinManagerTool.GetCustom("PalletMoveStack16", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("PalletMoveStack16");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        BitmapCacheList["PalletMoveStack16"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the PalletMoveStack16 resource.
		/// </summary>
        public static ImageResource PalletMoveStack16Rsc
        {
			// Descriptor for "PalletMoveStack16"; reading it doesn't load or cache the bitmap.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "PalletMoveStack16"); }
		}

		/// <summary>
        /// Gets the PalletMoveStack32 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap PalletMoveStack32
        {
			// Keyed on "PalletMoveStack32", with a cache entry apart from the 16 size.
			get
            {
                if (!BitmapCacheList.TryGetValue("PalletMoveStack32", out var cachedBitmap)) {
                    if (!SkinManagerTool.GetCustom("PalletMoveStack32", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("PalletMoveStack32");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        // Stores the embedded bitmap under "PalletMoveStack32" for every later
                        // reader to share.
                        BitmapCacheList["PalletMoveStack32"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the PalletMoveStack32 resource.
		/// </summary>
        public static ImageResource PalletMoveStack32Rsc
        {
			// Key text must stay equal to the PalletMoveStack32 getter.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "PalletMoveStack32"); }
		}

		/// <summary>
        /// Gets the PalletNew16 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap PalletNew16
        {
			// Keyed on "PalletNew16". Example: the first read with no custom image loads and
			// caches the resource, and the second read returns the same object from the cache.
			get
            {
                if (!BitmapCacheList.TryGetValue("PalletNew16", out var cachedBitmap)) {
                    if (!SkinManagerTool.GetCustom("PalletNew16", out cachedBitmap)) {
                        // Reached only on a miss in both the cache and GetCustom for
                        // "PalletNew16".
                        object match = SkinResourceManager.GetObject("PalletNew16");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        BitmapCacheList["PalletNew16"] = cachedBitmap;
                    }
                }
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the PalletNew16 resource.
		/// </summary>
        public static ImageResource PalletNew16Rsc
        {
			// Descriptor for "PalletNew16", built with the shared assembly file name and resource
			// base name.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "PalletNew16"); }
		}

		/// <summary>
        /// Gets the PalletNew32 (System.Drawing.Bitmap) resource.
		/// </summary>
        public static System.Drawing.Bitmap PalletNew32
        {
			// Keyed on "PalletNew32", with an entry independent of "PalletNew16".
			get
            {
                if (!BitmapCacheList.TryGetValue("PalletNew32", out var cachedBitmap)) {
                    if (!SkinManagerTool.GetCustom("PalletNew32", out cachedBitmap)) {
                        object match = SkinResourceManager.GetObject("PalletNew32");
                        cachedBitmap = (System.Drawing.Bitmap)match;
                        // After this store, a custom "PalletNew32" supplied later is not seen,
                        // because the cache check answers first.
                        BitmapCacheList["PalletNew32"] = cachedBitmap;
                    }
                }
                // Returns the shared instance for "PalletNew32"; callers must not dispose of it.
                return cachedBitmap;
			}
		}

		/// <summary>
        /// Gets the PalletNew32 resource.
		/// </summary>
        public static ImageResource PalletNew32Rsc
        {
			// New descriptor on each read for "PalletNew32". Its key must match the getter above
			// for both to name the same image.
			get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "PalletNew32"); }
		}
	}
}
