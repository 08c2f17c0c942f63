/*
 * Exposes embedded skin images as static SkinManager properties of two kinds: Bitmap getters that
 * resolve and cache an image, and ImageResource getters that only describe where a built-in image
 * is stored. Each Bitmap getter tries the shared BitmapCacheList first, then
 * SkinManagerTool.GetCustom, then SkinResourceManager.GetObject, and stops at the first source
 * that yields a value. Only values taken from SkinResourceManager are written back to
 * BitmapCacheList, so a custom image is asked for again on every read while its key is uncached.
 * Every property uses one literal key string, which ties together the cache entry, the custom
 * lookup, the resource entry and the matching ImageResource.
 */
using System.Resources;
using System.Drawing;

namespace Solrozo.Skin
{
	public static partial class SkinManager
	{
		/// <summary>
		/// Builds a new ImageResource on every read from three strings: the assembly file name, the
		/// resource base name and the entry key. It loads nothing and caches nothing, so two reads
		/// give two separate objects.
		/// </summary>
		public static ImageResource ExportFoldMachine32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ExportFoldMachine32");
		/// <summary>
		/// Resolves its image in three tiers, in order: BitmapCacheList, then
		/// SkinManagerTool.GetCustom, then the embedded resource read through SkinResourceManager.
		/// The first tier that succeeds ends the search.
		/// </summary>
		public static Bitmap ExportGp16
		{
			get
			{
				// The cache is read first, so once an embedded load has succeeded, later reads
				// return immediately without calling GetCustom or SkinResourceManager. On a hit,
				// the value filled in here is the one the getter returns.
				if (!BitmapCacheList.TryGetValue("ExportGp16", out Bitmap bitmap))
				{
					// Because GetCustom runs before the embedded lookup, a custom image under
					// "ExportGp16" wins over the built-in one. When GetCustom returns true, that
					// bitmap is returned without being written to the cache, so the next read
					// calls GetCustom again.
					if (!SkinManagerTool.GetCustom("ExportGp16", out bitmap))
					{
						// Reached only when both the cache and GetCustom have missed. This key
						// must equal the cache key, or the entry stored below would never be found
						// on later reads.
						object bitmapCache = SkinResourceManager.GetObject("ExportGp16");
						// This is a direct cast rather than an as-conversion. An entry under this
						// key that is not a Bitmap throws InvalidCastException here, while a null
						// result stays null and is passed on into the cache.
						bitmap = (Bitmap)bitmapCache;
						// Only bitmaps from the embedded resources are cached. The indexer
						// assignment adds the key or replaces any existing value, so storing twice
						// under the same key does no harm.
						BitmapCacheList["ExportGp16"] = bitmap;
					}
				}

				// All three paths end here. The cached object itself is handed out, so every
				// caller shares one instance, and disposing it would leave the cache holding a
				// disposed bitmap for everyone else.
				return bitmap;
			}
		}
		/// <summary>
		/// Names the built-in ExportGp16 entry without loading it. It bypasses both the cache and
		/// the custom tier, so it keeps pointing at the embedded entry even when ExportGp16 returns
		/// a custom image.
		/// </summary>
		public static ImageResource ExportGp16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ExportGp16");
		/// <summary>
		/// Uses the same three-tier lookup as ExportGp16 but under its own key. The 16 and 32
		/// variants keep separate cache entries, so loading one leaves the other unloaded.
		/// </summary>
		public static Bitmap ExportGp32
		{
			get
			{
				// The key literal appears four times in this getter and once in the matching
				// ImageResource property, and all five must stay identical. For example, changing
				// only this lookup to "ExportGp32x" means every read misses, reloads from
				// resources and stores under "ExportGp32", which is never looked up.
				if (!BitmapCacheList.TryGetValue("ExportGp32", out Bitmap bitmap))
				{
					// The out argument reuses the variable that the failed TryGetValue already
					// wrote. Whatever GetCustom writes when it returns false is discarded, because
					// the resource load below overwrites it.
					if (!SkinManagerTool.GetCustom("ExportGp32", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("ExportGp32");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["ExportGp32"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		/// <summary>
		/// Linked to ExportGp32 only through the shared key string. Renaming the key in just one of
		/// the two makes them point at different entries.
		/// </summary>
		public static ImageResource ExportGp32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ExportGp32");
		/// <summary>
		/// First read with no custom image: the cache misses, GetCustom returns false,
		/// "ExportMachinableFold16" is loaded, cast and stored. The second read returns that same
		/// object straight from the cache.
		/// </summary>
		public static Bitmap ExportMachinableFold16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("ExportMachinableFold16", out Bitmap bitmap))
				{
					// Once an embedded bitmap for this key is in the cache, a custom image
					// supplied later is not consulted, because the cache test short-circuits the
					// custom test. A custom image only takes effect while the cache has no entry
					// for the key.
					if (!SkinManagerTool.GetCustom("ExportMachinableFold16", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("ExportMachinableFold16");
						// If GetObject gives null for this key, the cast yields null, and that
						// null is what gets stored and returned. Callers of this property must
						// therefore handle a null bitmap.
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["ExportMachinableFold16"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		/// <summary>
		/// Every read allocates a new descriptor, so a caller that needs it repeatedly can keep the
		/// returned ImageResource instead of reading the property again.
		/// </summary>
		public static ImageResource ExportMachinableFold16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ExportMachinableFold16");
		/// <summary>
		/// The numeric suffix is part of the key, so "ExportMachinableFold32" and
		/// "ExportMachinableFold16" are unrelated entries in all three tiers and in the
		/// ImageResource descriptor.
		/// </summary>
		public static Bitmap ExportMachinableFold32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("ExportMachinableFold32", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("ExportMachinableFold32", out bitmap))
					{
						// The object-typed local only holds the raw resource value until the cast
						// on the next line; nothing else reads it.
						object bitmapCache = SkinResourceManager.GetObject("ExportMachinableFold32");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["ExportMachinableFold32"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource ExportMachinableFold32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ExportMachinableFold32");
		public static Bitmap ExportModelCustomization32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("ExportModelCustomization32", out Bitmap bitmap))
				{
					// Two reads with a custom image present: the first misses the cache, GetCustom
					// returns true and that bitmap is returned. The second misses the cache again
					// and calls GetCustom again, returning whatever it reports at that moment.
					if (!SkinManagerTool.GetCustom("ExportModelCustomization32", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("ExportModelCustomization32");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["ExportModelCustomization32"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource ExportModelCustomization32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ExportModelCustomization32");
		public static Bitmap ExportOf16
		{
			get
			{
				// On a cache hit the inner block is skipped, so neither GetCustom nor the resource
				// lookup runs on that path.
				if (!BitmapCacheList.TryGetValue("ExportOf16", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("ExportOf16", out bitmap))
					{
						// Nothing loads before the first read of this property. The resource
						// lookup and its cost happen here, on the first read that misses both
						// earlier tiers.
						object bitmapCache = SkinResourceManager.GetObject("ExportOf16");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["ExportOf16"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		/// <summary>
		/// The assembly file name and resource base name are the same literals in every
		/// ImageResource property here; only the final key argument differs.
		/// </summary>
		public static ImageResource ExportOf16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ExportOf16");
		public static Bitmap ExportOf32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("ExportOf32", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("ExportOf32", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("ExportOf32");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["ExportOf32"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource ExportOf32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ExportOf32");
		public static Bitmap ExportReferenceTubeToIges16
		{
			get
			{
				// The key "ExportReferenceTubeToIges16" is used exactly as written in the lookups.
				// Anything that supplies a custom image or a resource entry for this property must
				// use this exact string.
				if (!BitmapCacheList.TryGetValue("ExportReferenceTubeToIges16", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("ExportReferenceTubeToIges16", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("ExportReferenceTubeToIges16");
						bitmap = (Bitmap)bitmapCache;
						// The store happens only after the cast succeeds. An InvalidCastException
						// therefore leaves no entry behind, and the next read retries the whole
						// lookup.
						BitmapCacheList["ExportReferenceTubeToIges16"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource ExportReferenceTubeToIges16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ExportReferenceTubeToIges16");
		public static Bitmap ExportReferenceTubeToIges32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("ExportReferenceTubeToIges32", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("ExportReferenceTubeToIges32", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("ExportReferenceTubeToIges32");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["ExportReferenceTubeToIges32"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource ExportReferenceTubeToIges32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ExportReferenceTubeToIges32");
		/// <summary>
		/// The Step getters run exactly the same code as the Iges ones; only the key strings tell
		/// them apart.
		/// </summary>
		public static Bitmap ExportReferenceTubeToStep16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("ExportReferenceTubeToStep16", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("ExportReferenceTubeToStep16", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("ExportReferenceTubeToStep16");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["ExportReferenceTubeToStep16"] = bitmap;
					}
				}

				// The returned bitmap may come from any of the three tiers, and the caller cannot
				// tell from the return value which tier supplied it.
				return bitmap;
			}
		}
		public static ImageResource ExportReferenceTubeToStep16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ExportReferenceTubeToStep16");
		public static Bitmap ExportReferenceTubeToStep32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("ExportReferenceTubeToStep32", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("ExportReferenceTubeToStep32", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("ExportReferenceTubeToStep32");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["ExportReferenceTubeToStep32"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource ExportReferenceTubeToStep32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ExportReferenceTubeToStep32");
		/// <summary>
		/// The property has only a getter. What it returns can change between reads when
		/// BitmapCacheList changes or when what GetCustom reports for "ExportUserType32" changes.
		/// </summary>
		public static Bitmap ExportUserType32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("ExportUserType32", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("ExportUserType32", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("ExportUserType32");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["ExportUserType32"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource ExportUserType32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ExportUserType32");
		public static Bitmap ExportUserView16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("ExportUserView16", out Bitmap bitmap))
				{
					// GetCustom's result decides the path: true returns the custom bitmap and
					// skips the resource lookup, while false goes on to the resource lookup below.
					if (!SkinManagerTool.GetCustom("ExportUserView16", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("ExportUserView16");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["ExportUserView16"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource ExportUserView16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ExportUserView16");
		public static Bitmap ExportUserView32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("ExportUserView32", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("ExportUserView32", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("ExportUserView32");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["ExportUserView32"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource ExportUserView32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ExportUserView32");
		/// <summary>
		/// The key "ExtractCNFile32" is passed unchanged to every tier. No casing or suffix is
		/// added, so the resource entry must carry exactly this name.
		/// </summary>
		public static Bitmap ExtractCNFile32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("ExtractCNFile32", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("ExtractCNFile32", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("ExtractCNFile32");
						bitmap = (Bitmap)bitmapCache;
						// After this store, BitmapCacheList holds one entry for "ExtractCNFile32".
						// Every later read hits it, no matter what GetCustom would report.
						BitmapCacheList["ExtractCNFile32"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource ExtractCNFile32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ExtractCNFile32");
		public static Bitmap ExtractReport32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("ExtractReport32", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("ExtractReport32", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("ExtractReport32");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["ExtractReport32"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource ExtractReport32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ExtractReport32");
		public static Bitmap ExtractUserReport32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("ExtractUserReport32", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("ExtractUserReport32", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("ExtractUserReport32");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["ExtractUserReport32"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource ExtractUserReport32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ExtractUserReport32");
		/// <summary>
		/// Favorite16 and Favorite32 are resolved independently. A custom image under one key has
		/// no effect on the other.
		/// </summary>
		public static Bitmap Favorite16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("Favorite16", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("Favorite16", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("Favorite16");
						bitmap = (Bitmap)bitmapCache;
						// A value written here stays in BitmapCacheList as long as the cache keeps
						// it. The getter never removes or refreshes the entry itself.
						BitmapCacheList["Favorite16"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource Favorite16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Favorite16");
		public static Bitmap Favorite32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("Favorite32", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("Favorite32", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("Favorite32");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["Favorite32"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource Favorite32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Favorite32");
		public static Bitmap FieldSetting16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("FieldSetting16", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("FieldSetting16", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("FieldSetting16");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["FieldSetting16"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource FieldSetting16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "FieldSetting16");
		public static Bitmap FieldSetting32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("FieldSetting32", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("FieldSetting32", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("FieldSetting32");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["FieldSetting32"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource FieldSetting32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "FieldSetting32");
		/// <summary>
		/// Filter16, Filter24 and Filter32 are three separate keys. A single read of Filter24
		/// creates only the "Filter24" cache entry and leaves "Filter16" and "Filter32" untouched.
		/// </summary>
		public static Bitmap Filter16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("Filter16", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("Filter16", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("Filter16");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["Filter16"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource Filter16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Filter16");
		public static Bitmap Filter24
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("Filter24", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("Filter24", out bitmap))
					{
						// Reached only after both earlier tiers miss for "Filter24", so the
						// resource entry is read at most once per successful cache store.
						object bitmapCache = SkinResourceManager.GetObject("Filter24");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["Filter24"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource Filter24Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Filter24");
		public static Bitmap Filter32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("Filter32", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("Filter32", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("Filter32");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["Filter32"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource Filter32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Filter32");
		/// <summary>
		/// The suffix "Ope" is part of the literal key and is used as it stands in the cache, the
		/// custom lookup and the resource lookup.
		/// </summary>
		public static Bitmap FilterCutOpe16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("FilterCutOpe16", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("FilterCutOpe16", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("FilterCutOpe16");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["FilterCutOpe16"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource FilterCutOpe16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "FilterCutOpe16");
		public static Bitmap FilterCutOpe32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("FilterCutOpe32", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("FilterCutOpe32", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("FilterCutOpe32");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["FilterCutOpe32"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource FilterCutOpe32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "FilterCutOpe32");
		public static Bitmap FilterOtherOpe16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("FilterOtherOpe16", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("FilterOtherOpe16", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("FilterOtherOpe16");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["FilterOtherOpe16"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource FilterOtherOpe16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "FilterOtherOpe16");
		public static Bitmap FilterOtherOpe32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("FilterOtherOpe32", out Bitmap bitmap))
				{
					// If GetCustom returns true, the cache is not written, so a later call with
					// GetCustom returning false will still load and cache the embedded
					// "FilterOtherOpe32".
					if (!SkinManagerTool.GetCustom("FilterOtherOpe32", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("FilterOtherOpe32");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["FilterOtherOpe32"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource FilterOtherOpe32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "FilterOtherOpe32");
		public static Bitmap FilterSupply16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("FilterSupply16", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("FilterSupply16", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("FilterSupply16");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["FilterSupply16"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource FilterSupply16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "FilterSupply16");
		public static Bitmap FilterSupply32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("FilterSupply32", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("FilterSupply32", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("FilterSupply32");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["FilterSupply32"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource FilterSupply32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "FilterSupply32");
		/// <summary>
		/// FilterTypeField16 and FilterTypeValue16 differ only in their key strings. Swapping a
		/// literal between them would make one property return the other's image.
		/// </summary>
		public static Bitmap FilterTypeField16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("FilterTypeField16", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("FilterTypeField16", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("FilterTypeField16");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["FilterTypeField16"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource FilterTypeField16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "FilterTypeField16");
		public static Bitmap FilterTypeValue16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("FilterTypeValue16", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("FilterTypeValue16", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("FilterTypeValue16");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["FilterTypeValue16"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource FilterTypeValue16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "FilterTypeValue16");
		public static Bitmap Find16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("Find16", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("Find16", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("Find16");
						bitmap = (Bitmap)bitmapCache;
						// The store keeps the entry under "Find16", the same literal used in the
						// TryGetValue call above, and this match is what makes later reads hit the
						// cache.
						BitmapCacheList["Find16"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource Find16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Find16");
		public static Bitmap FindPanel16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("FindPanel16", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("FindPanel16", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("FindPanel16");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["FindPanel16"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource FindPanel16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "FindPanel16");
		public static Bitmap FindPanel32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("FindPanel32", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("FindPanel32", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("FindPanel32");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["FindPanel32"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource FindPanel32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "FindPanel32");
		/// <summary>
		/// Firm16 follows the same order of cache, custom source and embedded resource, with
		/// "Firm16" as its only key.
		/// </summary>
		public static Bitmap Firm16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("Firm16", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("Firm16", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("Firm16");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["Firm16"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource Firm16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Firm16");
		public static Bitmap Firm32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("Firm32", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("Firm32", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("Firm32");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["Firm32"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource Firm32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Firm32");
		public static Bitmap FishTailEndCut16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("FishTailEndCut16", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("FishTailEndCut16", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("FishTailEndCut16");
						bitmap = (Bitmap)bitmapCache;
						// Caching happens only on the embedded path, so the cache can hold the
						// built-in "FishTailEndCut16" while GetCustom would now report a custom
						// one; the cached image is the one returned.
						BitmapCacheList["FishTailEndCut16"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource FishTailEndCut16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "FishTailEndCut16");
		public static Bitmap FishTailEndCut32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("FishTailEndCut32", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("FishTailEndCut32", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("FishTailEndCut32");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["FishTailEndCut32"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource FishTailEndCut32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "FishTailEndCut32");
		public static Bitmap FoldConfiguration16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("FoldConfiguration16", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("FoldConfiguration16", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("FoldConfiguration16");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["FoldConfiguration16"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource FoldConfiguration16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "FoldConfiguration16");
		public static Bitmap FoldConfiguration32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("FoldConfiguration32", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("FoldConfiguration32", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("FoldConfiguration32");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["FoldConfiguration32"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource FoldConfiguration32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "FoldConfiguration32");
		/// <summary>
		/// Folder16 and FolderOpen16 use distinct keys, so each has its own cache entry and its own
		/// custom override.
		/// </summary>
		public static Bitmap Folder16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("Folder16", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("Folder16", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("Folder16");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["Folder16"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource Folder16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Folder16");
		public static Bitmap FolderOpen16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("FolderOpen16", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("FolderOpen16", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("FolderOpen16");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["FolderOpen16"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource FolderOpen16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "FolderOpen16");
		/// <summary>
		/// A null read from the cache is returned as it is; the getter does not fall through to
		/// GetCustom when the cached value is null.
		/// </summary>
		public static Bitmap FoldMachine16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("FoldMachine16", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("FoldMachine16", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("FoldMachine16");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["FoldMachine16"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource FoldMachine16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "FoldMachine16");
		public static Bitmap FoldMachine32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("FoldMachine32", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("FoldMachine32", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("FoldMachine32");
						bitmap = (Bitmap)bitmapCache;
						BitmapCacheList["FoldMachine32"] = bitmap;
					}
				}

				return bitmap;
			}
		}
		public static ImageResource FoldMachine32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "FoldMachine32");
		/// <summary>
		/// Same three-tier lookup as the properties above, keyed "FoldQuoteOpe16". No ImageResource
		/// descriptor is built for it in this file.
		/// </summary>
		public static Bitmap FoldQuoteOpe16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("FoldQuoteOpe16", out Bitmap bitmap))
				{
					if (!SkinManagerTool.GetCustom("FoldQuoteOpe16", out bitmap))
					{
						object bitmapCache = SkinResourceManager.GetObject("FoldQuoteOpe16");
						bitmap = (Bitmap)bitmapCache;
						// This assignment is the only place the getter writes BitmapCacheList, and
						// only after the cache and GetCustom have both missed.
						BitmapCacheList["FoldQuoteOpe16"] = bitmap;
					}
				}

				// Returns the value from whichever tier resolved it: the cached object, the custom
				// bitmap, or the freshly loaded resource.
				return bitmap;
			}
		}
	}
}
