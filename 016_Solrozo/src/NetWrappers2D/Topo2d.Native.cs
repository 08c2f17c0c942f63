/*
 * Binds the managed Topo2d class to the native library ctopo2d.dll. Each method is a private
 * static extern mapped through DllImport to a named export, so only other parts of the Topo2d
 * partial class can call these methods. Parts, faces, profiles, edges, texts, their collections,
 * iterators and a file writer never appear as managed objects here; they travel as opaque IntPtr
 * handles. A handle comes back from a New, Make, Read, DeepCopy, Convert or Render call and is
 * passed as the first argument to queries, transforms and writers. It is released through one of
 * the Delete exports declared at the end of the class.
 */
using System;
using System.Runtime.InteropServices;

namespace Solrozo.NetWrappers2D
{
	// P/Invoke declarations of the Topo2d wrappers (native library ctopo2d).
	public partial class Topo2d
	{
		/// <summary>
		/// Every import in this class names its export explicitly through EntryPoint. The managed
		/// name adds an Internal suffix and drops the Topo2d prefix, so it can be renamed freely;
		/// only the EntryPoint string has to match the native export. The library is loaded on the
		/// first call to any of these methods. A missing DLL or export surfaces only at that
		/// moment, as DllNotFoundException or EntryPointNotFoundException, not when the class is
		/// loaded.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dWritePartP01", CharSet = CharSet.Ansi)]
		private static extern void WritePartP01Internal(IntPtr part, string filename);

		/// <summary>
		/// Has the same managed signature as WritePartP01, and IntPtr carries no type information.
		/// Nothing in these declarations stops a handle from reaching the wrong one of the two
		/// exports, so the calling wrapper has to track which kind of handle it holds.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dWritePartPtrP01", CharSet = CharSet.Ansi)]
		private static extern void WritePartPtrP01Internal(IntPtr part, string filename);

		/// <summary>
		/// Under CharSet.Ansi, filename is marshaled as a null-terminated copy in the system ANSI
		/// code page. Characters that code page cannot represent are replaced in that copy, so such
		/// a path may not reach the native reader as written. The returned IntPtr is handed back
		/// unchecked; nothing here tests it against IntPtr.Zero.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dReadPartPtrP01", CharSet = CharSet.Ansi)]
		private static extern IntPtr ReadPartPtrP01Internal(string filename);

		/// <summary>
		/// Returns a handle to a collection of profiles rather than a single profile. The count,
		/// indexed-get, iterator and delete exports for profiles collections further down all take
		/// such an IntPtr.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dReadProfilesPtrP01", CharSet = CharSet.Ansi)]
		private static extern IntPtr ReadProfilesPtrP01Internal(string filename);

		/// <summary>
		/// From here on, the exports with Dpr in their name read or write a second file format.
		/// Like the P01 ones, they take the path as an ANSI string and return or consume an opaque
		/// handle.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dReadProfilesPtrDpr", CharSet = CharSet.Ansi)]
		private static extern IntPtr ReadProfilesPtrDprInternal(string filename);

		/// <summary>
		/// Returns a texts collection handle. The declared ways to walk such a collection are the
		/// TextsGetCount and TextsGetText pair or NewTextIterator, and DeleteTexts is the declared
		/// release for a texts collection.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dReadTextsPtrDpr", CharSet = CharSet.Ansi)]
		private static extern IntPtr ReadTextsPtrDprInternal(string filename);

		/// <summary>
		/// Returns a single face handle read from the file. The face queries below, such as area,
		/// minimum size and bounding box, take a face IntPtr as their first argument.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dReadFacePtrDpr", CharSet = CharSet.Ansi)]
		private static extern IntPtr ReadFacePtrDprInternal(string filename);

		/// <summary>
		/// A part handle is the root of the hierarchy exposed here. PartGetFaces and
		/// PartPtrGetFaces lead from it to faces, and the external and internal profile getters
		/// lead from a face to profiles.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dReadPartPtrDpr", CharSet = CharSet.Ansi)]
		private static extern IntPtr ReadPartPtrDprInternal(string filename);

		/// <summary>
		/// Has the same signature as ReadPartPtrDpr: one ANSI path in and one IntPtr out. The only
		/// difference the managed side controls is which export runs.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dReadCutPartPtrDpr", CharSet = CharSet.Ansi)]
		private static extern IntPtr ReadCutPartPtrDprInternal(string filename);

		/// <summary>
		/// The returned attribute handle fits the dpr_attribute argument of
		/// DprWriterSetDprAttribute. DeleteDprAttributePtr, near the end of the class, is the
		/// release declared for attribute handles.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dReadDprAttribute", CharSet = CharSet.Ansi)]
		private static extern IntPtr ReadDprAttributeInternal(string filename);

		/// <summary>
		/// The single-shot Dpr writers take the object handle first and the target path second.
		/// They return void, so no success or failure status reaches managed code through these
		/// declarations.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dWriteProfileDpr", CharSet = CharSet.Ansi)]
		private static extern void WriteProfileDprInternal(IntPtr profile, string filename);

		/// <summary>
		/// This is the Ptr counterpart of WriteProfileDpr, with an identical signature. The export
		/// name alone decides which native routine handles the profile.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dWriteProfilePtrDpr", CharSet = CharSet.Ansi)]
		private static extern void WriteProfilePtrDprInternal(IntPtr profile, string filename);

		/// <summary>
		/// Takes a whole profiles collection instead of one profile. Such a collection can be
		/// assembled with NewProfiles and InsertProfilePtr, which are declared further down.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dWriteProfilesDpr", CharSet = CharSet.Ansi)]
		private static extern void WriteProfilesDprInternal(IntPtr profiles, string filename);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dWriteProfilesPtrDpr", CharSet = CharSet.Ansi)]
		private static extern void WriteProfilesPtrDprInternal(IntPtr profiles, string filename);

		/// <summary>
		/// Writes a face in the same handle-then-path order as the other Dpr writers. The face's
		/// handle is passed by value, so the call cannot replace it.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dWriteFaceDpr", CharSet = CharSet.Ansi)]
		private static extern void WriteFaceDprInternal(IntPtr face, string filename);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dWriteFacePtrDpr", CharSet = CharSet.Ansi)]
		private static extern void WriteFacePtrDprInternal(IntPtr face, string filename);

		/// <summary>
		/// Writes a complete part to a Dpr file in one call. To write several objects through a
		/// single writer, use DprWriterNew and its Write calls instead.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dWritePartDpr", CharSet = CharSet.Ansi)]
		private static extern void WritePartDprInternal(IntPtr part, string filename);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dWritePartPtrDpr", CharSet = CharSet.Ansi)]
		private static extern void WritePartPtrDprInternal(IntPtr part, string filename);

		/// <summary>
		/// Creates a writer bound to one path. Unlike the single-shot Write*Dpr exports, the
		/// returned handle is passed to every DprWriter call that follows, so a sequence of writes
		/// can share one writer. The handle stays in use until DprWriterDelete releases it.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDprWriterNew", CharSet = CharSet.Ansi)]
		private static extern IntPtr DprWriterNewInternal(string filename);

		/// <summary>
		/// Takes the writer from DprWriterNew and an attribute handle, such as one returned by
		/// ReadDprAttribute, and returns no status.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDprWriterSetDprAttribute", CharSet = CharSet.Ansi)]
		private static extern void DprWriterSetDprAttributeInternal(IntPtr writer, IntPtr dpr_attribute);

		/// <summary>
		/// material_left is a C# bool without MarshalAs, so it crosses as a 4-byte Win32 BOOL: true
		/// is sent as 1 and false as 0.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDprWriterSetOrientation", CharSet = CharSet.Ansi)]
		private static extern void DprWriterSetOrientationInternal(IntPtr writer, bool material_left);

		/// <summary>
		/// Unlike the single-shot writers, each write through a writer returns an int. The native
		/// side defines its codes, and the int is handed back unchanged, so the wrapper is where
		/// those codes must be interpreted.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDprWriterWriteProfile", CharSet = CharSet.Ansi)]
		private static extern int DprWriterWriteProfileInternal(IntPtr writer, IntPtr profile);

