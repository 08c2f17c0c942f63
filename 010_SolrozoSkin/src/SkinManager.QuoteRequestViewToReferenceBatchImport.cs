/*
 * Exposes named images, each in a 16 and a 32 variant, as pairs of read-only properties: one
 * returns a loaded Bitmap and the other describes where the embedded image lives. Every Bitmap
 * getter runs the same three-step lookup under its own string key. It checks the shared
 * BitmapCacheList first, then asks SkinManagerTool.GetCustom, and only then reads the embedded
 * resource through SkinResourceManager. Only images taken from the embedded resource are written
 * back to BitmapCacheList, so later reads of those keys return the same instance. The Rsc getters
 * touch none of that state; each builds a fresh ImageResource from the assembly file name, the
 * resources base name and the key.
 */
namespace Solrozo.Skin {
	public static partial class SkinManager {
		/// <summary>
		/// Getter for the 16 variant. The key string is used in all four lookup and store calls and
		/// must stay identical in each. If the TryGetValue key and the stored key differed, every
		/// read would miss the cache and reload the resource.
		/// </summary>
		public static System.Drawing.Bitmap QuoteRequestView16 {
			get {
				// Declared without a value because each path assigns it: TryGetValue and GetCustom
				// both set it through out, and on a full miss the resource cast overwrites it. The
				// returned value therefore always comes from one of those three sources.
				System.Drawing.Bitmap img;
				// A hit returns at once even when the stored entry is null. A key cached with null
				// is not looked up again while that entry stays in BitmapCacheList.
				if (!BitmapCacheList.TryGetValue("QuoteRequestView16", out img)) {
					// A custom image takes precedence over the embedded one. When GetCustom
					// reports true, its image is returned but not cached here, so each later read
					// repeats both the cache miss and the GetCustom call.
					if (!SkinManagerTool.GetCustom("QuoteRequestView16", out img)) {
						// Reached only when neither the cache nor the custom lookup supplied an
						// image. GetObject is asked with the same key that the cache entry will
						// use.
						object src = SkinResourceManager.GetObject("QuoteRequestView16");
						// Explicit cast: a null result stays null. An object that is not a Bitmap
						// throws InvalidCastException before anything is cached, so the next read
						// attempts the load again.
						img = (System.Drawing.Bitmap)src;
						// The indexer adds or replaces the entry. After this first load, when no
						// custom image exists, two reads of QuoteRequestView16 return
						// reference-equal bitmaps.
						BitmapCacheList["QuoteRequestView16"] = img;
					}
				}
				// Callers share the returned instance with the cache. Disposing it or drawing on
				// it changes what every later caller of this property receives.
				return img;
			}
		}
		/// <summary>
		/// Describes the same image as QuoteRequestView16 by location instead of loading it. It
		/// does not consult BitmapCacheList or GetCustom, so it names the embedded resource even
		/// when a custom image overrides the Bitmap getter.
		/// </summary>
		public static ImageResource QuoteRequestView16Rsc {
			get {
				// A new object is built on every read, so two reads give separate instances;
				// callers that need a stable reference keep their own.
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteRequestView16");
			}
		}
		/// <summary>
		/// The 32 variant's key differs from the 16 one only in its suffix. The two sizes are
		/// therefore cached, overridden and loaded independently, and one can be in the cache while
		/// the other is not.
		/// </summary>
		public static System.Drawing.Bitmap QuoteRequestView32 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuoteRequestView32", out img)) {
					if (!SkinManagerTool.GetCustom("QuoteRequestView32", out img)) {
						object src = SkinResourceManager.GetObject("QuoteRequestView32");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuoteRequestView32"] = img;
					}
				}
				return img;
			}
		}
		/// <summary>
		/// The third argument must equal the Bitmap getter's key; otherwise this descriptor names a
		/// different resource than the one QuoteRequestView32 loads.
		/// </summary>
		public static ImageResource QuoteRequestView32Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteRequestView32");
			}
		}
		/// <summary>
		/// Uses the same lookup order with the key QuoteRequestWeb16. With no custom image, the
		/// first read does three steps (cache miss, custom miss, resource load), and every later
		/// read does one cache hit.
		/// </summary>
		public static System.Drawing.Bitmap QuoteRequestWeb16 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuoteRequestWeb16", out img)) {
					// Once the embedded image has been cached under this key, this call is no
					// longer reached. A custom image supplied afterwards is therefore not picked
					// up while the cache entry remains.
					if (!SkinManagerTool.GetCustom("QuoteRequestWeb16", out img)) {
						object src = SkinResourceManager.GetObject("QuoteRequestWeb16");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuoteRequestWeb16"] = img;
					}
				}
				return img;
			}
		}
		/// <summary>
		/// All Rsc getters pass the same assembly file name and resources base name, and only the
		/// key varies. Moving the images to another resources class means changing both literals in
		/// every one of them.
		/// </summary>
		public static ImageResource QuoteRequestWeb16Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteRequestWeb16");
			}
		}
		/// <summary>
		/// The key literal appears four times in this getter. If only the GetObject key were
		/// changed, the cache entry would hold a different image than its key names, so edits must
		/// touch all four.
		/// </summary>
		public static System.Drawing.Bitmap QuoteRequestWeb32 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuoteRequestWeb32", out img)) {
					if (!SkinManagerTool.GetCustom("QuoteRequestWeb32", out img)) {
						object src = SkinResourceManager.GetObject("QuoteRequestWeb32");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuoteRequestWeb32"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource QuoteRequestWeb32Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteRequestWeb32");
			}
		}
		/// <summary>
		/// Trace with an empty cache and no custom image: the first read stores the loaded bitmap
		/// under QuoteResend16, and BitmapCacheList gains one entry. A later read of QuoteResend32
		/// still misses, because its key differs.
		/// </summary>
		public static System.Drawing.Bitmap QuoteResend16 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuoteResend16", out img)) {
					if (!SkinManagerTool.GetCustom("QuoteResend16", out img)) {
						object src = SkinResourceManager.GetObject("QuoteResend16");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuoteResend16"] = img;
					}
				}
				return img;
			}
		}
		/// <summary>
		/// Builds the descriptor from literals only. No cache or custom lookup runs here;
		/// constructing the ImageResource is this getter's only work.
		/// </summary>
		public static ImageResource QuoteResend16Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteResend16");
			}
		}
		public static System.Drawing.Bitmap QuoteResend32 {
			get {
				System.Drawing.Bitmap img;
				// BitmapCacheList is shared by every property of this partial class. A key used
				// here must not be reused by another property for a different image, or the two
				// would return whichever was stored first.
				if (!BitmapCacheList.TryGetValue("QuoteResend32", out img)) {
					if (!SkinManagerTool.GetCustom("QuoteResend32", out img)) {
						object src = SkinResourceManager.GetObject("QuoteResend32");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuoteResend32"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource QuoteResend32Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteResend32");
			}
		}
		/// <summary>
		/// Order matters here. If the resource load ran before GetCustom, the embedded image would
		/// be cached first and any custom image for this key would be hidden from then on.
		/// </summary>
		public static System.Drawing.Bitmap QuoteResetEvaluate16 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuoteResetEvaluate16", out img)) {
					if (!SkinManagerTool.GetCustom("QuoteResetEvaluate16", out img)) {
						object src = SkinResourceManager.GetObject("QuoteResetEvaluate16");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuoteResetEvaluate16"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource QuoteResetEvaluate16Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteResetEvaluate16");
			}
		}
		/// <summary>
		/// Trace for a custom override: GetCustom returns true for QuoteResetEvaluate32 and the
		/// getter returns that image. BitmapCacheList never gains this key, so the next read misses
		/// again and calls GetCustom again.
		/// </summary>
		public static System.Drawing.Bitmap QuoteResetEvaluate32 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuoteResetEvaluate32", out img)) {
					if (!SkinManagerTool.GetCustom("QuoteResetEvaluate32", out img)) {
						object src = SkinResourceManager.GetObject("QuoteResetEvaluate32");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuoteResetEvaluate32"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource QuoteResetEvaluate32Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteResetEvaluate32");
			}
		}
		/// <summary>
		/// The property name and the key match letter for letter, but only the key drives the
		/// lookup. Renaming the property alone changes nothing at run time, while changing the key
		/// requires the resource name, the cache write and the Rsc getter to change with it.
		/// </summary>
		public static System.Drawing.Bitmap QuoteSend16 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuoteSend16", out img)) {
					if (!SkinManagerTool.GetCustom("QuoteSend16", out img)) {
						object src = SkinResourceManager.GetObject("QuoteSend16");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuoteSend16"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource QuoteSend16Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteSend16");
			}
		}
		/// <summary>
		/// If GetObject yields null for QuoteSend32, the cast keeps it null and null is cached.
		/// From then on this property returns null on every read without asking GetCustom or the
		/// resources again.
		/// </summary>
		public static System.Drawing.Bitmap QuoteSend32 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuoteSend32", out img)) {
					if (!SkinManagerTool.GetCustom("QuoteSend32", out img)) {
						object src = SkinResourceManager.GetObject("QuoteSend32");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuoteSend32"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource QuoteSend32Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteSend32");
			}
		}
		/// <summary>
		/// Differs from QuoteSend16 only in the key text. The two entries sit side by side in
		/// BitmapCacheList and never share an image.
		/// </summary>
		public static System.Drawing.Bitmap QuoteSent16 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuoteSent16", out img)) {
					if (!SkinManagerTool.GetCustom("QuoteSent16", out img)) {
						object src = SkinResourceManager.GetObject("QuoteSent16");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuoteSent16"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource QuoteSent16Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteSent16");
			}
		}
		/// <summary>
		/// If GetCustom throws, the exception leaves this getter before any cache write. The
		/// failure therefore repeats on each read rather than being remembered.
		/// </summary>
		public static System.Drawing.Bitmap QuoteSent32 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuoteSent32", out img)) {
					if (!SkinManagerTool.GetCustom("QuoteSent32", out img)) {
						object src = SkinResourceManager.GetObject("QuoteSent32");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuoteSent32"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource QuoteSent32Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteSent32");
			}
		}
		/// <summary>
		/// Each getter is self-contained: reading QuoteSentReplied16 does not fill the cache for
		/// QuoteSentReplied32 or any other key. Preloading a set of images means reading each
		/// property once.
		/// </summary>
		public static System.Drawing.Bitmap QuoteSentReplied16 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuoteSentReplied16", out img)) {
					if (!SkinManagerTool.GetCustom("QuoteSentReplied16", out img)) {
						object src = SkinResourceManager.GetObject("QuoteSentReplied16");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuoteSentReplied16"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource QuoteSentReplied16Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteSentReplied16");
			}
		}
		/// <summary>
		/// Follows the same path as its 16 variant. The key QuoteSentReplied32 appears four times
		/// in this getter and once in the Rsc getter below, and all five must stay equal.
		/// </summary>
		public static System.Drawing.Bitmap QuoteSentReplied32 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuoteSentReplied32", out img)) {
					if (!SkinManagerTool.GetCustom("QuoteSentReplied32", out img)) {
						object src = SkinResourceManager.GetObject("QuoteSentReplied32");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuoteSentReplied32"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource QuoteSentReplied32Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteSentReplied32");
			}
		}
		/// <summary>
		/// On a first read, the value TryGetValue wrote through out is overwritten by GetCustom's
		/// out argument. Only the custom source or the resource decides what is returned.
		/// </summary>
		public static System.Drawing.Bitmap QuoteTemplate16 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuoteTemplate16", out img)) {
					if (!SkinManagerTool.GetCustom("QuoteTemplate16", out img)) {
						object src = SkinResourceManager.GetObject("QuoteTemplate16");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuoteTemplate16"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource QuoteTemplate16Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteTemplate16");
			}
		}
		public static System.Drawing.Bitmap QuoteTemplate32 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuoteTemplate32", out img)) {
					if (!SkinManagerTool.GetCustom("QuoteTemplate32", out img)) {
						object src = SkinResourceManager.GetObject("QuoteTemplate32");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuoteTemplate32"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource QuoteTemplate32Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteTemplate32");
			}
		}
		/// <summary>
		/// Worked count: reading QuoteToAssembly16 and QuoteToAssembly32 once each, with no custom
		/// images, adds two entries to BitmapCacheList and performs two resource loads. Repeating
		/// both reads adds none.
		/// </summary>
		public static System.Drawing.Bitmap QuoteToAssembly16 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuoteToAssembly16", out img)) {
					if (!SkinManagerTool.GetCustom("QuoteToAssembly16", out img)) {
						object src = SkinResourceManager.GetObject("QuoteToAssembly16");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuoteToAssembly16"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource QuoteToAssembly16Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteToAssembly16");
			}
		}
		public static System.Drawing.Bitmap QuoteToAssembly32 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuoteToAssembly32", out img)) {
					if (!SkinManagerTool.GetCustom("QuoteToAssembly32", out img)) {
						object src = SkinResourceManager.GetObject("QuoteToAssembly32");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuoteToAssembly32"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource QuoteToAssembly32Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteToAssembly32");
			}
		}
		/// <summary>
		/// Nothing here checks the image dimensions. The 16 is only part of the key, and the
		/// returned size is whatever the custom source or the resource holds.
		/// </summary>
		public static System.Drawing.Bitmap QuoteToProduceReference16 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuoteToProduceReference16", out img)) {
					if (!SkinManagerTool.GetCustom("QuoteToProduceReference16", out img)) {
						object src = SkinResourceManager.GetObject("QuoteToProduceReference16");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuoteToProduceReference16"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource QuoteToProduceReference16Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteToProduceReference16");
			}
		}
		public static System.Drawing.Bitmap QuoteToProduceReference32 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuoteToProduceReference32", out img)) {
					if (!SkinManagerTool.GetCustom("QuoteToProduceReference32", out img)) {
						object src = SkinResourceManager.GetObject("QuoteToProduceReference32");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuoteToProduceReference32"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource QuoteToProduceReference32Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteToProduceReference32");
			}
		}
		/// <summary>
		/// If the resources lack this key and GetObject returns null rather than throwing, null is
		/// cached under QuoteTubeNest16, and callers must handle a null image.
		/// </summary>
		public static System.Drawing.Bitmap QuoteTubeNest16 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuoteTubeNest16", out img)) {
					if (!SkinManagerTool.GetCustom("QuoteTubeNest16", out img)) {
						object src = SkinResourceManager.GetObject("QuoteTubeNest16");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuoteTubeNest16"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource QuoteTubeNest16Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteTubeNest16");
			}
		}
		public static System.Drawing.Bitmap QuoteTubeNest32 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuoteTubeNest32", out img)) {
					if (!SkinManagerTool.GetCustom("QuoteTubeNest32", out img)) {
						object src = SkinResourceManager.GetObject("QuoteTubeNest32");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuoteTubeNest32"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource QuoteTubeNest32Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteTubeNest32");
			}
		}
		/// <summary>
		/// The key is spelled exactly as the property name, casing included. The same spelling is
		/// used for the custom lookup, the resource lookup and QuotetubeViewCopyQuote16Rsc.
		/// </summary>
		public static System.Drawing.Bitmap QuotetubeViewCopyQuote16 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuotetubeViewCopyQuote16", out img)) {
					if (!SkinManagerTool.GetCustom("QuotetubeViewCopyQuote16", out img)) {
						object src = SkinResourceManager.GetObject("QuotetubeViewCopyQuote16");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuotetubeViewCopyQuote16"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource QuotetubeViewCopyQuote16Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuotetubeViewCopyQuote16");
			}
		}
		public static System.Drawing.Bitmap QuotetubeViewCopyQuote32 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuotetubeViewCopyQuote32", out img)) {
					if (!SkinManagerTool.GetCustom("QuotetubeViewCopyQuote32", out img)) {
						object src = SkinResourceManager.GetObject("QuotetubeViewCopyQuote32");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuotetubeViewCopyQuote32"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource QuotetubeViewCopyQuote32Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuotetubeViewCopyQuote32");
			}
		}
		/// <summary>
		/// A caller that needs both the bitmap and its location reads this property and
		/// QuoteValidation16Rsc separately. The two share only the key string, not any cached
		/// state.
		/// </summary>
		public static System.Drawing.Bitmap QuoteValidation16 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuoteValidation16", out img)) {
					if (!SkinManagerTool.GetCustom("QuoteValidation16", out img)) {
						object src = SkinResourceManager.GetObject("QuoteValidation16");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuoteValidation16"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource QuoteValidation16Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteValidation16");
			}
		}
		public static System.Drawing.Bitmap QuoteValidation32 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuoteValidation32", out img)) {
					if (!SkinManagerTool.GetCustom("QuoteValidation32", out img)) {
						object src = SkinResourceManager.GetObject("QuoteValidation32");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuoteValidation32"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource QuoteValidation32Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteValidation32");
			}
		}
		/// <summary>
		/// Keys that share a prefix are still separate entries, because the lookup uses the whole
		/// string. Reading this property and QuoteValidation16 leaves two cache entries.
		/// </summary>
		public static System.Drawing.Bitmap QuoteValidationBack16 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuoteValidationBack16", out img)) {
					if (!SkinManagerTool.GetCustom("QuoteValidationBack16", out img)) {
						object src = SkinResourceManager.GetObject("QuoteValidationBack16");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuoteValidationBack16"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource QuoteValidationBack16Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteValidationBack16");
			}
		}
		public static System.Drawing.Bitmap QuoteValidationBack32 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuoteValidationBack32", out img)) {
					if (!SkinManagerTool.GetCustom("QuoteValidationBack32", out img)) {
						object src = SkinResourceManager.GetObject("QuoteValidationBack32");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuoteValidationBack32"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource QuoteValidationBack32Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteValidationBack32");
			}
		}
		/// <summary>
		/// Adding an image follows this shape: a Bitmap getter that runs the three lookups under
		/// one key, an Rsc getter naming that same key, and a resource stored under it.
		/// </summary>
		public static System.Drawing.Bitmap QuoteViewPreparationOrder16 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuoteViewPreparationOrder16", out img)) {
					if (!SkinManagerTool.GetCustom("QuoteViewPreparationOrder16", out img)) {
						object src = SkinResourceManager.GetObject("QuoteViewPreparationOrder16");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuoteViewPreparationOrder16"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource QuoteViewPreparationOrder16Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteViewPreparationOrder16");
			}
		}
		public static System.Drawing.Bitmap QuoteViewPreparationOrder32 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuoteViewPreparationOrder32", out img)) {
					if (!SkinManagerTool.GetCustom("QuoteViewPreparationOrder32", out img)) {
						object src = SkinResourceManager.GetObject("QuoteViewPreparationOrder32");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuoteViewPreparationOrder32"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource QuoteViewPreparationOrder32Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteViewPreparationOrder32");
			}
		}
		/// <summary>
		/// This getter adds no fallback image and no exception handling of its own. What happens
		/// for a missing key is decided entirely by GetCustom and GetObject.
		/// </summary>
		public static System.Drawing.Bitmap QuoteViewProposal16 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuoteViewProposal16", out img)) {
					if (!SkinManagerTool.GetCustom("QuoteViewProposal16", out img)) {
						object src = SkinResourceManager.GetObject("QuoteViewProposal16");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuoteViewProposal16"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource QuoteViewProposal16Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteViewProposal16");
			}
		}
		public static System.Drawing.Bitmap QuoteViewProposal32 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuoteViewProposal32", out img)) {
					if (!SkinManagerTool.GetCustom("QuoteViewProposal32", out img)) {
						object src = SkinResourceManager.GetObject("QuoteViewProposal32");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuoteViewProposal32"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource QuoteViewProposal32Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteViewProposal32");
			}
		}
		/// <summary>
		/// If the QuoteWebChat16 entry is removed from BitmapCacheList, the next read misses again,
		/// asks GetCustom, and may reload and re-cache the embedded image.
		/// </summary>
		public static System.Drawing.Bitmap QuoteWebChat16 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuoteWebChat16", out img)) {
					if (!SkinManagerTool.GetCustom("QuoteWebChat16", out img)) {
						object src = SkinResourceManager.GetObject("QuoteWebChat16");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuoteWebChat16"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource QuoteWebChat16Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteWebChat16");
			}
		}
		public static System.Drawing.Bitmap QuoteWebChat32 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuoteWebChat32", out img)) {
					if (!SkinManagerTool.GetCustom("QuoteWebChat32", out img)) {
						object src = SkinResourceManager.GetObject("QuoteWebChat32");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuoteWebChat32"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource QuoteWebChat32Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteWebChat32");
			}
		}
		/// <summary>
		/// The 16 and 32 variants of QuoteWebReject can come from different sources. Each key is
		/// decided on its own, so one may be custom while the other falls back to the embedded
		/// image.
		/// </summary>
		public static System.Drawing.Bitmap QuoteWebReject16 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuoteWebReject16", out img)) {
					if (!SkinManagerTool.GetCustom("QuoteWebReject16", out img)) {
						object src = SkinResourceManager.GetObject("QuoteWebReject16");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuoteWebReject16"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource QuoteWebReject16Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteWebReject16");
			}
		}
		public static System.Drawing.Bitmap QuoteWebReject32 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("QuoteWebReject32", out img)) {
					if (!SkinManagerTool.GetCustom("QuoteWebReject32", out img)) {
						object src = SkinResourceManager.GetObject("QuoteWebReject32");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["QuoteWebReject32"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource QuoteWebReject32Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteWebReject32");
			}
		}
		/// <summary>
		/// The value is never cloned. The object returned on a cache hit is the very one stored by
		/// the first embedded load under Recenter16.
		/// </summary>
		public static System.Drawing.Bitmap Recenter16 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("Recenter16", out img)) {
					if (!SkinManagerTool.GetCustom("Recenter16", out img)) {
						object src = SkinResourceManager.GetObject("Recenter16");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["Recenter16"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource Recenter16Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Recenter16");
			}
		}
		public static System.Drawing.Bitmap Recenter32 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("Recenter32", out img)) {
					if (!SkinManagerTool.GetCustom("Recenter32", out img)) {
						object src = SkinResourceManager.GetObject("Recenter32");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["Recenter32"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource Recenter32Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Recenter32");
			}
		}
		/// <summary>
		/// Reference16 shares a prefix with ReferenceActShapes16 and ReferenceBatchImport16 below,
		/// yet each has its own cache entry. None of these getters falls back to another key when
		/// its own yields nothing.
		/// </summary>
		public static System.Drawing.Bitmap Reference16 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("Reference16", out img)) {
					if (!SkinManagerTool.GetCustom("Reference16", out img)) {
						object src = SkinResourceManager.GetObject("Reference16");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["Reference16"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource Reference16Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Reference16");
			}
		}
		public static System.Drawing.Bitmap Reference32 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("Reference32", out img)) {
					if (!SkinManagerTool.GetCustom("Reference32", out img)) {
						object src = SkinResourceManager.GetObject("Reference32");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["Reference32"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource Reference32Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Reference32");
			}
		}
		/// <summary>
		/// Callers get a Bitmap with no cast of their own. The conversion from GetObject's result
		/// happens once, on the first embedded load, and later cache hits skip it.
		/// </summary>
		public static System.Drawing.Bitmap ReferenceActShapes16 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("ReferenceActShapes16", out img)) {
					if (!SkinManagerTool.GetCustom("ReferenceActShapes16", out img)) {
						object src = SkinResourceManager.GetObject("ReferenceActShapes16");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["ReferenceActShapes16"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource ReferenceActShapes16Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ReferenceActShapes16");
			}
		}
		public static System.Drawing.Bitmap ReferenceActShapes32 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("ReferenceActShapes32", out img)) {
					if (!SkinManagerTool.GetCustom("ReferenceActShapes32", out img)) {
						object src = SkinResourceManager.GetObject("ReferenceActShapes32");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["ReferenceActShapes32"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource ReferenceActShapes32Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ReferenceActShapes32");
			}
		}
		/// <summary>
		/// When a custom image exists for ReferenceBatchImport16, the resource below is never
		/// loaded because the GetCustom branch returns first. The embedded image serves only as the
		/// fallback.
		/// </summary>
		public static System.Drawing.Bitmap ReferenceBatchImport16 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("ReferenceBatchImport16", out img)) {
					if (!SkinManagerTool.GetCustom("ReferenceBatchImport16", out img)) {
						object src = SkinResourceManager.GetObject("ReferenceBatchImport16");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["ReferenceBatchImport16"] = img;
					}
				}
				return img;
			}
		}
		public static ImageResource ReferenceBatchImport16Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ReferenceBatchImport16");
			}
		}
		/// <summary>
		/// As with the other 32 variants, the first embedded load costs one resource read and one
		/// cast, and every cached read after it costs one TryGetValue.
		/// </summary>
		public static System.Drawing.Bitmap ReferenceBatchImport32 {
			get {
				System.Drawing.Bitmap img;
				if (!BitmapCacheList.TryGetValue("ReferenceBatchImport32", out img)) {
					if (!SkinManagerTool.GetCustom("ReferenceBatchImport32", out img)) {
						object src = SkinResourceManager.GetObject("ReferenceBatchImport32");
						img = (System.Drawing.Bitmap)src;
						BitmapCacheList["ReferenceBatchImport32"] = img;
					}
				}
				return img;
			}
		}
		/// <summary>
		/// Reads nothing from BitmapCacheList, so it still returns a descriptor when
		/// ReferenceBatchImport32 has never been loaded or its cached entry is null.
		/// </summary>
		public static ImageResource ReferenceBatchImport32Rsc {
			get {
				return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ReferenceBatchImport32");
			}
		}
	}
}
