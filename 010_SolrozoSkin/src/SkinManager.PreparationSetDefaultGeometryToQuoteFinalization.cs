/*
 * Exposes each skin icon as a static Bitmap property, paired with a descriptor property whose name
 * ends in Rsc. Every Bitmap getter runs the same lookup on one key string. It checks the shared
 * BitmapCacheList first, then asks SkinManagerTool.GetCustom for an override. Only when both fail
 * does it read the embedded resource through SkinResourceManager and store the result in the
 * cache. Because only resource-loaded bitmaps are written to the cache, GetCustom is asked again
 * on every read when it supplies an image. The built-in image, by contrast, is loaded once per
 * key. The Rsc properties load nothing; each builds a fresh ImageResource from the assembly file
 * name, the resource base name and the same key.
 */
using System.Drawing;
using System.Resources;

namespace Solrozo.Skin
{
	public static partial class SkinManager
	{
		/// <summary>
		/// On the first read the cache lookup misses and GetCustom is asked for an override. When
		/// it reports none, the embedded resource is cast to Bitmap and stored under the same key.
		/// A second read returns the stored reference straight from the cache without touching
		/// either source. For example, two reads of this property give the same Bitmap object, so
		/// every caller shares one instance. Disposing it would leave a disposed bitmap in the
		/// cache for all later readers.
		/// </summary>
		public static Bitmap PreparationSetDefaultGeometry16 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("PreparationSetDefaultGeometry16", out value)) { if (!SkinManagerTool.GetCustom("PreparationSetDefaultGeometry16", out value)) { value = (Bitmap)SkinResourceManager.GetObject("PreparationSetDefaultGeometry16"); BitmapCacheList["PreparationSetDefaultGeometry16"] = value; } } return value; } }
		/// <summary>
		/// Builds a new ImageResource on every read from three strings: the assembly file name, the
		/// resource base name and the key used by the getter above. It never consults the cache or
		/// GetCustom, so it names the built-in image even while the Bitmap property is serving a
		/// custom override.
		/// </summary>
		public static ImageResource PreparationSetDefaultGeometry16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "PreparationSetDefaultGeometry16");
		/// <summary>
		/// The 32-pixel variant is cached under its own key, so loading the 16-pixel image never
		/// loads this one. Each size is fetched from its source only when first requested.
		/// </summary>
		public static Bitmap PreparationSetDefaultGeometry32 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("PreparationSetDefaultGeometry32", out value)) { if (!SkinManagerTool.GetCustom("PreparationSetDefaultGeometry32", out value)) { value = (Bitmap)SkinResourceManager.GetObject("PreparationSetDefaultGeometry32"); BitmapCacheList["PreparationSetDefaultGeometry32"] = value; } } return value; } }
		public static ImageResource PreparationSetDefaultGeometry32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "PreparationSetDefaultGeometry32");
		/// <summary>
		/// The key literal appears four times in each getter: in the cache lookup, the override
		/// lookup, the resource lookup and the cache store. If one copy is changed without the
		/// others, the getter stores under one key and looks up under another. The resource would
		/// then be read again on every access, or a different image would be returned.
		/// </summary>
		public static Bitmap Print16 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("Print16", out value)) { if (!SkinManagerTool.GetCustom("Print16", out value)) { value = (Bitmap)SkinResourceManager.GetObject("Print16"); BitmapCacheList["Print16"] = value; } } return value; } }
		public static ImageResource Print16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Print16");
		/// <summary>
		/// If the resource lookup yields null, the cast passes null through and null is stored
		/// under the key. The next TryGetValue then finds that entry, so the property keeps
		/// returning null without asking GetCustom or the resources again.
		/// </summary>
		public static Bitmap Print32 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("Print32", out value)) { if (!SkinManagerTool.GetCustom("Print32", out value)) { value = (Bitmap)SkinResourceManager.GetObject("Print32"); BitmapCacheList["Print32"] = value; } } return value; } }
		public static ImageResource Print32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Print32");
		/// <summary>
		/// The explicit cast throws InvalidCastException if the object stored under this key is not
		/// a Bitmap. In that case nothing is cached, so each later read repeats the lookup and
		/// throws again.
		/// </summary>
		public static Bitmap Process16 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("Process16", out value)) { if (!SkinManagerTool.GetCustom("Process16", out value)) { value = (Bitmap)SkinResourceManager.GetObject("Process16"); BitmapCacheList["Process16"] = value; } } return value; } }
		public static ImageResource Process16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Process16");
		/// <summary>
		/// The value left by a failed TryGetValue is not used, because GetCustom assigns the out
		/// variable. When GetCustom returns false, the resource result replaces whatever it
		/// assigned.
		/// </summary>
		public static Bitmap Process32 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("Process32", out value)) { if (!SkinManagerTool.GetCustom("Process32", out value)) { value = (Bitmap)SkinResourceManager.GetObject("Process32"); BitmapCacheList["Process32"] = value; } } return value; } }
		public static ImageResource Process32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Process32");
		/// <summary>
		/// Because the cache is consulted before GetCustom, an override becomes visible for this
		/// key only if it is reported before the built-in image is first cached. After that, the
		/// cache hit returns the resource image and GetCustom is never asked again for this key.
		/// </summary>
		public static Bitmap ProducedReference16 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("ProducedReference16", out value)) { if (!SkinManagerTool.GetCustom("ProducedReference16", out value)) { value = (Bitmap)SkinResourceManager.GetObject("ProducedReference16"); BitmapCacheList["ProducedReference16"] = value; } } return value; } }
		public static ImageResource ProducedReference16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ProducedReference16");
		/// <summary>
		/// GetCustom is asked with this exact key. Whether the 32-pixel image is overridden depends
		/// only on what it reports for ProducedReference32, not on the answer given for the
		/// 16-pixel key.
		/// </summary>
		public static Bitmap ProducedReference32 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("ProducedReference32", out value)) { if (!SkinManagerTool.GetCustom("ProducedReference32", out value)) { value = (Bitmap)SkinResourceManager.GetObject("ProducedReference32"); BitmapCacheList["ProducedReference32"] = value; } } return value; } }
		public static ImageResource ProducedReference32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ProducedReference32");
		/// <summary>
		/// Adding an icon means adding a getter and an Rsc property that use the same key string.
		/// The key must also match an entry in the resources named by the Rsc strings, or the
		/// resource lookup has nothing to return for it.
		/// </summary>
		public static Bitmap ProducedReferenceSetUnproduced16 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("ProducedReferenceSetUnproduced16", out value)) { if (!SkinManagerTool.GetCustom("ProducedReferenceSetUnproduced16", out value)) { value = (Bitmap)SkinResourceManager.GetObject("ProducedReferenceSetUnproduced16"); BitmapCacheList["ProducedReferenceSetUnproduced16"] = value; } } return value; } }
		public static ImageResource ProducedReferenceSetUnproduced16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ProducedReferenceSetUnproduced16");
		public static Bitmap ProducedReferenceSetUnproduced32 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("ProducedReferenceSetUnproduced32", out value)) { if (!SkinManagerTool.GetCustom("ProducedReferenceSetUnproduced32", out value)) { value = (Bitmap)SkinResourceManager.GetObject("ProducedReferenceSetUnproduced32"); BitmapCacheList["ProducedReferenceSetUnproduced32"] = value; } } return value; } }
		public static ImageResource ProducedReferenceSetUnproduced32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ProducedReferenceSetUnproduced32");
		/// <summary>
		/// Nothing is loaded until the getter runs. The cost of the resource read for each key
		/// falls on the first caller that reads it, and later callers only pay for the cache
		/// lookup.
		/// </summary>
		public static Bitmap ProducedReferenceTube16 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("ProducedReferenceTube16", out value)) { if (!SkinManagerTool.GetCustom("ProducedReferenceTube16", out value)) { value = (Bitmap)SkinResourceManager.GetObject("ProducedReferenceTube16"); BitmapCacheList["ProducedReferenceTube16"] = value; } } return value; } }
		public static ImageResource ProducedReferenceTube16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ProducedReferenceTube16");
		public static Bitmap ProducedReferenceTube32 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("ProducedReferenceTube32", out value)) { if (!SkinManagerTool.GetCustom("ProducedReferenceTube32", out value)) { value = (Bitmap)SkinResourceManager.GetObject("ProducedReferenceTube32"); BitmapCacheList["ProducedReferenceTube32"] = value; } } return value; } }
		public static ImageResource ProducedReferenceTube32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ProducedReferenceTube32");
		/// <summary>
		/// The key uses the shortened spelling ProducedRefTube exactly as written, which differs
		/// from the ProducedReferenceTube keys above. The resource entry, the cache entry and the
		/// Rsc descriptor must all use this same spelling.
		/// </summary>
		public static Bitmap ProducedRefTubeSetUnproduced16 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("ProducedRefTubeSetUnproduced16", out value)) { if (!SkinManagerTool.GetCustom("ProducedRefTubeSetUnproduced16", out value)) { value = (Bitmap)SkinResourceManager.GetObject("ProducedRefTubeSetUnproduced16"); BitmapCacheList["ProducedRefTubeSetUnproduced16"] = value; } } return value; } }
		public static ImageResource ProducedRefTubeSetUnproduced16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ProducedRefTubeSetUnproduced16");
		public static Bitmap ProducedRefTubeSetUnproduced32 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("ProducedRefTubeSetUnproduced32", out value)) { if (!SkinManagerTool.GetCustom("ProducedRefTubeSetUnproduced32", out value)) { value = (Bitmap)SkinResourceManager.GetObject("ProducedRefTubeSetUnproduced32"); BitmapCacheList["ProducedRefTubeSetUnproduced32"] = value; } } return value; } }
		public static ImageResource ProducedRefTubeSetUnproduced32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ProducedRefTubeSetUnproduced32");
		/// <summary>
		/// The getter depends only on its key string, not on what the icon shows. Replacing the
		/// image in the resources or through an override changes nothing here, provided the key
		/// stays the same.
		/// </summary>
		public static Bitmap Provider16 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("Provider16", out value)) { if (!SkinManagerTool.GetCustom("Provider16", out value)) { value = (Bitmap)SkinResourceManager.GetObject("Provider16"); BitmapCacheList["Provider16"] = value; } } return value; } }
		public static ImageResource Provider16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Provider16");
		public static Bitmap Provider32 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("Provider32", out value)) { if (!SkinManagerTool.GetCustom("Provider32", out value)) { value = (Bitmap)SkinResourceManager.GetObject("Provider32"); BitmapCacheList["Provider32"] = value; } } return value; } }
		public static ImageResource Provider32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Provider32");
		/// <summary>
		/// The key is used as written, including the Ope ending, in all four places of the getter
		/// and in the descriptor below.
		/// </summary>
		public static Bitmap PunchQuoteOpe16 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("PunchQuoteOpe16", out value)) { if (!SkinManagerTool.GetCustom("PunchQuoteOpe16", out value)) { value = (Bitmap)SkinResourceManager.GetObject("PunchQuoteOpe16"); BitmapCacheList["PunchQuoteOpe16"] = value; } } return value; } }
		public static ImageResource PunchQuoteOpe16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "PunchQuoteOpe16");
		public static Bitmap PunchQuoteOpe32 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("PunchQuoteOpe32", out value)) { if (!SkinManagerTool.GetCustom("PunchQuoteOpe32", out value)) { value = (Bitmap)SkinResourceManager.GetObject("PunchQuoteOpe32"); BitmapCacheList["PunchQuoteOpe32"] = value; } } return value; } }
		public static ImageResource PunchQuoteOpe32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "PunchQuoteOpe32");
		/// <summary>
		/// The cached reference is handed out as is. A caller that draws on or modifies this Bitmap
		/// changes the image seen by every other caller of Purge16, so a caller needing a private
		/// copy would have to clone it.
		/// </summary>
		public static Bitmap Purge16 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("Purge16", out value)) { if (!SkinManagerTool.GetCustom("Purge16", out value)) { value = (Bitmap)SkinResourceManager.GetObject("Purge16"); BitmapCacheList["Purge16"] = value; } } return value; } }
		public static ImageResource Purge16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Purge16");
		public static Bitmap Purge32 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("Purge32", out value)) { if (!SkinManagerTool.GetCustom("Purge32", out value)) { value = (Bitmap)SkinResourceManager.GetObject("Purge32"); BitmapCacheList["Purge32"] = value; } } return value; } }
		public static ImageResource Purge32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Purge32");
		public static Bitmap PutSetup16 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("PutSetup16", out value)) { if (!SkinManagerTool.GetCustom("PutSetup16", out value)) { value = (Bitmap)SkinResourceManager.GetObject("PutSetup16"); BitmapCacheList["PutSetup16"] = value; } } return value; } }
		/// <summary>
		/// Two reads of this descriptor give two distinct objects built from equal strings. Whether
		/// they compare equal depends on ImageResource, not on this property.
		/// </summary>
		public static ImageResource PutSetup16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "PutSetup16");
		public static Bitmap PutSetup32 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("PutSetup32", out value)) { if (!SkinManagerTool.GetCustom("PutSetup32", out value)) { value = (Bitmap)SkinResourceManager.GetObject("PutSetup32"); BitmapCacheList["PutSetup32"] = value; } } return value; } }
		public static ImageResource PutSetup32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "PutSetup32");
		/// <summary>
		/// Quality16, QualityMap16, QualityMapItem16 and QualitySet16 are four separate keys with
		/// four separate cache entries. Sharing a prefix does not make one fall back to another
		/// when its resource or override is missing.
		/// </summary>
		public static Bitmap Quality16 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("Quality16", out value)) { if (!SkinManagerTool.GetCustom("Quality16", out value)) { value = (Bitmap)SkinResourceManager.GetObject("Quality16"); BitmapCacheList["Quality16"] = value; } } return value; } }
		public static ImageResource Quality16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Quality16");
		public static Bitmap Quality32 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("Quality32", out value)) { if (!SkinManagerTool.GetCustom("Quality32", out value)) { value = (Bitmap)SkinResourceManager.GetObject("Quality32"); BitmapCacheList["Quality32"] = value; } } return value; } }
		public static ImageResource Quality32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Quality32");
		public static Bitmap QualityMap16 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("QualityMap16", out value)) { if (!SkinManagerTool.GetCustom("QualityMap16", out value)) { value = (Bitmap)SkinResourceManager.GetObject("QualityMap16"); BitmapCacheList["QualityMap16"] = value; } } return value; } }
		public static ImageResource QualityMap16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QualityMap16");
		public static Bitmap QualityMap32 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("QualityMap32", out value)) { if (!SkinManagerTool.GetCustom("QualityMap32", out value)) { value = (Bitmap)SkinResourceManager.GetObject("QualityMap32"); BitmapCacheList["QualityMap32"] = value; } } return value; } }
		public static ImageResource QualityMap32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QualityMap32");
		public static Bitmap QualityMapItem16 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("QualityMapItem16", out value)) { if (!SkinManagerTool.GetCustom("QualityMapItem16", out value)) { value = (Bitmap)SkinResourceManager.GetObject("QualityMapItem16"); BitmapCacheList["QualityMapItem16"] = value; } } return value; } }
		public static ImageResource QualityMapItem16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QualityMapItem16");
		public static Bitmap QualityMapItem32 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("QualityMapItem32", out value)) { if (!SkinManagerTool.GetCustom("QualityMapItem32", out value)) { value = (Bitmap)SkinResourceManager.GetObject("QualityMapItem32"); BitmapCacheList["QualityMapItem32"] = value; } } return value; } }
		public static ImageResource QualityMapItem32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QualityMapItem32");
		public static Bitmap QualitySet16 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("QualitySet16", out value)) { if (!SkinManagerTool.GetCustom("QualitySet16", out value)) { value = (Bitmap)SkinResourceManager.GetObject("QualitySet16"); BitmapCacheList["QualitySet16"] = value; } } return value; } }
		public static ImageResource QualitySet16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QualitySet16");
		public static Bitmap QualitySet32 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("QualitySet32", out value)) { if (!SkinManagerTool.GetCustom("QualitySet32", out value)) { value = (Bitmap)SkinResourceManager.GetObject("QualitySet32"); BitmapCacheList["QualitySet32"] = value; } } return value; } }
		public static ImageResource QualitySet32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QualitySet32");
		/// <summary>
		/// A read of this property can fail only in the resource lookup or the cast, because the
		/// cache lookup and the store use the key as given. A failure therefore leaves the cache
		/// without a Quit16 entry.
		/// </summary>
		public static Bitmap Quit16 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("Quit16", out value)) { if (!SkinManagerTool.GetCustom("Quit16", out value)) { value = (Bitmap)SkinResourceManager.GetObject("Quit16"); BitmapCacheList["Quit16"] = value; } } return value; } }
		public static ImageResource Quit16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Quit16");
		public static Bitmap Quit32 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("Quit32", out value)) { if (!SkinManagerTool.GetCustom("Quit32", out value)) { value = (Bitmap)SkinResourceManager.GetObject("Quit32"); BitmapCacheList["Quit32"] = value; } } return value; } }
		public static ImageResource Quit32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Quit32");
		/// <summary>
		/// Each quote key from Quote to QuoteFinalization has its own 16 and 32 pixel entries. The
		/// getters are independent, so an override or a missing resource for one step affects no
		/// other step.
		/// </summary>
		public static Bitmap Quote16 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("Quote16", out value)) { if (!SkinManagerTool.GetCustom("Quote16", out value)) { value = (Bitmap)SkinResourceManager.GetObject("Quote16"); BitmapCacheList["Quote16"] = value; } } return value; } }
		public static ImageResource Quote16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Quote16");
		public static Bitmap Quote32 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("Quote32", out value)) { if (!SkinManagerTool.GetCustom("Quote32", out value)) { value = (Bitmap)SkinResourceManager.GetObject("Quote32"); BitmapCacheList["Quote32"] = value; } } return value; } }
		public static ImageResource Quote32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Quote32");
		public static Bitmap QuoteAccept16 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("QuoteAccept16", out value)) { if (!SkinManagerTool.GetCustom("QuoteAccept16", out value)) { value = (Bitmap)SkinResourceManager.GetObject("QuoteAccept16"); BitmapCacheList["QuoteAccept16"] = value; } } return value; } }
		public static ImageResource QuoteAccept16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteAccept16");
		public static Bitmap QuoteAccept32 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("QuoteAccept32", out value)) { if (!SkinManagerTool.GetCustom("QuoteAccept32", out value)) { value = (Bitmap)SkinResourceManager.GetObject("QuoteAccept32"); BitmapCacheList["QuoteAccept32"] = value; } } return value; } }
		public static ImageResource QuoteAccept32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteAccept32");
		/// <summary>
		/// Same lookup as the other quote icons. A value returned by GetCustom for QuoteClosed16 is
		/// handed back uncached, so a later read may get a different object if GetCustom then
		/// returns another one.
		/// </summary>
		public static Bitmap QuoteClosed16 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("QuoteClosed16", out value)) { if (!SkinManagerTool.GetCustom("QuoteClosed16", out value)) { value = (Bitmap)SkinResourceManager.GetObject("QuoteClosed16"); BitmapCacheList["QuoteClosed16"] = value; } } return value; } }
		public static ImageResource QuoteClosed16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteClosed16");
		public static Bitmap QuoteClosed32 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("QuoteClosed32", out value)) { if (!SkinManagerTool.GetCustom("QuoteClosed32", out value)) { value = (Bitmap)SkinResourceManager.GetObject("QuoteClosed32"); BitmapCacheList["QuoteClosed32"] = value; } } return value; } }
		public static ImageResource QuoteClosed32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteClosed32");
		public static Bitmap QuoteCopy16 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("QuoteCopy16", out value)) { if (!SkinManagerTool.GetCustom("QuoteCopy16", out value)) { value = (Bitmap)SkinResourceManager.GetObject("QuoteCopy16"); BitmapCacheList["QuoteCopy16"] = value; } } return value; } }
		public static ImageResource QuoteCopy16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteCopy16");
		public static Bitmap QuoteCopy32 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("QuoteCopy32", out value)) { if (!SkinManagerTool.GetCustom("QuoteCopy32", out value)) { value = (Bitmap)SkinResourceManager.GetObject("QuoteCopy32"); BitmapCacheList["QuoteCopy32"] = value; } } return value; } }
		public static ImageResource QuoteCopy32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteCopy32");
		public static Bitmap QuoteCut16 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("QuoteCut16", out value)) { if (!SkinManagerTool.GetCustom("QuoteCut16", out value)) { value = (Bitmap)SkinResourceManager.GetObject("QuoteCut16"); BitmapCacheList["QuoteCut16"] = value; } } return value; } }
		public static ImageResource QuoteCut16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteCut16");
		public static Bitmap QuoteCut32 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("QuoteCut32", out value)) { if (!SkinManagerTool.GetCustom("QuoteCut32", out value)) { value = (Bitmap)SkinResourceManager.GetObject("QuoteCut32"); BitmapCacheList["QuoteCut32"] = value; } } return value; } }
		public static ImageResource QuoteCut32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteCut32");
		/// <summary>
		/// The first read of QuoteEvaluate16 stores the resource image. From then on this key reads
		/// only from the cache, whatever GetCustom would report.
		/// </summary>
		public static Bitmap QuoteEvaluate16 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("QuoteEvaluate16", out value)) { if (!SkinManagerTool.GetCustom("QuoteEvaluate16", out value)) { value = (Bitmap)SkinResourceManager.GetObject("QuoteEvaluate16"); BitmapCacheList["QuoteEvaluate16"] = value; } } return value; } }
		public static ImageResource QuoteEvaluate16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteEvaluate16");
		public static Bitmap QuoteEvaluate32 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("QuoteEvaluate32", out value)) { if (!SkinManagerTool.GetCustom("QuoteEvaluate32", out value)) { value = (Bitmap)SkinResourceManager.GetObject("QuoteEvaluate32"); BitmapCacheList["QuoteEvaluate32"] = value; } } return value; } }
		public static ImageResource QuoteEvaluate32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteEvaluate32");
		public static Bitmap QuoteFinalization16 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("QuoteFinalization16", out value)) { if (!SkinManagerTool.GetCustom("QuoteFinalization16", out value)) { value = (Bitmap)SkinResourceManager.GetObject("QuoteFinalization16"); BitmapCacheList["QuoteFinalization16"] = value; } } return value; } }
		public static ImageResource QuoteFinalization16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteFinalization16");
		/// <summary>
		/// Last pair in this part. The same getter and descriptor shape holds, with
		/// QuoteFinalization32 used in all five places: four in the getter and one in the
		/// descriptor.
		/// </summary>
		public static Bitmap QuoteFinalization32 { get { Bitmap value; if (!BitmapCacheList.TryGetValue("QuoteFinalization32", out value)) { if (!SkinManagerTool.GetCustom("QuoteFinalization32", out value)) { value = (Bitmap)SkinResourceManager.GetObject("QuoteFinalization32"); BitmapCacheList["QuoteFinalization32"] = value; } } return value; } }
		public static ImageResource QuoteFinalization32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "QuoteFinalization32");
	}
}