		/// <summary>
		/// This is the Ptr form of writing one profile through a writer. Like every DprWriter call
		/// here, it puts the writer handle first and the object handle second.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDprWriterWriteProfilePtr", CharSet = CharSet.Ansi)]
		private static extern int DprWriterWriteProfilePtrInternal(IntPtr writer, IntPtr profile);

		/// <summary>
		/// Sends a whole profiles collection through the writer in one call and returns an int
		/// status, as the single-profile writes do.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDprWriterWriteProfiles", CharSet = CharSet.Ansi)]
		private static extern int DprWriterWriteProfilesInternal(IntPtr writer, IntPtr profiles);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDprWriterWriteProfilesPtr", CharSet = CharSet.Ansi)]
		private static extern int DprWriterWriteProfilesPtrInternal(IntPtr writer, IntPtr profiles);

		/// <summary>
		/// Writes a face through the writer. The face handle is not consumed by the signature, so
		/// it still needs its own release afterwards if the caller created it.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDprWriterWriteFace", CharSet = CharSet.Ansi)]
		private static extern int DprWriterWriteFaceInternal(IntPtr writer, IntPtr face);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDprWriterWriteFacePtr", CharSet = CharSet.Ansi)]
		private static extern int DprWriterWriteFacePtrInternal(IntPtr writer, IntPtr face);

		/// <summary>
		/// Writes a part through the writer. Because the path was fixed at DprWriterNew, this call
		/// takes no filename.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDprWriterWritePart", CharSet = CharSet.Ansi)]
		private static extern int DprWriterWritePartInternal(IntPtr writer, IntPtr part);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDprWriterWritePartPtr", CharSet = CharSet.Ansi)]
		private static extern int DprWriterWritePartPtrInternal(IntPtr writer, IntPtr part);

		/// <summary>
		/// The exports without a P01 or Dpr suffix form a third read and write group. They keep the
		/// same order as the suffixed writers: object handle first, path second.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dWriteProfile", CharSet = CharSet.Ansi)]
		private static extern void WriteProfileInternal(IntPtr profile, string filename);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dWriteProfilePtr", CharSet = CharSet.Ansi)]
		private static extern void WriteProfilePtrInternal(IntPtr profile, string filename);

		/// <summary>
		/// Returns a new profile handle. The garbage collector does not track an IntPtr, so the
		/// native profile is not released when the managed reference goes away; DeleteProfile is
		/// the release declared for profiles.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dReadProfile", CharSet = CharSet.Ansi)]
		private static extern IntPtr ReadProfileInternal(string filename);

		/// <summary>
		/// Writes a part in the unsuffixed format. As with the other void writers, nothing reports
		/// whether the file was produced.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dWritePart", CharSet = CharSet.Ansi)]
		private static extern void WritePartInternal(IntPtr part, string filename);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dWritePartPtr", CharSet = CharSet.Ansi)]
		private static extern void WritePartPtrInternal(IntPtr part, string filename);

		/// <summary>
		/// Reads a part from the unsuffixed format and returns its handle unchecked, exactly as the
		/// P01 and Dpr part readers do.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dReadPart", CharSet = CharSet.Ansi)]
		private static extern IntPtr ReadPartInternal(string filename);

		/// <summary>
		/// Serializes into a caller-supplied StringBuilder. Under CharSet.Ansi the marshaler
		/// allocates a native byte buffer sized from the builder's capacity and copies the contents
		/// back into the builder after the call. buffer_size must therefore not exceed that
		/// capacity. The int result and out_4 are returned as is. Throughout this class, the number
		/// in an out_ name is the parameter's position in the native argument list.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dWritePartString", CharSet = CharSet.Ansi)]
		private static extern int WritePartStringInternal(IntPtr part, System.Text.StringBuilder buffer, int buffer_size, out int out_4);

		/// <summary>
		/// Follows the same buffer contract as WritePartString: set the StringBuilder's capacity
		/// first, then pass a buffer_size no larger than that capacity.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dWritePartPtrString", CharSet = CharSet.Ansi)]
		private static extern int WritePartPtrStringInternal(IntPtr part, System.Text.StringBuilder buffer, int buffer_size, out int out_4);

		/// <summary>
		/// Here the buffer travels the other way, as an input string marshaled to a null-terminated
		/// ANSI copy. buffer_size is passed separately. If it is taken from string.Length, it
		/// counts UTF-16 characters, which equals the byte length of the ANSI copy only under a
		/// single-byte code page.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dReadPartString", CharSet = CharSet.Ansi)]
		private static extern IntPtr ReadPartStringInternal(string buffer, int buffer_size);

		/// <summary>
		/// Creates a profile from the given x, y coordinates. The Add exports below need a profile
		/// handle as their first argument, so a profile has to exist before any segment or arc is
		/// added.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dNewProfileXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr NewProfileXYInternal(double x, double y);

		/// <summary>
		/// Returns an IntPtr of its own, separate from the profile handle. The profile handle is
		/// passed by value and cannot be changed by the call, so later Add calls keep passing the
		/// same profile.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dAddSegmentXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr AddSegmentXYInternal(IntPtr profile, double x, double y);

		/// <summary>
		/// Besides the end point, this arc takes an explicit center. AddArcXYArrow below takes a
		/// single arrow value instead of a center. trigo is marshaled as a 4-byte BOOL.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dAddArcXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr AddArcXYInternal(IntPtr profile, double x, double y, double x_center, double y_center, bool trigo);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dAddArcXYArrow", CharSet = CharSet.Ansi)]
		private static extern IntPtr AddArcXYArrowInternal(IntPtr profile, double x, double y, double arrow);

		/// <summary>
		/// Four doubles come back through out parameters, so no buffer is needed. The runtime
		/// passes the addresses of the caller's variables and the values are read once the call
		/// returns. Which value lands in which slot is fixed by the native argument order, not by
		/// these names.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetSegmentXY", CharSet = CharSet.Ansi)]
		private static extern void GetSegmentXYInternal(IntPtr edge, out double out_2, out double out_3, out double out_4, out double out_5);

		/// <summary>
		/// Returns six doubles and a flag. The trailing out bool is read from a 4-byte BOOL, so any
		/// nonzero native value becomes true.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetArcXY", CharSet = CharSet.Ansi)]
		private static extern void GetArcXYInternal(IntPtr edge, out double out_2, out double out_3, out double out_4, out double out_5, out double out_6, out double out_7, out bool out_8);

		/// <summary>
		/// The bounding-box exports for parts, faces, profiles, profiles collections and texts
		/// share one shape: a handle in, four doubles out, void return. No status comes back to
		/// mark an empty object or a failure, so the wrapper has nothing to test but the four
		/// values.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetPartBoundingBox", CharSet = CharSet.Ansi)]
		private static extern void GetPartBoundingBoxInternal(IntPtr part, out double out_2, out double out_3, out double out_4, out double out_5);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetPartPtrBoundingBox", CharSet = CharSet.Ansi)]
		private static extern void GetPartPtrBoundingBoxInternal(IntPtr part, out double out_2, out double out_3, out double out_4, out double out_5);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetFaceBoundingBox", CharSet = CharSet.Ansi)]
		private static extern void GetFaceBoundingBoxInternal(IntPtr face, out double out_2, out double out_3, out double out_4, out double out_5);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetFacePtrBoundingBox", CharSet = CharSet.Ansi)]
		private static extern void GetFacePtrBoundingBoxInternal(IntPtr face, out double out_2, out double out_3, out double out_4, out double out_5);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetProfileBoundingBox", CharSet = CharSet.Ansi)]
		private static extern void GetProfileBoundingBoxInternal(IntPtr profile, out double out_2, out double out_3, out double out_4, out double out_5);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetProfilePtrBoundingBox", CharSet = CharSet.Ansi)]
		private static extern void GetProfilePtrBoundingBoxInternal(IntPtr profile, out double out_2, out double out_3, out double out_4, out double out_5);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetProfilesBoundingBox", CharSet = CharSet.Ansi)]
		private static extern void GetProfilesBoundingBoxInternal(IntPtr profiles, out double out_2, out double out_3, out double out_4, out double out_5);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetProfilesPtrBoundingBox", CharSet = CharSet.Ansi)]
		private static extern void GetProfilesPtrBoundingBoxInternal(IntPtr profiles, out double out_2, out double out_3, out double out_4, out double out_5);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetTextBoundingBox", CharSet = CharSet.Ansi)]
		private static extern void GetTextBoundingBoxInternal(IntPtr text, out double out_2, out double out_3, out double out_4, out double out_5);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetTextPtrBoundingBox", CharSet = CharSet.Ansi)]
		private static extern void GetTextPtrBoundingBoxInternal(IntPtr text, out double out_2, out double out_3, out double out_4, out double out_5);

