/*
 * Hands out named toolbar bitmaps through static getters, and every getter runs the same
 * three-step lookup. It checks the shared BitmapCacheList first, then asks
 * SkinManagerTool.GetCustom for an override, and only then loads the built-in image from
 * SkinResourceManager. Only that built-in image is written back to the cache. Because the cache is
 * read before the override, a built-in bitmap that has been cached keeps being returned for its
 * key ahead of any custom image. Override results are never stored, so GetCustom runs on every
 * access for a key that has no cache entry. Each ImageResource property builds a new identifier on
 * each read from the assembly file name, the resource class name and the same key string its
 * getter uses.
 */
using System.Drawing;

namespace Solrozo.Skin
{
	/// <summary>
	/// Manage the skin of the application
	/// </summary>
	public static partial class SkinManager
	{
		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The About16.</value>
		public static Bitmap About16
		{
			// No lock is taken here. Two callers that both miss the cache each run GetCustom and
			// the resource load before either one stores a result, so any coordination depends on
			// BitmapCacheList itself.
			get
			{
				// No initial value is needed. TryGetValue always assigns its out argument, and on
				// a miss GetCustom's out argument assigns it again, so the variable is definitely
				// assigned on every path before it is read.
				Bitmap image;
				// The && short-circuits. On a cache hit the left operand is false and GetCustom is
				// never called. On a miss GetCustom runs, and the block executes only when it also
				// returns false. Trace of a first call with no "About16" entry and no override:
				// both operands are true, so the built-in load below runs.
				if (!BitmapCacheList.TryGetValue("About16", out image) && !SkinManagerTool.GetCustom("About16", out image))
				{
					// The cast throws InvalidCastException if the stored object is not a Bitmap. A
					// null result passes through the cast as null.
					image = (Bitmap)SkinResourceManager.GetObject("About16");
					// Only the built-in image reaches this store. A custom image from GetCustom
					// skips the whole block and is never cached.
					BitmapCacheList["About16"] = image;
				}
				// The returned object is the one held in the cache, so every caller shares a
				// single Bitmap. Disposing it in one place would leave the cached entry unusable
				// for every later caller of About16.
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for About16
		/// </summary>
		public static ImageResource About16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "About16");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The About32.</value>
		public static Bitmap About32
		{
			// This getter is separate from About16. The 32 variant uses its own key, so each size
			// is cached, overridden and loaded independently, and reading About16 never creates an
			// "About32" entry.
			get
			{
				Bitmap image;
				// The key literal appears three times in this getter, and all three must be
				// identical. If the lookup key and the store key differed, every call would miss
				// the cache and load the resource again.
				if (!BitmapCacheList.TryGetValue("About32", out image) && !SkinManagerTool.GetCustom("About32", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("About32");
					BitmapCacheList["About32"] = image;
				}
				// On a second read after a built-in load, TryGetValue finds "About32", and the
				// cached bitmap returns at once without touching GetCustom or the resource
				// manager.
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for About32
		/// </summary>
		public static ImageResource About32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "About32");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The Zalvarix16.</value>
		public static Bitmap Zalvarix16
		{
			get
			{
				Bitmap image;
				// Trace with an override present and no cache entry: TryGetValue fails, GetCustom
				// sets image and returns true, the condition becomes false, and the custom bitmap
				// goes straight to the return without being stored.
				if (!BitmapCacheList.TryGetValue("Zalvarix16", out image) && !SkinManagerTool.GetCustom("Zalvarix16", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("Zalvarix16");
					BitmapCacheList["Zalvarix16"] = image;
				}
				// The override was not cached, so the next read of this property misses the cache
				// again and calls GetCustom again, taking whatever it reports at that moment.
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for Zalvarix16
		/// </summary>
		public static ImageResource Zalvarix16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Zalvarix16");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The Zalvarix32.</value>
		public static Bitmap Zalvarix32
		{
			get
			{
				Bitmap image;
				// Out parameters are always assigned, so GetCustom writes to image even when it
				// returns false. That value is discarded, because the resource load in the block
				// overwrites image before it is used.
				if (!BitmapCacheList.TryGetValue("Zalvarix32", out image) && !SkinManagerTool.GetCustom("Zalvarix32", out image))
				{
					// The built-in load happens once per key for as long as the cache entry
					// survives. After that, reads of this size are served from BitmapCacheList.
					image = (Bitmap)SkinResourceManager.GetObject("Zalvarix32");
					BitmapCacheList["Zalvarix32"] = image;
				}
				// When an override exists, the 16 and 32 variants may come from different sources.
				// One size can be custom while the other is the cached built-in image, because
				// each key is resolved on its own.
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for Zalvarix32
		/// </summary>
		public static ImageResource Zalvarix32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Zalvarix32");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The ZalvarixSectionImport16.</value>
		public static Bitmap ZalvarixSectionImport16
		{
			get
			{
				Bitmap image;
				// Long keys work exactly like short ones. The key is always the property name
				// verbatim, and the matching Rsc identifier property carries the same string, so
				// renaming one without the other breaks their correspondence.
				if (!BitmapCacheList.TryGetValue("ZalvarixSectionImport16", out image) && !SkinManagerTool.GetCustom("ZalvarixSectionImport16", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("ZalvarixSectionImport16");
					// The store runs only after the cast succeeds. A cast failure therefore leaves
					// no entry behind, and a later read tries the same load again and fails the
					// same way.
					BitmapCacheList["ZalvarixSectionImport16"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for ZalvarixSectionImport16
		/// </summary>
		public static ImageResource ZalvarixSectionImport16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ZalvarixSectionImport16");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The ZalvarixSectionImport32.</value>
		public static Bitmap ZalvarixSectionImport32
		{
			get
			{
				Bitmap image;
				// A cache hit here returns without asking for an override, so an override supplied
				// after this key was cached as a built-in image is not seen by this getter.
				if (!BitmapCacheList.TryGetValue("ZalvarixSectionImport32", out image) && !SkinManagerTool.GetCustom("ZalvarixSectionImport32", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("ZalvarixSectionImport32");
					// If GetObject throws, the exception leaves the getter before this store.
					// Nothing is cached, and each later read retries the whole lookup.
					BitmapCacheList["ZalvarixSectionImport32"] = image;
				}
				// The value returned may be a cached built-in image, a fresh override or a
				// just-loaded resource. Callers cannot tell which source produced it.
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for ZalvarixSectionImport32
		/// </summary>
		public static ImageResource ZalvarixSectionImport32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ZalvarixSectionImport32");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The ZalvarixStock16.</value>
		public static Bitmap ZalvarixStock16
		{
			get
			{
				Bitmap image;
				if (!BitmapCacheList.TryGetValue("ZalvarixStock16", out image) && !SkinManagerTool.GetCustom("ZalvarixStock16", out image))
				{
					// A null from GetObject casts to null without error and is then stored under
					// the key like any other result.
					image = (Bitmap)SkinResourceManager.GetObject("ZalvarixStock16");
					// Once a null is stored, a dictionary-style TryGetValue finds the key and
					// yields null directly. Neither GetCustom nor the resource load is retried for
					// this key while that entry remains.
					BitmapCacheList["ZalvarixStock16"] = image;
				}
				// Callers can therefore receive null from this getter whenever the resource lookup
				// produced none.
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for ZalvarixStock16
		/// </summary>
		public static ImageResource ZalvarixStock16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ZalvarixStock16");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The ZalvarixStock32.</value>
		public static Bitmap ZalvarixStock32
		{
			get
			{
				Bitmap image;
				// Both operands test the same literal as the store below. The cache, the override
				// and the resource must all be keyed by one identical string for this size.
				if (!BitmapCacheList.TryGetValue("ZalvarixStock32", out image) && !SkinManagerTool.GetCustom("ZalvarixStock32", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("ZalvarixStock32");
					BitmapCacheList["ZalvarixStock32"] = image;
				}
				// The reference handed back is shared with the cache. Drawing with it is fine, but
				// changing its pixels would change the image every other caller sees for this key.
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for ZalvarixStock32
		/// </summary>
		public static ImageResource ZalvarixStock32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ZalvarixStock32");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The Action16.</value>
		public static Bitmap Action16
		{
			get
			{
				Bitmap image;
				// Trace for "Action16" on first use with no override: TryGetValue misses,
				// GetCustom returns false, both negations are true, and the block loads and caches
				// the built-in image.
				if (!BitmapCacheList.TryGetValue("Action16", out image) && !SkinManagerTool.GetCustom("Action16", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("Action16");
					// The cache is keyed by "Action16" alone, with no size suffix added by the
					// code. The 16 in the name is the whole distinction from any other size.
					BitmapCacheList["Action16"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for Action16
		/// </summary>
		public static ImageResource Action16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Action16");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The Activity16.</value>
		public static Bitmap Activity16
		{
			get
			{
				Bitmap image;
				// Resolution always follows the same order: cache, then override, then built-in
				// resource. Changing the order of these two operands would make overrides take
				// priority over cached images, and GetCustom would then run on every read.
				if (!BitmapCacheList.TryGetValue("Activity16", out image) && !SkinManagerTool.GetCustom("Activity16", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("Activity16");
					// The write back is what makes the next read cheap. Without it, every access
					// to Activity16 would repeat both the override check and the resource load.
					BitmapCacheList["Activity16"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for Activity16
		/// </summary>
		public static ImageResource Activity16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Activity16");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The Activity32.</value>
		public static Bitmap Activity32
		{
			get
			{
				Bitmap image;
				// The 32 variant of Activity resolves through its own "Activity32" key. A cached
				// 16 image does not satisfy a request for the 32 one.
				if (!BitmapCacheList.TryGetValue("Activity32", out image) && !SkinManagerTool.GetCustom("Activity32", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("Activity32");
					BitmapCacheList["Activity32"] = image;
				}
				// After the first built-in load this returns the same Bitmap instance on every
				// call, so a reference comparison between two reads of Activity32 is true.
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for Activity32
		/// </summary>
		public static ImageResource Activity32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Activity32");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The Add16.</value>
		public static Bitmap Add16
		{
			get
			{
				Bitmap image;
				// Key "Add16": if the cache already holds it, this whole condition is false after
				// the first operand, and the method returns the cached image.
				if (!BitmapCacheList.TryGetValue("Add16", out image) && !SkinManagerTool.GetCustom("Add16", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("Add16");
					// An entry stored here stays in BitmapCacheList as long as that shared cache
					// keeps it; this getter never removes or refreshes it.
					BitmapCacheList["Add16"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for Add16
		/// </summary>
		public static ImageResource Add16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Add16");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The Add32.</value>
		public static Bitmap Add32
		{
			get
			{
				Bitmap image;
				// Each getter hard-codes its own key, so adding a new image means repeating this
				// pattern with the new name in all three places and adding its Rsc identifier
				// alongside.
				if (!BitmapCacheList.TryGetValue("Add32", out image) && !SkinManagerTool.GetCustom("Add32", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("Add32");
					// Key "Add32" is stored only on the built-in path, so its first read decides
					// whether later reads are cached (built-in) or keep consulting GetCustom
					// (override).
					BitmapCacheList["Add32"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for Add32
		/// </summary>
		public static ImageResource Add32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Add32");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddAction16.</value>
		public static Bitmap AddAction16
		{
			get
			{
				Bitmap image;
				// A miss followed by a false GetCustom is the only route to the resource load. Any
				// other combination returns the value already in image.
				if (!BitmapCacheList.TryGetValue("AddAction16", out image) && !SkinManagerTool.GetCustom("AddAction16", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddAction16");
					// If the resource load throws for "AddAction16", nothing is stored, so callers
					// keep seeing the exception on every read.
					BitmapCacheList["AddAction16"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for AddAction16
		/// </summary>
		public static ImageResource AddAction16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AddAction16");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddAttachment16.</value>
		public static Bitmap AddAttachment16
		{
			get
			{
				Bitmap image;
				// Trace with no override: the first call loads "AddAttachment16" and caches it,
				// and the second call ends after TryGetValue.
				if (!BitmapCacheList.TryGetValue("AddAttachment16", out image) && !SkinManagerTool.GetCustom("AddAttachment16", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddAttachment16");
					// Storing under the exact key used in the lookup is what lets the second read
					// hit. A different string here would leave the lookup key permanently absent.
					BitmapCacheList["AddAttachment16"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for AddAttachment16
		/// </summary>
		public static ImageResource AddAttachment16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AddAttachment16");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddAttachment32.</value>
		public static Bitmap AddAttachment32
		{
			get
			{
				Bitmap image;
				// Overrides are looked up per key, so overriding "AddAttachment16" alone leaves
				// "AddAttachment32" on the built-in image.
				if (!BitmapCacheList.TryGetValue("AddAttachment32", out image) && !SkinManagerTool.GetCustom("AddAttachment32", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddAttachment32");
					BitmapCacheList["AddAttachment32"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for AddAttachment32
		/// </summary>
		public static ImageResource AddAttachment32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AddAttachment32");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddOperation16.</value>
		public static Bitmap AddOperation16
		{
			get
			{
				Bitmap image;
				// GetCustom receives the same key the cache uses, which keeps the override name
				// and the cache name aligned for "AddOperation16".
				if (!BitmapCacheList.TryGetValue("AddOperation16", out image) && !SkinManagerTool.GetCustom("AddOperation16", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddOperation16");
					BitmapCacheList["AddOperation16"] = image;
				}
				// The result may be an override that is never cached, so repeated reads can return
				// different Bitmap instances for the same key.
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for AddOperation16
		/// </summary>
		public static ImageResource AddOperation16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AddOperation16");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddOperation32.</value>
		public static Bitmap AddOperation32
		{
			get
			{
				Bitmap image;
				// A cache hit on "AddOperation32" bypasses the override entirely, so the first
				// successful source for this key fixes what later reads return.
				if (!BitmapCacheList.TryGetValue("AddOperation32", out image) && !SkinManagerTool.GetCustom("AddOperation32", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddOperation32");
					BitmapCacheList["AddOperation32"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for AddOperation32
		/// </summary>
		public static ImageResource AddOperation32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AddOperation32");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddOrEditSection16.</value>
		public static Bitmap AddOrEditSection16
		{
			get
			{
				Bitmap image;
				// The condition is false whenever either source already has an image for
				// "AddOrEditSection16", and image then holds that source's bitmap.
				if (!BitmapCacheList.TryGetValue("AddOrEditSection16", out image) && !SkinManagerTool.GetCustom("AddOrEditSection16", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddOrEditSection16");
					// Only the resource path writes "AddOrEditSection16" to the cache, so an
					// override never occupies this key in BitmapCacheList.
					BitmapCacheList["AddOrEditSection16"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for AddOrEditSection16
		/// </summary>
		public static ImageResource AddOrEditSection16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AddOrEditSection16");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddOrEditSection32.</value>
		public static Bitmap AddOrEditSection32
		{
			get
			{
				Bitmap image;
				// Resolution for "AddOrEditSection32" is independent of the 16 entry. Both sizes
				// may be loaded, one, or neither.
				if (!BitmapCacheList.TryGetValue("AddOrEditSection32", out image) && !SkinManagerTool.GetCustom("AddOrEditSection32", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddOrEditSection32");
					BitmapCacheList["AddOrEditSection32"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for AddOrEditSection32
		/// </summary>
		public static ImageResource AddOrEditSection32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AddOrEditSection32");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddParameter16.</value>
		public static Bitmap AddParameter16
		{
			get
			{
				Bitmap image;
				// Trace for "AddParameter16" when an override exists: TryGetValue misses,
				// GetCustom returns true, and the override is returned without a cache write.
				if (!BitmapCacheList.TryGetValue("AddParameter16", out image) && !SkinManagerTool.GetCustom("AddParameter16", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddParameter16");
					// The cast assumes the resource stored under "AddParameter16" is a Bitmap. Any
					// other image type or object would throw here on first load.
					BitmapCacheList["AddParameter16"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for AddParameter16
		/// </summary>
		public static ImageResource AddParameter16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AddParameter16");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddPart16.</value>
		public static Bitmap AddPart16
		{
			get
			{
				Bitmap image;
				// For "AddPart16", a miss in BitmapCacheList hands the decision to GetCustom
				// before any resource access happens.
				if (!BitmapCacheList.TryGetValue("AddPart16", out image) && !SkinManagerTool.GetCustom("AddPart16", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddPart16");
					BitmapCacheList["AddPart16"] = image;
				}
				// On a cache hit the returned value comes straight from BitmapCacheList, even if
				// that stored value is null.
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for AddPart16
		/// </summary>
		public static ImageResource AddPart16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AddPart16");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddPart32.</value>
		public static Bitmap AddPart32
		{
			get
			{
				Bitmap image;
				// The 32 key is checked in the same order as the 16 one. Lookups for different
				// keys share the cache but never interfere with each other's entries.
				if (!BitmapCacheList.TryGetValue("AddPart32", out image) && !SkinManagerTool.GetCustom("AddPart32", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddPart32");
					BitmapCacheList["AddPart32"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for AddPart32
		/// </summary>
		public static ImageResource AddPart32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AddPart32");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddPartDpl16.</value>
		public static Bitmap AddPartDpl16
		{
			get
			{
				Bitmap image;
				// Keys such as "AddPartDpl16" are used as they stand, and the same literal is
				// passed to the cache, GetCustom and the resource manager.
				if (!BitmapCacheList.TryGetValue("AddPartDpl16", out image) && !SkinManagerTool.GetCustom("AddPartDpl16", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddPartDpl16");
					// This store makes later reads of AddPartDpl16 cache hits, which skip
					// GetCustom from then on.
					BitmapCacheList["AddPartDpl16"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for AddPartDpl16
		/// </summary>
		public static ImageResource AddPartDpl16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AddPartDpl16");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddPartDpl32.</value>
		public static Bitmap AddPartDpl32
		{
			get
			{
				Bitmap image;
				// Once "AddPartDpl32" is cached, it is served from the cache on every later read.
				if (!BitmapCacheList.TryGetValue("AddPartDpl32", out image) && !SkinManagerTool.GetCustom("AddPartDpl32", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddPartDpl32");
					BitmapCacheList["AddPartDpl32"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for AddPartDpl32
		/// </summary>
		public static ImageResource AddPartDpl32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AddPartDpl32");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddPartDpr16.</value>
		public static Bitmap AddPartDpr16
		{
			get
			{
				Bitmap image;
				// The lookup for "AddPartDpr16" follows the same cache, override, resource order
				// as every other getter.
				if (!BitmapCacheList.TryGetValue("AddPartDpr16", out image) && !SkinManagerTool.GetCustom("AddPartDpr16", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddPartDpr16");
					BitmapCacheList["AddPartDpr16"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for AddPartDpr16
		/// </summary>
		public static ImageResource AddPartDpr16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AddPartDpr16");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddPartDpr32.</value>
		public static Bitmap AddPartDpr32
		{
			get
			{
				Bitmap image;
				// A true result from GetCustom for "AddPartDpr32" ends resolution without a
				// resource load, and the override is not stored.
				if (!BitmapCacheList.TryGetValue("AddPartDpr32", out image) && !SkinManagerTool.GetCustom("AddPartDpr32", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddPartDpr32");
					BitmapCacheList["AddPartDpr32"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for AddPartDpr32
		/// </summary>
		public static ImageResource AddPartDpr32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AddPartDpr32");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddPartDstv16.</value>
		public static Bitmap AddPartDstv16
		{
			get
			{
				Bitmap image;
				// If GetCustom returns false for "AddPartDstv16", the out value it wrote is
				// discarded and replaced by the built-in image.
				if (!BitmapCacheList.TryGetValue("AddPartDstv16", out image) && !SkinManagerTool.GetCustom("AddPartDstv16", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddPartDstv16");
					BitmapCacheList["AddPartDstv16"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for AddPartDstv16
		/// </summary>
		public static ImageResource AddPartDstv16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AddPartDstv16");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddPartDstv32.</value>
		public static Bitmap AddPartDstv32
		{
			get
			{
				Bitmap image;
				// Separate keys keep "AddPartDstv32" cached apart from its 16 counterpart.
				if (!BitmapCacheList.TryGetValue("AddPartDstv32", out image) && !SkinManagerTool.GetCustom("AddPartDstv32", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddPartDstv32");
					BitmapCacheList["AddPartDstv32"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for AddPartDstv32
		/// </summary>
		public static ImageResource AddPartDstv32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AddPartDstv32");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddPartDxf16.</value>
		public static Bitmap AddPartDxf16
		{
			get
			{
				Bitmap image;
				// Resolution for "AddPartDxf16": cache, then override, then the built-in resource.
				if (!BitmapCacheList.TryGetValue("AddPartDxf16", out image) && !SkinManagerTool.GetCustom("AddPartDxf16", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddPartDxf16");
					BitmapCacheList["AddPartDxf16"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for AddPartDxf16
		/// </summary>
		public static ImageResource AddPartDxf16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AddPartDxf16");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddPartDxf32.</value>
		public static Bitmap AddPartDxf32
		{
			get
			{
				Bitmap image;
				// On a cache hit for "AddPartDxf32" the condition is false and the cached image is
				// returned.
				if (!BitmapCacheList.TryGetValue("AddPartDxf32", out image) && !SkinManagerTool.GetCustom("AddPartDxf32", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddPartDxf32");
					BitmapCacheList["AddPartDxf32"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for AddPartDxf32
		/// </summary>
		public static ImageResource AddPartDxf32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AddPartDxf32");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddPartGeometry16.</value>
		public static Bitmap AddPartGeometry16
		{
			get
			{
				Bitmap image;
				if (!BitmapCacheList.TryGetValue("AddPartGeometry16", out image) && !SkinManagerTool.GetCustom("AddPartGeometry16", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddPartGeometry16");
					// The cast runs before this store, so only a Bitmap or null can be placed
					// under "AddPartGeometry16".
					BitmapCacheList["AddPartGeometry16"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for AddPartGeometry16
		/// </summary>
		public static ImageResource AddPartGeometry16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AddPartGeometry16");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddPartGeometry32.</value>
		public static Bitmap AddPartGeometry32
		{
			get
			{
				Bitmap image;
				if (!BitmapCacheList.TryGetValue("AddPartGeometry32", out image) && !SkinManagerTool.GetCustom("AddPartGeometry32", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddPartGeometry32");
					// Storing "AddPartGeometry32" here means later reads return this same
					// instance.
					BitmapCacheList["AddPartGeometry32"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for AddPartGeometry32
		/// </summary>
		public static ImageResource AddPartGeometry32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AddPartGeometry32");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddPartIges16.</value>
		public static Bitmap AddPartIges16
		{
			get
			{
				Bitmap image;
				// An override for "AddPartIges16" bypasses the built-in load and is fetched again
				// on every read.
				if (!BitmapCacheList.TryGetValue("AddPartIges16", out image) && !SkinManagerTool.GetCustom("AddPartIges16", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddPartIges16");
					BitmapCacheList["AddPartIges16"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for AddPartIges16
		/// </summary>
		public static ImageResource AddPartIges16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AddPartIges16");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddPartIges32.</value>
		public static Bitmap AddPartIges32
		{
			get
			{
				Bitmap image;
				// Trace for "AddPartIges32" after one built-in load: TryGetValue succeeds, and the
				// getter returns without further work.
				if (!BitmapCacheList.TryGetValue("AddPartIges32", out image) && !SkinManagerTool.GetCustom("AddPartIges32", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddPartIges32");
					BitmapCacheList["AddPartIges32"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for AddPartIges32
		/// </summary>
		public static ImageResource AddPartIges32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AddPartIges32");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddPartMe1016.</value>
		public static Bitmap AddPartMe1016
		{
			get
			{
				Bitmap image;
				// The digits inside "AddPartMe1016" belong to the key; only the exact string
				// matters to the cache and the resource lookup.
				if (!BitmapCacheList.TryGetValue("AddPartMe1016", out image) && !SkinManagerTool.GetCustom("AddPartMe1016", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddPartMe1016");
					BitmapCacheList["AddPartMe1016"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for AddPartMe1016
		/// </summary>
		public static ImageResource AddPartMe1016Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AddPartMe1016");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddPartMe1032.</value>
		public static Bitmap AddPartMe1032
		{
			get
			{
				Bitmap image;
				// "AddPartMe1032" is a distinct key from "AddPartMe1016", so each has its own
				// cache entry and its own override lookup.
				if (!BitmapCacheList.TryGetValue("AddPartMe1032", out image) && !SkinManagerTool.GetCustom("AddPartMe1032", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddPartMe1032");
					BitmapCacheList["AddPartMe1032"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for AddPartMe1032
		/// </summary>
		public static ImageResource AddPartMe1032Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AddPartMe1032");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddPartReference16.</value>
		public static Bitmap AddPartReference16
		{
			get
			{
				Bitmap image;
				// GetCustom runs for "AddPartReference16" only after a cache miss.
				if (!BitmapCacheList.TryGetValue("AddPartReference16", out image) && !SkinManagerTool.GetCustom("AddPartReference16", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddPartReference16");
					BitmapCacheList["AddPartReference16"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for AddPartReference16
		/// </summary>
		public static ImageResource AddPartReference16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AddPartReference16");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddPartReference32.</value>
		public static Bitmap AddPartReference32
		{
			get
			{
				Bitmap image;
				// The && means GetCustom for "AddPartReference32" never runs once that key is
				// cached.
				if (!BitmapCacheList.TryGetValue("AddPartReference32", out image) && !SkinManagerTool.GetCustom("AddPartReference32", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddPartReference32");
					BitmapCacheList["AddPartReference32"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for AddPartReference32
		/// </summary>
		public static ImageResource AddPartReference32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AddPartReference32");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddPartRefPart16.</value>
		public static Bitmap AddPartRefPart16
		{
			get
			{
				Bitmap image;
				// The load of "AddPartRefPart16" follows the same path as every other key, with no
				// special handling.
				if (!BitmapCacheList.TryGetValue("AddPartRefPart16", out image) && !SkinManagerTool.GetCustom("AddPartRefPart16", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddPartRefPart16");
					BitmapCacheList["AddPartRefPart16"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for AddPartRefPart16
		/// </summary>
		public static ImageResource AddPartRefPart16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AddPartRefPart16");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddPartRefPart32.</value>
		public static Bitmap AddPartRefPart32
		{
			get
			{
				Bitmap image;
				if (!BitmapCacheList.TryGetValue("AddPartRefPart32", out image) && !SkinManagerTool.GetCustom("AddPartRefPart32", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddPartRefPart32");
					// The cached "AddPartRefPart32" entry persists for later reads.
					BitmapCacheList["AddPartRefPart32"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for AddPartRefPart32
		/// </summary>
		public static ImageResource AddPartRefPart32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AddPartRefPart32");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddPartSimpleEx16.</value>
		public static Bitmap AddPartSimpleEx16
		{
			get
			{
				Bitmap image;
				// If the cast fails for "AddPartSimpleEx16", no entry is stored, and the next read
				// retries.
				if (!BitmapCacheList.TryGetValue("AddPartSimpleEx16", out image) && !SkinManagerTool.GetCustom("AddPartSimpleEx16", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddPartSimpleEx16");
					BitmapCacheList["AddPartSimpleEx16"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for AddPartSimpleEx16
		/// </summary>
		public static ImageResource AddPartSimpleEx16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AddPartSimpleEx16");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddPartSimpleEx32.</value>
		public static Bitmap AddPartSimpleEx32
		{
			get
			{
				Bitmap image;
				if (!BitmapCacheList.TryGetValue("AddPartSimpleEx32", out image) && !SkinManagerTool.GetCustom("AddPartSimpleEx32", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddPartSimpleEx32");
					// The cache entry for "AddPartSimpleEx32" is written only on the built-in
					// path.
					BitmapCacheList["AddPartSimpleEx32"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for AddPartSimpleEx32
		/// </summary>
		public static ImageResource AddPartSimpleEx32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AddPartSimpleEx32");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddPartSketch16.</value>
		public static Bitmap AddPartSketch16
		{
			get
			{
				Bitmap image;
				// Resolution for "AddPartSketch16": cache first, then override, then resource.
				if (!BitmapCacheList.TryGetValue("AddPartSketch16", out image) && !SkinManagerTool.GetCustom("AddPartSketch16", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddPartSketch16");
					BitmapCacheList["AddPartSketch16"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for AddPartSketch16
		/// </summary>
		public static ImageResource AddPartSketch16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AddPartSketch16");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddPartSketch32.</value>
		public static Bitmap AddPartSketch32
		{
			get
			{
				Bitmap image;
				if (!BitmapCacheList.TryGetValue("AddPartSketch32", out image) && !SkinManagerTool.GetCustom("AddPartSketch32", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddPartSketch32");
					// Once "AddPartSketch32" is cached, the shared instance is returned to all
					// callers.
					BitmapCacheList["AddPartSketch32"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for AddPartSketch32
		/// </summary>
		public static ImageResource AddPartSketch32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AddPartSketch32");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddPartSubcontracting16.</value>
		public static Bitmap AddPartSubcontracting16
		{
			get
			{
				Bitmap image;
				// For "AddPartSubcontracting16", the same key string must appear in the lookup,
				// the override and the store.
				if (!BitmapCacheList.TryGetValue("AddPartSubcontracting16", out image) && !SkinManagerTool.GetCustom("AddPartSubcontracting16", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddPartSubcontracting16");
					BitmapCacheList["AddPartSubcontracting16"] = image;
				}
				return image;
			}
		}

		/// <summary>
		/// Resource Identifier for AddPartSubcontracting16
		/// </summary>
		public static ImageResource AddPartSubcontracting16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AddPartSubcontracting16");

		/// <summary>
		/// Gets the resource as an image. 
		/// </summary>
		/// <value>The AddPartSubcontracting32.</value>
		public static Bitmap AddPartSubcontracting32
		{
			get
			{
				Bitmap image;
				if (!BitmapCacheList.TryGetValue("AddPartSubcontracting32", out image) && !SkinManagerTool.GetCustom("AddPartSubcontracting32", out image))
				{
					image = (Bitmap)SkinResourceManager.GetObject("AddPartSubcontracting32");
					// Storing "AddPartSubcontracting32" makes the next read a cache hit that skips
					// the override check.
					BitmapCacheList["AddPartSubcontracting32"] = image;
				}
				// Callers get the shared cached bitmap, an uncached override, or null when the
				// resource lookup yields none.
				return image;
			}
		}
	}
}
