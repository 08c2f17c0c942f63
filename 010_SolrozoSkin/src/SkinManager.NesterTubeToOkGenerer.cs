/*
 * Serves each named skin image as a static Bitmap property that loads lazily, along with a
 * companion property that names where the default copy of that image is embedded. A Bitmap getter
 * checks the shared BitmapCacheList under its key first. On a miss it asks
 * SkinManagerTool.GetCustom for a replacement, and only when that also fails does it read the
 * object from SkinResourceManager and store it in the cache. The ImageResource getters load
 * nothing; each builds a new descriptor from the assembly file name, the resources class name and
 * the same key. Most images come as a pair whose keys differ only in a 16 or 32 suffix, and each
 * key is looked up on its own.
 */
using System.Drawing;

namespace Solrozo.Skin
{
	public static partial class SkinManager
	{
		/// <summary>
		/// Returns the image stored under the key NesterTube32. The same literal is used for the
		/// cache lookup, the custom lookup, the resource read and the cache store, so all four must
		/// stay identical when the key is renamed, or loads and cache hits will go to different
		/// entries.
		/// </summary>
		public static Bitmap NesterTube32
		{
			get
			{
				// A hit returns the stored instance at once and skips both the custom check and
				// the resource read. After the first resource load, reads for this key stop here
				// for as long as the entry stays in BitmapCacheList.
				if (!BitmapCacheList.TryGetValue("NesterTube32", out var ret))
				{
					// When TryGetValue misses, ret is null, and GetCustom overwrites it through
					// its out parameter. A true result is returned without being stored, so a
					// custom image is requested again on every read, and any change in what
					// GetCustom supplies shows up on the next access.
					if (!SkinManagerTool.GetCustom("NesterTube32", out ret))
					{
						// Reached only when neither the cache nor the custom source produced an
						// image. GetObject returns an untyped object, so the key must name a
						// resource that really holds a bitmap.
						var custObject = SkinResourceManager.GetObject("NesterTube32");
						// The explicit cast throws InvalidCastException if the resource is some
						// other type. A null object casts to null without error and flows on to
						// the store and the return.
						ret = (Bitmap)(custObject);
						// Only bitmaps read from resources are cached. For example, a first read
						// of NesterTube32 with no custom image loads the resource and stores it. A
						// custom image that appears later is then never consulted for this key,
						// because the cache lookup above succeeds first.
						BitmapCacheList["NesterTube32"] = ret;
					}
				}

				// After the first load, every caller receives this same instance. Disposing it or
				// drawing onto it therefore changes the image that every later reader of
				// NesterTube32 gets back from the cache.
				return ret;
			}
		}


		/// <summary>
		/// Describes the embedded default image rather than loading it. A new ImageResource is
		/// built on every read and nothing is cached. It names the embedded resource even when
		/// NesterTube32 is currently returning a custom image instead.
		/// </summary>
		public static ImageResource NesterTube32Rsc
		{
			get
			{
				// The arguments are the assembly file name, the resources class name and the
				// resource key. The key must match the one the Bitmap property passes to
				// SkinResourceManager, or the descriptor and the bitmap will refer to different
				// images.
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NesterTube32");
			}
		}

		/// <summary>
		/// The 16 member of the Nesting pair has its own cache entry, so loading Nesting16 neither
		/// loads nor caches Nesting32, and each variant pays for its own first resource read.
		/// </summary>
		public static Bitmap Nesting16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("Nesting16", out var ret))
				{
					if (!SkinManagerTool.GetCustom("Nesting16", out ret))
					{
						var custObject = SkinResourceManager.GetObject("Nesting16");
						ret = (Bitmap)(custObject);
						BitmapCacheList["Nesting16"] = ret;
					}
				}