		/// <summary>
		/// Returns two doubles instead of four. Like the bounding-box calls, it reports nothing
		/// beyond those out values.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetFaceMinSize", CharSet = CharSet.Ansi)]
		private static extern void GetFaceMinSizeInternal(IntPtr face, out double out_2, out double out_3);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetFacePtrMinSize", CharSet = CharSet.Ansi)]
		private static extern void GetFacePtrMinSizeInternal(IntPtr face, out double out_2, out double out_3);

		/// <summary>
		/// Area comes back directly as a double return value rather than through an out parameter.
		/// The face, part and profile variants below share this shape.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetFaceArea", CharSet = CharSet.Ansi)]
		private static extern double GetFaceAreaInternal(IntPtr face);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetFacePtrArea", CharSet = CharSet.Ansi)]
		private static extern double GetFacePtrAreaInternal(IntPtr face);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetPartArea", CharSet = CharSet.Ansi)]
		private static extern double GetPartAreaInternal(IntPtr part);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetPartPtrArea", CharSet = CharSet.Ansi)]
		private static extern double GetPartPtrAreaInternal(IntPtr part);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetProfileArea", CharSet = CharSet.Ansi)]
		private static extern double GetProfileAreaInternal(IntPtr profile);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetProfilePtrArea", CharSet = CharSet.Ansi)]
		private static extern double GetProfilePtrAreaInternal(IntPtr profile);

		/// <summary>
		/// Returns the profile length as a double. GetEdgeLength further down gives the same kind
		/// of measure for a single edge taken from an edge iterator.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetProfileLength", CharSet = CharSet.Ansi)]
		private static extern double GetProfileLengthInternal(IntPtr profile);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetProfilePtrLength", CharSet = CharSet.Ansi)]
		private static extern double GetProfilePtrLengthInternal(IntPtr profile);

		/// <summary>
		/// A bool return without MarshalAs is read as a 4-byte BOOL: zero is false and any other
		/// value is true.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetProfileIsClosed", CharSet = CharSet.Ansi)]
		private static extern bool GetProfileIsClosedInternal(IntPtr profile);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetProfilePtrIsClosed", CharSet = CharSet.Ansi)]
		private static extern bool GetProfilePtrIsClosedInternal(IntPtr profile);

		/// <summary>
		/// Returns the same 4-byte BOOL as GetProfileIsClosed; only the export and the property it
		/// tests differ.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dIsProfileG1", CharSet = CharSet.Ansi)]
		private static extern bool IsProfileG1Internal(IntPtr profile);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dIsProfilePtrG1", CharSet = CharSet.Ansi)]
		private static extern bool IsProfilePtrG1Internal(IntPtr profile);

		/// <summary>
		/// Takes an edge handle, such as the ones EdgeIteratorNext returns, rather than a profile.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetEdgeLength", CharSet = CharSet.Ansi)]
		private static extern double GetEdgeLengthInternal(IntPtr edge);

		/// <summary>
		/// Takes a part and answers with a single BOOL; no other detail about the part is returned.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dIdentifyPartWithRectangularExternal", CharSet = CharSet.Ansi)]
		private static extern bool IdentifyPartWithRectangularExternalInternal(IntPtr part);

		/// <summary>
		/// The transforms return void and take the target handle plus parameters. The only declared
		/// way to observe their effect is to query the same handle afterwards, for example through
		/// the bounding-box exports. The unit of angle is set by the native side.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dRotatePart", CharSet = CharSet.Ansi)]
		private static extern void RotatePartInternal(IntPtr part, double angle, double pivot_x, double pivot_y);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dRotateFace", CharSet = CharSet.Ansi)]
		private static extern void RotateFaceInternal(IntPtr face, double angle, double pivot_x, double pivot_y);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dRotateProfile", CharSet = CharSet.Ansi)]
		private static extern void RotateProfileInternal(IntPtr profile, double angle, double pivot_x, double pivot_y);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dRotateText", CharSet = CharSet.Ansi)]
		private static extern void RotateTextInternal(IntPtr text, double angle, double pivot_x, double pivot_y);

		/// <summary>
		/// Translation takes only two displacement values, with no pivot, unlike rotation and
		/// symmetry.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dTranslatePart", CharSet = CharSet.Ansi)]
		private static extern void TranslatePartInternal(IntPtr part, double x_move, double y_move);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dTranslateFace", CharSet = CharSet.Ansi)]
		private static extern void TranslateFaceInternal(IntPtr face, double x_move, double y_move);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dTranslateProfile", CharSet = CharSet.Ansi)]
		private static extern void TranslateProfileInternal(IntPtr profile, double x_move, double y_move);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dTranslateText", CharSet = CharSet.Ansi)]
		private static extern void TranslateTextInternal(IntPtr text, double x_move, double y_move);

		/// <summary>
		/// The mirror axis is given as a base point followed by a direction vector, four doubles in
		/// that order. A zero-length vector does not define a line, and nothing in this declaration
		/// rejects one.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dSymmetrizePart", CharSet = CharSet.Ansi)]
		private static extern void SymmetrizePartInternal(IntPtr part, double x_base, double y_base, double x_vector, double y_vector);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dSymmetrizeFace", CharSet = CharSet.Ansi)]
		private static extern void SymmetrizeFaceInternal(IntPtr face, double x_base, double y_base, double x_vector, double y_vector);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dSymmetrizeProfile", CharSet = CharSet.Ansi)]
		private static extern void SymmetrizeProfileInternal(IntPtr profile, double x_base, double y_base, double x_vector, double y_vector);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dSymmetrizeText", CharSet = CharSet.Ansi)]
		private static extern void SymmetrizeTextInternal(IntPtr text, double x_base, double y_base, double x_vector, double y_vector);

		/// <summary>
		/// Takes no offset arguments, so whatever displacement it applies is computed natively.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dTranslateBBBottomLeftToOrigin", CharSet = CharSet.Ansi)]
		private static extern void TranslateBBBottomLeftToOriginInternal(IntPtr profile);

		/// <summary>
		/// Returns an int whose codes the native side defines; the value is passed through
		/// unchanged.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dProfileCornerBottomLeft", CharSet = CharSet.Ansi)]
		private static extern int ProfileCornerBottomLeftInternal(IntPtr profile);

		/// <summary>
		/// wanted_corner is a plain 32-bit int chosen by the wrapper. The int result comes back
		/// unchanged.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dProfileRightAngleAtCorner", CharSet = CharSet.Ansi)]
		private static extern int ProfileRightAngleAtCornerInternal(IntPtr profile, int wanted_corner);

		/// <summary>
		/// Returns a BOOL in addition to acting on the profile, so the wrapper can tell whether the
		/// fillet at the given point went through.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dFilletXY", CharSet = CharSet.Ansi)]
		private static extern bool FilletXYInternal(IntPtr profile, double x, double y, double radius);

		/// <summary>
		/// Takes a radius and two thresholds and returns nothing, so unlike FilletXY it reports no
		/// outcome.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dFilletAll", CharSet = CharSet.Ansi)]
		private static extern void FilletAllInternal(IntPtr profile, double radius, double minThreshold, double maxThreshold);

		/// <summary>
		/// boundary_accepted is declared as int rather than bool, so it is passed as a plain 32-bit
		/// integer whose exact value the wrapper picks. The int result is returned unchanged.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dIsInsideProfile", CharSet = CharSet.Ansi)]
		private static extern int IsInsideProfileInternal(IntPtr profile, double point_x, double point_y, int boundary_accepted, double max_distance);

		/// <summary>
		/// For faces, the boundary choice splits into two separate int flags, one for the external
		/// boundary and one for the internal boundaries. The part variant below uses the same
		/// layout.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dIsInsideFace", CharSet = CharSet.Ansi)]
		private static extern int IsInsideFaceInternal(IntPtr face, double point_x, double point_y, int external_boundary_accepted, int internal_boundary_accepted, double max_distance);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dIsInsidePart", CharSet = CharSet.Ansi)]
		private static extern int IsInsidePartInternal(IntPtr part, double point_x, double point_y, int external_boundary_accepted, int internal_boundary_accepted, double max_distance);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dProfilesIntersect", CharSet = CharSet.Ansi)]
		private static extern bool ProfilesIntersectInternal(IntPtr profile1, IntPtr profile2);

		/// <summary>
		/// Returns a new IntPtr rather than modifying the argument in a way visible from this
		/// signature; which collection kind it is must be known by the wrapper.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dProfileSplitOnIntersections", CharSet = CharSet.Ansi)]
		private static extern IntPtr ProfileSplitOnIntersectionsInternal(IntPtr profile);

		/// <summary>
		/// smallest_side_first crosses as a 4-byte BOOL. GridCuttingMinLengthLines below has
		/// exactly the same parameters and differs only in its export.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGridCutting", CharSet = CharSet.Ansi)]
		private static extern IntPtr GridCuttingInternal(IntPtr part, double dx, double dy, double leadin_distance, double border_distance, bool smallest_side_first);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGridCuttingMinLengthLines", CharSet = CharSet.Ansi)]
		private static extern IntPtr GridCuttingMinLengthLinesInternal(IntPtr part, double dx, double dy, double leadin_distance, double border_distance, bool smallest_side_first);

		/// <summary>
		/// epsilon is passed by value. The profile's own epsilon is read and set through
		/// ProfileGetEpsilon and ProfileSetEpsilon.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dProfileFindArcs", CharSet = CharSet.Ansi)]
		private static extern void ProfileFindArcsInternal(IntPtr profile, double epsilon);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dSimplifyMaxDistance", CharSet = CharSet.Ansi)]
		private static extern void SimplifyMaxDistanceInternal(IntPtr profile, double max_distance);

		/// <summary>
		/// Takes only a radius and no center coordinates, so any position has to come from a later
		/// translate.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeCircleFaceXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeCircleFaceXYInternal(double radius);

		/// <summary>
		/// nb_sides is a 32-bit int. For example, 8 requests an eight-sided polygon approximating
		/// the ellipse, with big_radius and small_radius as the two semi-axes.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakePolygonEllipseFace", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakePolygonEllipseFaceInternal(double big_radius, double small_radius, int nb_sides);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeArcsEllipseProfile", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeArcsEllipseProfileInternal(double big_radius, double small_radius, int arcs_number);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeCircleFaceWithPositionedCircleHoleXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeCircleFaceWithPositionedCircleHoleXYInternal(double radius_ext, double radius_int, double offset);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeCircleFaceWithCenteredRingOfHoleXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeCircleFaceWithCenteredRingOfHoleXYInternal(double radius_ext, double radius_ring, double radius_hole, int N, double radius_int);

		/// <summary>
		/// Takes eleven positional arguments, two of them ints (N1 and N2). Because every double is
		/// passed by value in order, swapping two of them still compiles, so the order must match
		/// the native export exactly.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeCircleFaceWith2CenteredRingsOfHoleXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeCircleFaceWith2CenteredRingsOfHoleXYInternal(double radius_ext, double radius_int, double radius_ring1, double radius_hole1, double theta, int N1, double radius_ring2, double radius_hole2, double angle_start2, double angle_move2, int N2);

		/// <summary>
		/// Takes thirteen arguments. theta comes third here but fifth in the previous export, and
		/// the first ring also gets angle_start1 and angle_move1, which the previous export lacks.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeBrokenRingFaceWith2CenteredRingsOfHoleXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeBrokenRingFaceWith2CenteredRingsOfHoleXYInternal(double radius_ext, double radius_int, double theta, double radius_ring1, double radius_hole1, double angle_start1, double angle_move1, int N1, double radius_ring2, double radius_hole2, double angle_start2, double angle_move2, int N2);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeBrokenRingFaceXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeBrokenRingFaceXYInternal(double radius_ext, double radius_int, double theta);

		/// <summary>
		/// The three triangle points are passed as six doubles in x, y pairs.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeTriangleFaceXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeTriangleFaceXYInternal(double p1_x, double p1_y, double p2_x, double p2_y, double p3_x, double p3_y);

		/// <summary>
		/// The same four corner arguments build a profile here, a face in the next export, and a
		/// part through MakeRectanglePartXY. Only the kind of handle returned differs, and that
		/// decides which Delete export applies.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeRectangleProfileXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeRectangleProfileXYInternal(double bottom_left_x, double bottom_left_y, double top_right_x, double top_right_y);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeRectangleFaceXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeRectangleFaceXYInternal(double bottom_left_x, double bottom_left_y, double top_right_x, double top_right_y);

		/// <summary>
		/// Takes no arguments and returns a new part handle. AddFace below fills it one face at a
		/// time.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dNewPart", CharSet = CharSet.Ansi)]
		private static extern IntPtr NewPartInternal();

		/// <summary>
		/// Returns a separate handle. The copy and the original each need their own release, since
		/// deleting one IntPtr does not touch the other.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDeepCopyPart", CharSet = CharSet.Ansi)]
		private static extern IntPtr DeepCopyPartInternal(IntPtr part);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDeepCopyPartPtr", CharSet = CharSet.Ansi)]
		private static extern IntPtr DeepCopyPartPtrInternal(IntPtr part);

		/// <summary>
		/// Has the same shape as DeepCopyPart; the NoAttribute variant is selected purely by export
		/// name.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDeepCopyPartNoAttribute", CharSet = CharSet.Ansi)]
		private static extern IntPtr DeepCopyPartNoAttributeInternal(IntPtr part);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDeepCopyPartPtrNoAttribute", CharSet = CharSet.Ansi)]
		private static extern IntPtr DeepCopyPartPtrNoAttributeInternal(IntPtr part);

		/// <summary>
		/// Returns another IntPtr for the given part. The new handle and the argument are distinct
		/// values, so the wrapper holds two handles afterwards.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dPartNewSharedOwner", CharSet = CharSet.Ansi)]
		private static extern IntPtr PartNewSharedOwnerInternal(IntPtr part);

		/// <summary>
		/// Takes a part and a face and returns nothing. Whether the part keeps or copies the face
		/// is decided natively.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dAddFace", CharSet = CharSet.Ansi)]
		private static extern void AddFaceInternal(IntPtr part, IntPtr face);

		/// <summary>
		/// A face is created from its external profile handle. Holes are added afterwards with
		/// AddInternalProfile.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dNewFace", CharSet = CharSet.Ansi)]
		private static extern IntPtr NewFaceInternal(IntPtr externalProfile);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDeepCopyFace", CharSet = CharSet.Ansi)]
		private static extern IntPtr DeepCopyFaceInternal(IntPtr face);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDeepCopyFacePtr", CharSet = CharSet.Ansi)]
		private static extern IntPtr DeepCopyFacePtrInternal(IntPtr face);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dFaceNewSharedOwner", CharSet = CharSet.Ansi)]
		private static extern IntPtr FaceNewSharedOwnerInternal(IntPtr face);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dAddInternalProfile", CharSet = CharSet.Ansi)]
		private static extern void AddInternalProfileInternal(IntPtr face, IntPtr profile);

		/// <summary>
		/// Acts on the face handle and returns nothing; the texts it removes are not handed back.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dFaceRemoveTexts", CharSet = CharSet.Ansi)]
		private static extern void FaceRemoveTextsInternal(IntPtr face);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDeepCopyProfile", CharSet = CharSet.Ansi)]
		private static extern IntPtr DeepCopyProfileInternal(IntPtr profile);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDeepCopyProfilePtr", CharSet = CharSet.Ansi)]
		private static extern IntPtr DeepCopyProfilePtrInternal(IntPtr profile);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dProfileNewSharedOwner", CharSet = CharSet.Ansi)]
		private static extern IntPtr ProfileNewSharedOwnerInternal(IntPtr profile);

		/// <summary>
		/// Returns a BOOL. The parameter is spelled profil, which has no effect on marshaling
		/// because arguments are passed by position.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dCloseProfile", CharSet = CharSet.Ansi)]
		private static extern bool CloseProfileInternal(IntPtr profil);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dProfileGetEpsilon", CharSet = CharSet.Ansi)]
		private static extern double ProfileGetEpsilonInternal(IntPtr profile);