				return ret;
			}
		}


		/// <summary>
		/// This getter only names the key. Changing which image appears means changing the resource
		/// stored under Nesting16 or supplying a custom image for it; nothing here needs editing.
		/// </summary>
		public static ImageResource Nesting16Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Nesting16");
			}
		}

		/// <summary>
		/// GetCustom receives the exact key Nesting32, so a custom image registered for Nesting16
		/// does not replace this larger variant. Each size has to be overridden on its own.
		/// </summary>
		public static Bitmap Nesting32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("Nesting32", out var ret))
				{
					if (!SkinManagerTool.GetCustom("Nesting32", out ret))
					{
						var custObject = SkinResourceManager.GetObject("Nesting32");
						ret = (Bitmap)(custObject);
						BitmapCacheList["Nesting32"] = ret;
					}
				}

				return ret;
			}
		}


		/// <summary>
		/// Two reads of this property return two distinct ImageResource objects, so comparing them
		/// by reference gives false unless ImageResource defines its own equality.
		/// </summary>
		public static ImageResource Nesting32Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Nesting32");
			}
		}

		/// <summary>
		/// Trace of a first read while a custom image is present: the cache misses, GetCustom
		/// returns true with its bitmap, that bitmap is returned, and BitmapCacheList still has no
		/// NestingEditPreview16 entry afterwards.
		/// </summary>
		public static Bitmap NestingEditPreview16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("NestingEditPreview16", out var ret))
				{
					if (!SkinManagerTool.GetCustom("NestingEditPreview16", out ret))
					{
						var custObject = SkinResourceManager.GetObject("NestingEditPreview16");
						ret = (Bitmap)(custObject);
						BitmapCacheList["NestingEditPreview16"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource NestingEditPreview16Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NestingEditPreview16");
			}
		}

		/// <summary>
		/// Trace of a first read with no custom image: the cache misses, GetCustom returns false,
		/// the resource is read, cast and stored under NestingEditPreview32. A second read then
		/// returns that stored instance straight from the first lookup.
		/// </summary>
		public static Bitmap NestingEditPreview32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("NestingEditPreview32", out var ret))
				{
					if (!SkinManagerTool.GetCustom("NestingEditPreview32", out ret))
					{
						var custObject = SkinResourceManager.GetObject("NestingEditPreview32");
						ret = (Bitmap)(custObject);
						BitmapCacheList["NestingEditPreview32"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource NestingEditPreview32Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NestingEditPreview32");
			}
		}

		/// <summary>
		/// If GetObject yields null for NestingEstimation16, the cast gives null, null is stored
		/// under the key and the caller receives null. Code that draws the icon then works with a
		/// null Bitmap.
		/// </summary>
		public static Bitmap NestingEstimation16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("NestingEstimation16", out var ret))
				{
					if (!SkinManagerTool.GetCustom("NestingEstimation16", out ret))
					{
						var custObject = SkinResourceManager.GetObject("NestingEstimation16");
						ret = (Bitmap)(custObject);
						BitmapCacheList["NestingEstimation16"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource NestingEstimation16Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NestingEstimation16");
			}
		}

		/// <summary>
		/// Each getter repeats the full lookup sequence with its own key literal rather than
		/// calling a shared routine. Any change to the order of cache, custom source and resource
		/// must therefore be made in every Bitmap getter here to keep them consistent.
		/// </summary>
		public static Bitmap NestingEstimation32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("NestingEstimation32", out var ret))
				{
					if (!SkinManagerTool.GetCustom("NestingEstimation32", out ret))
					{
						var custObject = SkinResourceManager.GetObject("NestingEstimation32");
						ret = (Bitmap)(custObject);
						BitmapCacheList["NestingEstimation32"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource NestingEstimation32Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NestingEstimation32");
			}
		}

		/// <summary>
		/// Merely using SkinManager reads no resources. The read for NestingManager16 happens on
		/// the first access to this property, and later accesses reuse the cached object.
		/// </summary>
		public static Bitmap NestingManager16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("NestingManager16", out var ret))
				{
					if (!SkinManagerTool.GetCustom("NestingManager16", out ret))
					{
						var custObject = SkinResourceManager.GetObject("NestingManager16");
						ret = (Bitmap)(custObject);
						BitmapCacheList["NestingManager16"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource NestingManager16Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NestingManager16");
			}
		}

		/// <summary>
		/// Runs the same three-step lookup as its 16 counterpart, against NestingManager32 only.
		/// </summary>
		public static Bitmap NestingManager32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("NestingManager32", out var ret))
				{
					if (!SkinManagerTool.GetCustom("NestingManager32", out ret))
					{
						var custObject = SkinResourceManager.GetObject("NestingManager32");
						ret = (Bitmap)(custObject);
						BitmapCacheList["NestingManager32"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource NestingManager32Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NestingManager32");
			}
		}

		/// <summary>
		/// Any false result from GetCustom falls through to the embedded resource. This getter
		/// cannot distinguish a missing custom image from a lookup that failed for another reason.
		/// </summary>
		public static Bitmap NestingPosition16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("NestingPosition16", out var ret))
				{
					if (!SkinManagerTool.GetCustom("NestingPosition16", out ret))
					{
						var custObject = SkinResourceManager.GetObject("NestingPosition16");
						ret = (Bitmap)(custObject);
						BitmapCacheList["NestingPosition16"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource NestingPosition16Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NestingPosition16");
			}
		}

		public static Bitmap NestingPosition32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("NestingPosition32", out var ret))
				{
					if (!SkinManagerTool.GetCustom("NestingPosition32", out ret))
					{
						var custObject = SkinResourceManager.GetObject("NestingPosition32");
						ret = (Bitmap)(custObject);
						BitmapCacheList["NestingPosition32"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource NestingPosition32Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NestingPosition32");
			}
		}

		/// <summary>
		/// NestingPositionTube16 starts with the same text as the NestingPosition keys but is
		/// matched as a separate exact string. Neither key falls back to the other in the cache or
		/// in the custom lookup.
		/// </summary>
		public static Bitmap NestingPositionTube16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("NestingPositionTube16", out var ret))
				{
					if (!SkinManagerTool.GetCustom("NestingPositionTube16", out ret))
					{
						var custObject = SkinResourceManager.GetObject("NestingPositionTube16");
						ret = (Bitmap)(custObject);
						BitmapCacheList["NestingPositionTube16"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource NestingPositionTube16Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NestingPositionTube16");
			}
		}

		public static Bitmap NestingPositionTube32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("NestingPositionTube32", out var ret))
				{
					if (!SkinManagerTool.GetCustom("NestingPositionTube32", out ret))
					{
						var custObject = SkinResourceManager.GetObject("NestingPositionTube32");
						ret = (Bitmap)(custObject);
						BitmapCacheList["NestingPositionTube32"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource NestingPositionTube32Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NestingPositionTube32");
			}
		}

		/// <summary>
		/// The property has only a getter, so it cannot be assigned. Within this code, the only way
		/// to supply a different image at run time is GetCustom, which is consulted before the
		/// embedded resource.
		/// </summary>
		public static Bitmap NestingSequenceAuto16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("NestingSequenceAuto16", out var ret))
				{
					if (!SkinManagerTool.GetCustom("NestingSequenceAuto16", out ret))
					{
						var custObject = SkinResourceManager.GetObject("NestingSequenceAuto16");
						ret = (Bitmap)(custObject);
						BitmapCacheList["NestingSequenceAuto16"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource NestingSequenceAuto16Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NestingSequenceAuto16");
			}
		}

		public static Bitmap NestingSequenceAuto32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("NestingSequenceAuto32", out var ret))
				{
					if (!SkinManagerTool.GetCustom("NestingSequenceAuto32", out ret))
					{
						var custObject = SkinResourceManager.GetObject("NestingSequenceAuto32");
						ret = (Bitmap)(custObject);
						BitmapCacheList["NestingSequenceAuto32"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource NestingSequenceAuto32Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NestingSequenceAuto32");
			}
		}

		/// <summary>
		/// NestingTube16 and NesterTube32 differ by a few letters and are separate keys. Reading
		/// one never loads or caches the other.
		/// </summary>
		public static Bitmap NestingTube16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("NestingTube16", out var ret))
				{
					if (!SkinManagerTool.GetCustom("NestingTube16", out ret))
					{
						var custObject = SkinResourceManager.GetObject("NestingTube16");
						ret = (Bitmap)(custObject);
						BitmapCacheList["NestingTube16"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource NestingTube16Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NestingTube16");
			}
		}

		/// <summary>
		/// If the cast on the resource read throws, nothing is stored under NestingTube32. The next
		/// read repeats the whole lookup and meets the same exception again.
		/// </summary>
		public static Bitmap NestingTube32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("NestingTube32", out var ret))
				{
					if (!SkinManagerTool.GetCustom("NestingTube32", out ret))
					{
						var custObject = SkinResourceManager.GetObject("NestingTube32");
						ret = (Bitmap)(custObject);
						BitmapCacheList["NestingTube32"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource NestingTube32Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NestingTube32");
			}
		}

		/// <summary>
		/// The cache key, the custom key and the resource key all have to match
		/// NestingTubeSequenceAuto16 exactly. If the resource were renamed and only the GetObject
		/// argument changed, the image would be cached under the old name.
		/// </summary>
		public static Bitmap NestingTubeSequenceAuto16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("NestingTubeSequenceAuto16", out var ret))
				{
					if (!SkinManagerTool.GetCustom("NestingTubeSequenceAuto16", out ret))
					{
						var custObject = SkinResourceManager.GetObject("NestingTubeSequenceAuto16");
						ret = (Bitmap)(custObject);
						BitmapCacheList["NestingTubeSequenceAuto16"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource NestingTubeSequenceAuto16Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NestingTubeSequenceAuto16");
			}
		}

		public static Bitmap NestingTubeSequenceAuto32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("NestingTubeSequenceAuto32", out var ret))
				{
					if (!SkinManagerTool.GetCustom("NestingTubeSequenceAuto32", out ret))
					{
						var custObject = SkinResourceManager.GetObject("NestingTubeSequenceAuto32");
						ret = (Bitmap)(custObject);
						BitmapCacheList["NestingTubeSequenceAuto32"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource NestingTubeSequenceAuto32Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NestingTubeSequenceAuto32");
			}
		}

		/// <summary>
		/// NewItem16 follows the standard path. Its first uncached read costs one custom lookup and
		/// one resource read, and later reads cost a single cache lookup.
		/// </summary>
		public static Bitmap NewItem16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("NewItem16", out var ret))
				{
					if (!SkinManagerTool.GetCustom("NewItem16", out ret))
					{
						var custObject = SkinResourceManager.GetObject("NewItem16");
						ret = (Bitmap)(custObject);
						BitmapCacheList["NewItem16"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource NewItem16Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NewItem16");
			}
		}

		/// <summary>
		/// Once NewItem32 is loaded from resources it stays cached, so replacing the embedded image
		/// afterwards has no effect until that entry leaves BitmapCacheList.
		/// </summary>
		public static Bitmap NewItem32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("NewItem32", out var ret))
				{
					if (!SkinManagerTool.GetCustom("NewItem32", out ret))
					{
						var custObject = SkinResourceManager.GetObject("NewItem32");
						ret = (Bitmap)(custObject);
						BitmapCacheList["NewItem32"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource NewItem32Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NewItem32");
			}
		}

		/// <summary>
		/// NewJobOrderGeneric16 is looked up with exact string matching, so a key differing only in
		/// letter case counts as a different key to the cache, unless BitmapCacheList was built
		/// with a case-insensitive comparer.
		/// </summary>
		public static Bitmap NewJobOrderGeneric16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("NewJobOrderGeneric16", out var ret))
				{
					if (!SkinManagerTool.GetCustom("NewJobOrderGeneric16", out ret))
					{
						var custObject = SkinResourceManager.GetObject("NewJobOrderGeneric16");
						ret = (Bitmap)(custObject);
						BitmapCacheList["NewJobOrderGeneric16"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource NewJobOrderGeneric16Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NewJobOrderGeneric16");
			}
		}

		public static Bitmap NewJobOrderGeneric32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("NewJobOrderGeneric32", out var ret))
				{
					if (!SkinManagerTool.GetCustom("NewJobOrderGeneric32", out ret))
					{
						var custObject = SkinResourceManager.GetObject("NewJobOrderGeneric32");
						ret = (Bitmap)(custObject);
						BitmapCacheList["NewJobOrderGeneric32"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource NewJobOrderGeneric32Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NewJobOrderGeneric32");
			}
		}

		/// <summary>
		/// In this group of properties NewVersion appears only as a 16 variant with no 32
		/// counterpart. A larger icon for it has to come from another image or from scaling this
		/// one.
		/// </summary>
		public static Bitmap NewVersion16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("NewVersion16", out var ret))
				{
					if (!SkinManagerTool.GetCustom("NewVersion16", out ret))
					{
						var custObject = SkinResourceManager.GetObject("NewVersion16");
						ret = (Bitmap)(custObject);
						BitmapCacheList["NewVersion16"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource NewVersion16Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NewVersion16");
			}
		}

		/// <summary>
		/// NormalEntity16 and NormalEntity32 each keep their own cache entry and their own custom
		/// override, just like the other pairs here.
		/// </summary>
		public static Bitmap NormalEntity16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("NormalEntity16", out var ret))
				{
					if (!SkinManagerTool.GetCustom("NormalEntity16", out ret))
					{
						var custObject = SkinResourceManager.GetObject("NormalEntity16");
						ret = (Bitmap)(custObject);
						BitmapCacheList["NormalEntity16"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource NormalEntity16Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NormalEntity16");
			}
		}

		/// <summary>
		/// The ImageResource for NormalEntity32 names the same resource that this getter reads when
		/// no custom image exists, so both describe the same default picture.
		/// </summary>
		public static Bitmap NormalEntity32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("NormalEntity32", out var ret))
				{
					if (!SkinManagerTool.GetCustom("NormalEntity32", out ret))
					{
						var custObject = SkinResourceManager.GetObject("NormalEntity32");
						ret = (Bitmap)(custObject);
						BitmapCacheList["NormalEntity32"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource NormalEntity32Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NormalEntity32");
			}
		}

		/// <summary>
		/// NotComplete16 also exists here only as a 16 variant. The lookup order is the same as for
		/// every pair.
		/// </summary>
		public static Bitmap NotComplete16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("NotComplete16", out var ret))
				{
					if (!SkinManagerTool.GetCustom("NotComplete16", out ret))
					{
						var custObject = SkinResourceManager.GetObject("NotComplete16");
						ret = (Bitmap)(custObject);
						BitmapCacheList["NotComplete16"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource NotComplete16Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NotComplete16");
			}
		}

		/// <summary>
		/// Notification16 may come back as a custom bitmap that differs in size from the embedded
		/// one. The code does not check the dimensions of whatever GetCustom returns.
		/// </summary>
		public static Bitmap Notification16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("Notification16", out var ret))
				{
					if (!SkinManagerTool.GetCustom("Notification16", out ret))
					{
						var custObject = SkinResourceManager.GetObject("Notification16");
						ret = (Bitmap)(custObject);
						BitmapCacheList["Notification16"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource Notification16Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Notification16");
			}
		}

		public static Bitmap Notification32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("Notification32", out var ret))
				{
					if (!SkinManagerTool.GetCustom("Notification32", out ret))
					{
						var custObject = SkinResourceManager.GetObject("Notification32");
						ret = (Bitmap)(custObject);
						BitmapCacheList["Notification32"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource Notification32Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Notification32");
			}
		}

		/// <summary>
		/// NotificationGoTo16 shares the Notification prefix but has its own key, so it is not
		/// derived from Notification16 in any way.
		/// </summary>
		public static Bitmap NotificationGoTo16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("NotificationGoTo16", out var ret))
				{
					if (!SkinManagerTool.GetCustom("NotificationGoTo16", out ret))
					{
						var custObject = SkinResourceManager.GetObject("NotificationGoTo16");
						ret = (Bitmap)(custObject);
						BitmapCacheList["NotificationGoTo16"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource NotificationGoTo16Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NotificationGoTo16");
			}
		}

		public static Bitmap NotificationGoTo32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("NotificationGoTo32", out var ret))
				{
					if (!SkinManagerTool.GetCustom("NotificationGoTo32", out ret))
					{
						var custObject = SkinResourceManager.GetObject("NotificationGoTo32");
						ret = (Bitmap)(custObject);
						BitmapCacheList["NotificationGoTo32"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource NotificationGoTo32Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NotificationGoTo32");
			}
		}

		/// <summary>
		/// A custom NotificationOn16 bitmap is never stored in the cache, so a caller holding an
		/// earlier instance may be holding a different object from the one the next read returns.
		/// </summary>
		public static Bitmap NotificationOn16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("NotificationOn16", out var ret))
				{
					if (!SkinManagerTool.GetCustom("NotificationOn16", out ret))
					{
						var custObject = SkinResourceManager.GetObject("NotificationOn16");
						ret = (Bitmap)(custObject);
						BitmapCacheList["NotificationOn16"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource NotificationOn16Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NotificationOn16");
			}
		}

		public static Bitmap NotificationOn32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("NotificationOn32", out var ret))
				{
					if (!SkinManagerTool.GetCustom("NotificationOn32", out ret))
					{
						var custObject = SkinResourceManager.GetObject("NotificationOn32");
						ret = (Bitmap)(custObject);
						BitmapCacheList["NotificationOn32"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource NotificationOn32Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NotificationOn32");
			}
		}

		/// <summary>
		/// NotValidData16 is a third single-size entry in this group. Like the others, it is cached
		/// only after it has been loaded from resources.
		/// </summary>
		public static Bitmap NotValidData16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("NotValidData16", out var ret))
				{
					if (!SkinManagerTool.GetCustom("NotValidData16", out ret))
					{
						var custObject = SkinResourceManager.GetObject("NotValidData16");
						ret = (Bitmap)(custObject);
						BitmapCacheList["NotValidData16"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource NotValidData16Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NotValidData16");
			}
		}

		/// <summary>
		/// Trace for Nut16 once a resource load has already happened: TryGetValue finds the key,
		/// ret is the cached bitmap, and neither GetCustom nor GetObject runs.
		/// </summary>
		public static Bitmap Nut16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("Nut16", out var ret))
				{
					if (!SkinManagerTool.GetCustom("Nut16", out ret))
					{
						var custObject = SkinResourceManager.GetObject("Nut16");
						ret = (Bitmap)(custObject);
						BitmapCacheList["Nut16"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource Nut16Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Nut16");
			}
		}

		public static Bitmap Nut32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("Nut32", out var ret))
				{
					if (!SkinManagerTool.GetCustom("Nut32", out ret))
					{
						var custObject = SkinResourceManager.GetObject("Nut32");
						ret = (Bitmap)(custObject);
						BitmapCacheList["Nut32"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource Nut32Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Nut32");
			}
		}

		/// <summary>
		/// OblongHole16 follows the standard lookup. A null or failed cast here behaves exactly as
		/// described for the other keys.
		/// </summary>
		public static Bitmap OblongHole16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("OblongHole16", out var ret))
				{
					if (!SkinManagerTool.GetCustom("OblongHole16", out ret))
					{
						var custObject = SkinResourceManager.GetObject("OblongHole16");
						ret = (Bitmap)(custObject);
						BitmapCacheList["OblongHole16"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource OblongHole16Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "OblongHole16");
			}
		}

		public static Bitmap OblongHole32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("OblongHole32", out var ret))
				{
					if (!SkinManagerTool.GetCustom("OblongHole32", out ret))
					{
						var custObject = SkinResourceManager.GetObject("OblongHole32");
						ret = (Bitmap)(custObject);
						BitmapCacheList["OblongHole32"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource OblongHole32Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "OblongHole32");
			}
		}

		/// <summary>
		/// ObsoleteEntity16 is looked up under its full key. Its 32 counterpart shares no cache
		/// entry, no custom override and no resource read with it.
		/// </summary>
		public static Bitmap ObsoleteEntity16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("ObsoleteEntity16", out var ret))
				{
					if (!SkinManagerTool.GetCustom("ObsoleteEntity16", out ret))
					{
						var custObject = SkinResourceManager.GetObject("ObsoleteEntity16");
						ret = (Bitmap)(custObject);
						BitmapCacheList["ObsoleteEntity16"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource ObsoleteEntity16Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ObsoleteEntity16");
			}
		}

		public static Bitmap ObsoleteEntity32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("ObsoleteEntity32", out var ret))
				{
					if (!SkinManagerTool.GetCustom("ObsoleteEntity32", out ret))
					{
						var custObject = SkinResourceManager.GetObject("ObsoleteEntity32");
						ret = (Bitmap)(custObject);
						BitmapCacheList["ObsoleteEntity32"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource ObsoleteEntity32Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ObsoleteEntity32");
			}
		}

		/// <summary>
		/// Ok16 is a short key, and only the exact string Ok16 matches it. Ok32, OkAll16 and the
		/// other Ok keys are separate entries in the cache, in GetCustom and in the resources.
		/// </summary>
		public static Bitmap Ok16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("Ok16", out var ret))
				{
					if (!SkinManagerTool.GetCustom("Ok16", out ret))
					{
						var custObject = SkinResourceManager.GetObject("Ok16");
						ret = (Bitmap)(custObject);
						BitmapCacheList["Ok16"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource Ok16Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Ok16");
			}
		}

		public static Bitmap Ok32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("Ok32", out var ret))
				{
					if (!SkinManagerTool.GetCustom("Ok32", out ret))
					{
						var custObject = SkinResourceManager.GetObject("Ok32");
						ret = (Bitmap)(custObject);
						BitmapCacheList["Ok32"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource Ok32Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Ok32");
			}
		}

		/// <summary>
		/// OkAll16 returns the shared cached instance after its first resource load, so callers
		/// should not dispose or modify the result.
		/// </summary>
		public static Bitmap OkAll16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("OkAll16", out var ret))
				{
					if (!SkinManagerTool.GetCustom("OkAll16", out ret))
					{
						var custObject = SkinResourceManager.GetObject("OkAll16");
						ret = (Bitmap)(custObject);
						BitmapCacheList["OkAll16"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource OkAll16Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "OkAll16");
			}
		}

		public static Bitmap OkAll32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("OkAll32", out var ret))
				{
					if (!SkinManagerTool.GetCustom("OkAll32", out ret))
					{
						var custObject = SkinResourceManager.GetObject("OkAll32");
						ret = (Bitmap)(custObject);
						BitmapCacheList["OkAll32"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource OkAll32Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "OkAll32");
			}
		}

		/// <summary>
		/// OkDeviser16 uses the same three-step lookup. Renaming it means changing this property,
		/// the ImageResource key below and the resource entry together.
		/// </summary>
		public static Bitmap OkDeviser16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("OkDeviser16", out var ret))
				{
					if (!SkinManagerTool.GetCustom("OkDeviser16", out ret))
					{
						var custObject = SkinResourceManager.GetObject("OkDeviser16");
						ret = (Bitmap)(custObject);
						BitmapCacheList["OkDeviser16"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource OkDeviser16Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "OkDeviser16");
			}
		}

		public static Bitmap OkDeviser32
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("OkDeviser32", out var ret))
				{
					if (!SkinManagerTool.GetCustom("OkDeviser32", out ret))
					{
						var custObject = SkinResourceManager.GetObject("OkDeviser32");
						ret = (Bitmap)(custObject);
						BitmapCacheList["OkDeviser32"] = ret;
					}
				}

				return ret;
			}
		}


		public static ImageResource OkDeviser32Rsc
		{
			get
			{
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "OkDeviser32");
			}
		}

		/// <summary>
		/// OkGenerer16 runs the same cache, custom and resource sequence as every Bitmap getter in
		/// this class, using its own key.
		/// </summary>
		public static Bitmap OkGenerer16
		{
			get
			{
				if (!BitmapCacheList.TryGetValue("OkGenerer16", out var ret))
				{
					// As with the other keys, a custom OkGenerer16 returned here skips both the
					// resource read and the cache store.
					if (!SkinManagerTool.GetCustom("OkGenerer16", out ret))
					{
						var custObject = SkinResourceManager.GetObject("OkGenerer16");
						ret = (Bitmap)(custObject);
						// The resource-loaded OkGenerer16 is stored only after the cast succeeds,
						// so a cast exception leaves the cache unchanged for this key.
						BitmapCacheList["OkGenerer16"] = ret;
					}
				}

				return ret;
			}
		}
	}
}