		/// <summary>
		/// Pairs with ProfileGetEpsilon. The tolerance is stored on the profile handle rather than
		/// passed to each later call.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dProfileSetEpsilon", CharSet = CharSet.Ansi)]
		private static extern void ProfileSetEpsilonInternal(IntPtr profile, double epsilon);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dProfileReverse", CharSet = CharSet.Ansi)]
		private static extern void ProfileReverseInternal(IntPtr profile);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDeepCopyText", CharSet = CharSet.Ansi)]
		private static extern IntPtr DeepCopyTextInternal(IntPtr text);

		/// <summary>
		/// Copies a whole texts collection. DeleteTexts, not DeleteText, is the matching release
		/// for what it returns.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDeepCopyTexts", CharSet = CharSet.Ansi)]
		private static extern IntPtr DeepCopyTextsInternal(IntPtr texts);

		/// <summary>
		/// Returns a faces collection for the part. The Faces count and indexed-get exports, or
		/// NewFaceIterator, walk it.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dPartGetFaces", CharSet = CharSet.Ansi)]
		private static extern IntPtr PartGetFacesInternal(IntPtr part);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dPartPtrGetFaces", CharSet = CharSet.Ansi)]
		private static extern IntPtr PartPtrGetFacesInternal(IntPtr part);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dFacePtrGetExternalProfile", CharSet = CharSet.Ansi)]
		private static extern IntPtr FacePtrGetExternalProfileInternal(IntPtr face);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dFaceGetExternalProfile", CharSet = CharSet.Ansi)]
		private static extern IntPtr FaceGetExternalProfileInternal(IntPtr face);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dFacePtrGetInternalProfiles", CharSet = CharSet.Ansi)]
		private static extern IntPtr FacePtrGetInternalProfilesInternal(IntPtr face);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dFaceGetInternalProfiles", CharSet = CharSet.Ansi)]
		private static extern IntPtr FaceGetInternalProfilesInternal(IntPtr face);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dFacePtrGetTexts", CharSet = CharSet.Ansi)]
		private static extern IntPtr FacePtrGetTextsInternal(IntPtr face);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dFaceGetTexts", CharSet = CharSet.Ansi)]
		private static extern IntPtr FaceGetTextsInternal(IntPtr face);

		/// <summary>
		/// Starts an edge iteration over a profile. EdgeIteratorHasNext and EdgeIteratorNext take
		/// the returned handle, and DeleteEdgeIterator releases it.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dProfilePtrNewEdgeIterator", CharSet = CharSet.Ansi)]
		private static extern IntPtr ProfilePtrNewEdgeIteratorInternal(IntPtr profile);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dProfileNewEdgeIterator", CharSet = CharSet.Ansi)]
		private static extern IntPtr ProfileNewEdgeIteratorInternal(IntPtr profile);

		/// <summary>
		/// Returns a 4-byte BOOL; zero ends the loop.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dEdgeIteratorHasNext", CharSet = CharSet.Ansi)]
		private static extern bool EdgeIteratorHasNextInternal(IntPtr iterator);

		/// <summary>
		/// Returns an edge handle. GetEdgeType, the vertex getters, GetSegmentXY, GetArcXY,
		/// GetEdgeLength and the bevel exports all take such a handle.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dEdgeIteratorNext", CharSet = CharSet.Ansi)]
		private static extern IntPtr EdgeIteratorNextInternal(IntPtr iterator);

		/// <summary>
		/// The EdgeType return is marshaled as the enum's underlying integer. Each native value
		/// maps to the member with the same number, and a value with no member still arrives as an
		/// undefined enum value.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetEdgeType", CharSet = CharSet.Ansi)]
		private static extern EdgeType GetEdgeTypeInternal(IntPtr edge);

		/// <summary>
		/// Returns a vertex handle. No vertex query is declared in this class, so the handle can
		/// only be passed on.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetPreviousVertex", CharSet = CharSet.Ansi)]
		private static extern IntPtr GetPreviousVertexInternal(IntPtr edge);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetNextVertex", CharSet = CharSet.Ansi)]
		private static extern IntPtr GetNextVertexInternal(IntPtr edge);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetFaces", CharSet = CharSet.Ansi)]
		private static extern IntPtr GetFacesInternal(IntPtr part);

		/// <summary>
		/// Each OnWeak export has the same signature as its plain counterpart just before it; the
		/// export name alone selects between the two.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetFacesOnWeak", CharSet = CharSet.Ansi)]
		private static extern IntPtr GetFacesOnWeakInternal(IntPtr part);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetExternalProfile", CharSet = CharSet.Ansi)]
		private static extern IntPtr GetExternalProfileInternal(IntPtr face);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetExternalProfileOnWeak", CharSet = CharSet.Ansi)]
		private static extern IntPtr GetExternalProfileOnWeakInternal(IntPtr face);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetInternalProfiles", CharSet = CharSet.Ansi)]
		private static extern IntPtr GetInternalProfilesInternal(IntPtr face);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetInternalProfilesOnWeak", CharSet = CharSet.Ansi)]
		private static extern IntPtr GetInternalProfilesOnWeakInternal(IntPtr face);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetTexts", CharSet = CharSet.Ansi)]
		private static extern IntPtr GetTextsInternal(IntPtr face);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetTextsOnWeak", CharSet = CharSet.Ansi)]
		private static extern IntPtr GetTextsOnWeakInternal(IntPtr face);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dNewEdgeIterator", CharSet = CharSet.Ansi)]
		private static extern IntPtr NewEdgeIteratorInternal(IntPtr profile);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dNewEdgeIteratorOnWeak", CharSet = CharSet.Ansi)]
		private static extern IntPtr NewEdgeIteratorOnWeakInternal(IntPtr profile);

		/// <summary>
		/// Converts one profile and returns a new IntPtr. The plural Convert exports take
		/// collection handles instead of single ones.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dConvertProfile", CharSet = CharSet.Ansi)]
		private static extern IntPtr ConvertProfileInternal(IntPtr profile);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dConvertProfiles", CharSet = CharSet.Ansi)]
		private static extern IntPtr ConvertProfilesInternal(IntPtr profiles);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dConvertFace", CharSet = CharSet.Ansi)]
		private static extern IntPtr ConvertFaceInternal(IntPtr face);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dConvertFaces", CharSet = CharSet.Ansi)]
		private static extern IntPtr ConvertFacesInternal(IntPtr faces);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dConvertPart", CharSet = CharSet.Ansi)]
		private static extern IntPtr ConvertPartInternal(IntPtr part);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dConvertParts", CharSet = CharSet.Ansi)]
		private static extern IntPtr ConvertPartsInternal(IntPtr parts);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dConvertText", CharSet = CharSet.Ansi)]
		private static extern IntPtr ConvertTextInternal(IntPtr text);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dConvertTexts", CharSet = CharSet.Ansi)]
		private static extern IntPtr ConvertTextsInternal(IntPtr texts);

		/// <summary>
		/// Creates an empty parts collection. InsertPartPtr adds to it, and DeleteParts is its
		/// declared release.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dNewParts", CharSet = CharSet.Ansi)]
		private static extern IntPtr NewPartsInternal();

		/// <summary>
		/// Returns nothing, so the collection's size is only observable through PartsGetCount or
		/// PartsPtrGetCount.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dInsertPartPtr", CharSet = CharSet.Ansi)]
		private static extern void InsertPartPtrInternal(IntPtr parts, IntPtr part);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dNewFaces", CharSet = CharSet.Ansi)]
		private static extern IntPtr NewFacesInternal();

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dInsertFacePtr", CharSet = CharSet.Ansi)]
		private static extern void InsertFacePtrInternal(IntPtr faces, IntPtr face);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dNewProfiles", CharSet = CharSet.Ansi)]
		private static extern IntPtr NewProfilesInternal();

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dInsertProfilePtr", CharSet = CharSet.Ansi)]
		private static extern void InsertProfilePtrInternal(IntPtr profiles, IntPtr profile);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dNewTexts", CharSet = CharSet.Ansi)]
		private static extern IntPtr NewTextsInternal();

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dInsertTextPtr", CharSet = CharSet.Ansi)]
		private static extern void InsertTextPtrInternal(IntPtr texts, IntPtr text);

		/// <summary>
		/// Returns the element count as a 32-bit int, which pairs with the int index that
		/// PartsGetPart takes.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dPartsGetCount", CharSet = CharSet.Ansi)]
		private static extern int PartsGetCountInternal(IntPtr parts);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dPartsPtrGetCount", CharSet = CharSet.Ansi)]
		private static extern int PartsPtrGetCountInternal(IntPtr parts);

		/// <summary>
		/// index is an int passed by value. Its valid range is set natively and is not checked on
		/// the managed side.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dPartsGetPart", CharSet = CharSet.Ansi)]
		private static extern IntPtr PartsGetPartInternal(IntPtr parts, int index);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dPartsPtrGetPart", CharSet = CharSet.Ansi)]
		private static extern IntPtr PartsPtrGetPartInternal(IntPtr parts, int index);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dFacesGetCount", CharSet = CharSet.Ansi)]
		private static extern int FacesGetCountInternal(IntPtr faces);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dFacesPtrGetCount", CharSet = CharSet.Ansi)]
		private static extern int FacesPtrGetCountInternal(IntPtr faces);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dFacesGetFace", CharSet = CharSet.Ansi)]
		private static extern IntPtr FacesGetFaceInternal(IntPtr faces, int index);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dFacesPtrGetFace", CharSet = CharSet.Ansi)]
		private static extern IntPtr FacesPtrGetFaceInternal(IntPtr faces, int index);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dProfilesGetCount", CharSet = CharSet.Ansi)]
		private static extern int ProfilesGetCountInternal(IntPtr profiles);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dProfilesPtrGetCount", CharSet = CharSet.Ansi)]
		private static extern int ProfilesPtrGetCountInternal(IntPtr profiles);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dProfilesGetProfile", CharSet = CharSet.Ansi)]
		private static extern IntPtr ProfilesGetProfileInternal(IntPtr profiles, int index);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dProfilesPtrGetProfile", CharSet = CharSet.Ansi)]
		private static extern IntPtr ProfilesPtrGetProfileInternal(IntPtr profiles, int index);

		/// <summary>
		/// Differs from ProfilesPtrGetProfile only in export name: same collection and index
		/// arguments, same IntPtr result.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dProfilesPtrGetProfilePtr", CharSet = CharSet.Ansi)]
		private static extern IntPtr ProfilesPtrGetProfilePtrInternal(IntPtr profiles, int index);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dTextsGetCount", CharSet = CharSet.Ansi)]
		private static extern int TextsGetCountInternal(IntPtr texts);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dTextsPtrGetCount", CharSet = CharSet.Ansi)]
		private static extern int TextsPtrGetCountInternal(IntPtr texts);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dTextsGetText", CharSet = CharSet.Ansi)]
		private static extern IntPtr TextsGetTextInternal(IntPtr texts, int index);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dTextsPtrGetText", CharSet = CharSet.Ansi)]
		private static extern IntPtr TextsPtrGetTextInternal(IntPtr texts, int index);

		/// <summary>
		/// A profiles list has its own size and get exports and its own release,
		/// DeleteProfilesList, separate from the Profiles collection exports above.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dProfilesListGetSize", CharSet = CharSet.Ansi)]
		private static extern int ProfilesListGetSizeInternal(IntPtr list);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dProfilesListGet", CharSet = CharSet.Ansi)]
		private static extern IntPtr ProfilesListGetInternal(IntPtr list, int index);

		/// <summary>
		/// Part iteration follows the edge pattern: a New call, then HasNext and Next taking the
		/// iterator handle, then DeletePartIterator.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dNewPartIterator", CharSet = CharSet.Ansi)]
		private static extern IntPtr NewPartIteratorInternal(IntPtr parts);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dPartIteratorHasNext", CharSet = CharSet.Ansi)]
		private static extern bool PartIteratorHasNextInternal(IntPtr iterator);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dPartIteratorNext", CharSet = CharSet.Ansi)]
		private static extern IntPtr PartIteratorNextInternal(IntPtr iterator);

		/// <summary>
		/// Face iterators take a faces collection handle. DeleteFaceIterator releases them.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dNewFaceIterator", CharSet = CharSet.Ansi)]
		private static extern IntPtr NewFaceIteratorInternal(IntPtr faces);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dFaceIteratorHasNext", CharSet = CharSet.Ansi)]
		private static extern bool FaceIteratorHasNextInternal(IntPtr iterator);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dFaceIteratorNext", CharSet = CharSet.Ansi)]
		private static extern IntPtr FaceIteratorNextInternal(IntPtr iterator);

		/// <summary>
		/// Profile iterators run over a profiles collection and are released with
		/// DeleteProfileIterator.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dNewProfileIterator", CharSet = CharSet.Ansi)]
		private static extern IntPtr NewProfileIteratorInternal(IntPtr profiles);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dProfileIteratorHasNext", CharSet = CharSet.Ansi)]
		private static extern bool ProfileIteratorHasNextInternal(IntPtr iterator);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dProfileIteratorNext", CharSet = CharSet.Ansi)]
		private static extern IntPtr ProfileIteratorNextInternal(IntPtr iterator);

		/// <summary>
		/// Text iterators run over a texts collection and are released with DeleteTextIterator.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dNewTextIterator", CharSet = CharSet.Ansi)]
		private static extern IntPtr NewTextIteratorInternal(IntPtr texts);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dTextIteratorHasNext", CharSet = CharSet.Ansi)]
		private static extern bool TextIteratorHasNextInternal(IntPtr iterator);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dTextIteratorNext", CharSet = CharSet.Ansi)]
		private static extern IntPtr TextIteratorNextInternal(IntPtr iterator);

		/// <summary>
		/// Adds a P01 writer for profiles, alongside the P01 part writers at the top of the class.
		/// Handle first and path second, as with the other writers.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dWriteProfileP01", CharSet = CharSet.Ansi)]
		private static extern void WriteProfileP01Internal(IntPtr profile, string filename);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dWriteProfilePtrP01", CharSet = CharSet.Ansi)]
		private static extern void WriteProfilePtrP01Internal(IntPtr profile, string filename);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dWriteFaceP01", CharSet = CharSet.Ansi)]
		private static extern void WriteFaceP01Internal(IntPtr face, string filename);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dWriteFacePtrP01", CharSet = CharSet.Ansi)]
		private static extern void WriteFacePtrP01Internal(IntPtr face, string filename);

		/// <summary>
		/// The four corners are followed by one radius for the hole.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeRectangleFaceWithHoleXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeRectangleFaceWithHoleXYInternal(double bottom_left_x, double bottom_left_y, double top_right_x, double top_right_y, double radius);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeRectangleFaceWithPositionedRectangleHoleXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeRectangleFaceWithPositionedRectangleHoleXYInternal(double ext_bottom_left_x, double ext_bottom_left_y, double ext_top_right_x, double ext_top_right_y, double int_bottom_left_x, double int_bottom_left_y, double int_top_right_x, double int_top_right_y);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeRectangleFaceWithGridHoleXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeRectangleFaceWithGridHoleXYInternal(double bottom_left_x, double bottom_left_y, double top_right_x, double top_right_y, double dx, double dy, double radius);

		/// <summary>
		/// nX and nY are 32-bit ints giving hole counts along each axis. dx and dy are the spacing,
		/// so for example nX 3 with dx 10 spans 20 units between the first and last hole centers.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeRectangleFaceWithGridNMHoleXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeRectangleFaceWithGridNMHoleXYInternal(double bottom_left_x, double bottom_left_y, double top_right_x, double top_right_y, double dx, double dy, int nX, int nY, double radius);

		/// <summary>
		/// Takes eleven arguments. The offset pair comes right after the corners and before the
		/// spacing, so it must not be confused with dX and dY when calling positionally.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeRectangleFaceWithGridNMHoleOffsetXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeRectangleFaceWithGridNMHoleOffsetXYInternal(double bottom_left_x, double bottom_left_y, double top_right_x, double top_right_y, double offset_x, double offset_y, double dX, double dY, int nX, int nY, double radius);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeRectangleFaceWithOblongsAlignXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeRectangleFaceWithOblongsAlignXYInternal(double bottom_left_x, double bottom_left_y, double top_right_x, double top_right_y, double dx, double length, double radius);

		/// <summary>
		/// Adds an int nX to the oblong row after dx. The previous export, without N, takes no
		/// count.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeRectangleFaceWithNOblongsAlignXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeRectangleFaceWithNOblongsAlignXYInternal(double bottom_left_x, double bottom_left_y, double top_right_x, double top_right_y, double dx, int nX, double length, double radius);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeRectangleFaceWithNOblongsAlignOffsetXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeRectangleFaceWithNOblongsAlignOffsetXYInternal(double bottom_left_x, double bottom_left_y, double top_right_x, double top_right_y, double offset_x, double offset_y, double dX, int nX, double length, double radius);

		/// <summary>
		/// The round rectangles share the four corner arguments and add round_value. The variants
		/// below append a hole radius or an oblong length and radius.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeRoundRectangleFaceXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeRoundRectangleFaceXYInternal(double bottom_left_x, double bottom_left_y, double top_right_x, double top_right_y, double round_value);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeRoundRectangleFaceWithHoleXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeRoundRectangleFaceWithHoleXYInternal(double bottom_left_x, double bottom_left_y, double top_right_x, double top_right_y, double round_value, double radius);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeRoundRectangleFaceWithOblongXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeRoundRectangleFaceWithOblongXYInternal(double bottom_left_x, double bottom_left_y, double top_right_x, double top_right_y, double round_value, double oblong_length, double oblong_radius);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeRoundRectangleFaceWithFiveHolesXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeRoundRectangleFaceWithFiveHolesXYInternal(double bottom_left_x, double bottom_left_y, double top_right_x, double top_right_y, double radiusCorners, double radiusCenterHole, double dX, double dY, double radiusHolesInCorners);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeEatenRectangleFaceXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeEatenRectangleFaceXYInternal(double bottom_left_x, double bottom_left_y, double top_right_x, double top_right_y, double round_value);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeEatenRectangleFaceWithHoleXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeEatenRectangleFaceWithHoleXYInternal(double bottom_left_x, double bottom_left_y, double top_right_x, double top_right_y, double round_value, double radius);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeEatenRectangleFaceWithOblongXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeEatenRectangleFaceWithOblongXYInternal(double bottom_left_x, double bottom_left_y, double top_right_x, double top_right_y, double round_value, double oblong_length, double oblong_radius);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeChamferRectangleFaceXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeChamferRectangleFaceXYInternal(double bottom_left_x, double bottom_left_y, double top_right_x, double top_right_y, double chamfer_value);

		/// <summary>
		/// Takes all four corners independently, eight doubles, so the trapezoid need not be axis
		/// aligned. top_offset and radius follow them.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeEatenTrapezoidXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeEatenTrapezoidXYInternal(double bottom_left_x, double bottom_left_y, double bottom_right_x, double bottom_right_y, double top_left_x, double top_left_y, double top_right_x, double top_right_y, double top_offset, double radius);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeChamferRectangleFaceWithHoleXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeChamferRectangleFaceWithHoleXYInternal(double bottom_left_x, double bottom_left_y, double top_right_x, double top_right_y, double chamfer_value, double radius);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeChamferRectangleFaceWithOblongXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeChamferRectangleFaceWithOblongXYInternal(double bottom_left_x, double bottom_left_y, double top_right_x, double top_right_y, double chamfer_value, double oblong_length, double oblong_radius);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeOblongFaceXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeOblongFaceXYInternal(double bottom_left_x, double bottom_left_y, double top_right_x, double top_right_y);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeLFaceXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeLFaceXYInternal(double bottom_left_x, double bottom_left_y, double top_right_x, double top_right_y, double thicknessH, double thicknessV);

		/// <summary>
		/// Takes only dimensions and no corner coordinates, unlike MakeLFaceXY, which takes
		/// bottom-left and top-right points.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeTFaceXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeTFaceXYInternal(double length, double width, double thicknessH, double thicknessV);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeCamXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeCamXYInternal(double spacing_ext, double radius_ext_left, double radius_ext_right, double pos_int_left, double radius_int_left, double pos_int_right, double radius_int_right);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeKeyXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeKeyXYInternal(double spacing, double radius_ext, double radius_int, double radius, double thickness, double radius_round);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeRodXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeRodXYInternal(double spacing, double radius_ext_left, double radius_ext_right, double radius_int_left, double radius_int_right, double thickness, double radius_round);

		/// <summary>
		/// The five points are passed as ten doubles in x, y pairs. The six- and eight-point
		/// exports below take twelve and sixteen.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakePolygone5FaceXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakePolygone5FaceXYInternal(double p1_x, double p1_y, double p2_x, double p2_y, double p3_x, double p3_y, double p4_x, double p4_y, double p5_x, double p5_y);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakePolygone6FaceXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakePolygone6FaceXYInternal(double p1_x, double p1_y, double p2_x, double p2_y, double p3_x, double p3_y, double p4_x, double p4_y, double p5_x, double p5_y, double p6_x, double p6_y);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakePolygone8FaceXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakePolygone8FaceXYInternal(double p1_x, double p1_y, double p2_x, double p2_y, double p3_x, double p3_y, double p4_x, double p4_y, double p5_x, double p5_y, double p6_x, double p6_y, double p7_x, double p7_y, double p8_x, double p8_y);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dMakeRectanglePartXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr MakeRectanglePartXYInternal(double bottom_left_x, double bottom_left_y, double top_right_x, double top_right_y);

		/// <summary>
		/// Answers with a single BOOL and returns no information about where the intersections are.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dFaceHasIntersections", CharSet = CharSet.Ansi)]
		private static extern bool FaceHasIntersectionsInternal(IntPtr face);

		/// <summary>
		/// Both strings are marshaled as separate null-terminated ANSI copies, so font names with
		/// characters outside the code page are altered in transit.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dNewSimpleText", CharSet = CharSet.Ansi)]
		private static extern IntPtr NewSimpleTextInternal(string text, string font);

		/// <summary>
		/// Adds an insertion point, an angle and a font height to the two ANSI strings of
		/// NewSimpleText.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dNewTextXY", CharSet = CharSet.Ansi)]
		private static extern IntPtr NewTextXYInternal(string text, double x, double y, double angle, string font, double font_height);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dAddTextToFace", CharSet = CharSet.Ansi)]
		private static extern void AddTextToFaceInternal(IntPtr face, IntPtr text);

		/// <summary>
		/// Uses the same StringBuilder contract as WritePartString: string_size must not exceed the
		/// builder's capacity, because the native buffer is sized from that capacity.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetTextString", CharSet = CharSet.Ansi)]
		private static extern void GetTextStringInternal(IntPtr text, System.Text.StringBuilder out_string, int string_size);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetTextPtrString", CharSet = CharSet.Ansi)]
		private static extern void GetTextPtrStringInternal(IntPtr text, System.Text.StringBuilder out_string, int string_size);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dTextGetAngle", CharSet = CharSet.Ansi)]
		private static extern double TextGetAngleInternal(IntPtr text);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dTextPtrGetAngle", CharSet = CharSet.Ansi)]
		private static extern double TextPtrGetAngleInternal(IntPtr text);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dTextGetHeight", CharSet = CharSet.Ansi)]
		private static extern double TextGetHeightInternal(IntPtr text);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dTextPtrGetHeight", CharSet = CharSet.Ansi)]
		private static extern double TextPtrGetHeightInternal(IntPtr text);

		/// <summary>
		/// Returns the text's anchor coordinates through two out doubles, numbered by argument
		/// position.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dTextGetPoint", CharSet = CharSet.Ansi)]
		private static extern void TextGetPointInternal(IntPtr text, out double out_2, out double out_3);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dTextPtrGetPoint", CharSet = CharSet.Ansi)]
		private static extern void TextPtrGetPointInternal(IntPtr text, out double out_2, out double out_3);

		/// <summary>
		/// font_name_size must stay within the StringBuilder's capacity; the font name is copied
		/// back into the builder after the call.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetTextFont", CharSet = CharSet.Ansi)]
		private static extern void GetTextFontInternal(IntPtr text, System.Text.StringBuilder out_font_name, int font_name_size);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetTextPtrFont", CharSet = CharSet.Ansi)]
		private static extern void GetTextPtrFontInternal(IntPtr text, System.Text.StringBuilder out_font_name, int font_name_size);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dSetTextHeight", CharSet = CharSet.Ansi)]
		private static extern void SetTextHeightInternal(IntPtr text, double height);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dSetTextPtrHeight", CharSet = CharSet.Ansi)]
		private static extern void SetTextPtrHeightInternal(IntPtr text, double height);

		/// <summary>
		/// The AttachmentType enum is passed as its underlying integer, so its member values must
		/// equal the native ones.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dSetTextAttachmentType", CharSet = CharSet.Ansi)]
		private static extern void SetTextAttachmentTypeInternal(IntPtr text, Topo2d.AttachmentType attachment_type);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dSetTextPtrAttachmentType", CharSet = CharSet.Ansi)]
		private static extern void SetTextPtrAttachmentTypeInternal(IntPtr text, Topo2d.AttachmentType attachment_type);

		/// <summary>
		/// Returns a new IntPtr produced from the text, separate from the text handle passed in.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dRenderText", CharSet = CharSet.Ansi)]
		private static extern IntPtr RenderTextInternal(IntPtr text);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dRenderTextPtr", CharSet = CharSet.Ansi)]
		private static extern IntPtr RenderTextPtrInternal(IntPtr text);

		/// <summary>
		/// machining is a plain int chosen by the wrapper. The text variant below takes the same
		/// kind of value.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dSetMachiningOnProfile", CharSet = CharSet.Ansi)]
		private static extern void SetMachiningOnProfileInternal(IntPtr profile, int machining);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dSetMachiningOnProfilePtr", CharSet = CharSet.Ansi)]
		private static extern void SetMachiningOnProfilePtrInternal(IntPtr profile, int machining);

		/// <summary>
		/// Returns two separate results: the int return value and the int written to out_2. Both
		/// come back unchanged.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetMachiningOfProfile", CharSet = CharSet.Ansi)]
		private static extern int GetMachiningOfProfileInternal(IntPtr profile, out int out_2);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetMachiningOfProfilePtr", CharSet = CharSet.Ansi)]
		private static extern int GetMachiningOfProfilePtrInternal(IntPtr profile, out int out_2);

		/// <summary>
		/// Its out bool is read from a 4-byte BOOL, while the status comes back as a separate int
		/// return value.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dIsProfileIgnoredByNesting", CharSet = CharSet.Ansi)]
		private static extern int IsProfileIgnoredByNestingInternal(IntPtr profile, out bool out_2);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dIsProfilePtrIgnoredByNesting", CharSet = CharSet.Ansi)]
		private static extern int IsProfilePtrIgnoredByNestingInternal(IntPtr profile, out bool out_2);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dSetMachiningOnText", CharSet = CharSet.Ansi)]
		private static extern void SetMachiningOnTextInternal(IntPtr text, int machining);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dSetMachiningOnTextPtr", CharSet = CharSet.Ansi)]
		private static extern void SetMachiningOnTextPtrInternal(IntPtr text, int machining);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetMachiningOfText", CharSet = CharSet.Ansi)]
		private static extern int GetMachiningOfTextInternal(IntPtr text, out int out_2);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetMachiningOfTextPtr", CharSet = CharSet.Ansi)]
		private static extern int GetMachiningOfTextPtrInternal(IntPtr text, out int out_2);

		/// <summary>
		/// bevel_type is passed as an int, and the int result is returned unchanged.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dSetBevelAttributeOnEdge", CharSet = CharSet.Ansi)]
		private static extern int SetBevelAttributeOnEdgeInternal(IntPtr edge, int bevel_type);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dRemoveBevelAttributeOnEdge", CharSet = CharSet.Ansi)]
		private static extern void RemoveBevelAttributeOnEdgeInternal(IntPtr edge);

		/// <summary>
		/// field selects which bevel value to set. The getter below reads the same field index back
		/// through out_3.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dSetFieldOfBevelAttributeOnEdge", CharSet = CharSet.Ansi)]
		private static extern int SetFieldOfBevelAttributeOnEdgeInternal(IntPtr edge, int field, double value);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetBevelTypeOnEdge", CharSet = CharSet.Ansi)]
		private static extern int GetBevelTypeOnEdgeInternal(IntPtr edge);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dGetFieldValueOfBevelAttributeOnEdge", CharSet = CharSet.Ansi)]
		private static extern int GetFieldValueOfBevelAttributeOnEdgeInternal(IntPtr edge, int field, out double out_3);

		/// <summary>
		/// Takes a skeleton handle, a profiles collection, a kerf and a minimum offcut length, and
		/// returns a new IntPtr.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dCreateOffcutsFromSkeleton", CharSet = CharSet.Ansi)]
		private static extern IntPtr CreateOffcutsFromSkeletonInternal(IntPtr skeleton, IntPtr profiles, double kerf, double min_offcut_length);

		/// <summary>
		/// The Delete exports each take one IntPtr and return void. An IntPtr keeps its value after
		/// its object is released, so the managed field holding it should be cleared after the call
		/// to keep a second Delete or a later use from reaching a released object.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDeleteFaceIterator", CharSet = CharSet.Ansi)]
		private static extern void DeleteFaceIteratorInternal(IntPtr ptr);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDeletePartIterator", CharSet = CharSet.Ansi)]
		private static extern void DeletePartIteratorInternal(IntPtr ptr);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDeleteTextIterator", CharSet = CharSet.Ansi)]
		private static extern void DeleteTextIteratorInternal(IntPtr ptr);

		/// <summary>
		/// Releases a profiles list, not a Profiles collection; the two kinds have separate release
		/// exports.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDeleteProfilesList", CharSet = CharSet.Ansi)]
		private static extern void DeleteProfilesListInternal(IntPtr ptr);

		/// <summary>
		/// Ends the writer's life. None of the DprWriter exports may use this handle after this
		/// call.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDprWriterDelete", CharSet = CharSet.Ansi)]
		private static extern void DprWriterDeleteInternal(IntPtr ptr);

		/// <summary>
		/// Releases a single profile, such as one from ReadProfile, NewProfileXY or
		/// DeepCopyProfile.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDeleteProfile", CharSet = CharSet.Ansi)]
		private static extern void DeleteProfileInternal(IntPtr ptr);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDeleteFace", CharSet = CharSet.Ansi)]
		private static extern void DeleteFaceInternal(IntPtr ptr);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDeletePart", CharSet = CharSet.Ansi)]
		private static extern void DeletePartInternal(IntPtr ptr);

		/// <summary>
		/// Releases an attribute handle such as the one ReadDprAttribute returns.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDeleteDprAttributePtr", CharSet = CharSet.Ansi)]
		private static extern void DeleteDprAttributePtrInternal(IntPtr ptr);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDeleteText", CharSet = CharSet.Ansi)]
		private static extern void DeleteTextInternal(IntPtr ptr);

		/// <summary>
		/// Releases a whole texts collection, as opposed to DeleteText just above, which takes a
		/// single text.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDeleteTexts", CharSet = CharSet.Ansi)]
		private static extern void DeleteTextsInternal(IntPtr ptr);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDeleteProfiles", CharSet = CharSet.Ansi)]
		private static extern void DeleteProfilesInternal(IntPtr ptr);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDeleteFaces", CharSet = CharSet.Ansi)]
		private static extern void DeleteFacesInternal(IntPtr ptr);

		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDeleteParts", CharSet = CharSet.Ansi)]
		private static extern void DeletePartsInternal(IntPtr ptr);

		/// <summary>
		/// Each of the five iterator kinds declared above (edge, part, face, profile and text) has
		/// its own Delete export. An iterator handle goes to the one that matches the New call that
		/// created it.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDeleteEdgeIterator", CharSet = CharSet.Ansi)]
		private static extern void DeleteEdgeIteratorInternal(IntPtr ptr);

		/// <summary>
		/// Releases an iterator made by NewProfileIterator; the profiles collection it walked is a
		/// separate handle with its own release.
		/// </summary>
		[DllImport("ctopo2d.dll", EntryPoint = "Topo2dDeleteProfileIterator", CharSet = CharSet.Ansi)]
		private static extern void DeleteProfileIteratorInternal(IntPtr ptr);
	}
}
