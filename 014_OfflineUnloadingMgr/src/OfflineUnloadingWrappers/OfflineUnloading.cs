/*
 * Forwards each managed call to one OLU_ entry point of the native library and wraps returned
 * handles in typed Wrappable subclasses, so sessions, nestings, parts, configurations and results
 * cannot be swapped at compile time. Every method reads __Ptr from its wrapper argument, so a null
 * wrapper throws NullReferenceException before native code runs, while a zero handle is passed on
 * unchecked. Wrappers are created even around zero handles, which is why IsNull exists. Inputs are
 * built with the Add calls, Run works on the session, and the result getters look entries up by
 * the integer ids given when adding. DeleteSession is the only release call made here.
 */
using System;
using System.Runtime.InteropServices;
using Solrozo.NetWrappers;

#pragma warning disable 1591

namespace Solrozo.OfflineUnloadingWrappers
{
	/// <summary>
	/// Wrapper of the native offline unloading engine (OfflineUnloading.dll): a session holds the machine's grippers,
	/// the parts (cut part views of part factories), their configurations and the nestings; Run computes a gripper
	/// position for each part configuration to unload. The geometries handed out are new Topo2d parts owned by the caller.
	/// </summary>
	public static class OfflineUnloading
	{
		#region Wrappers
		/// <summary>
		/// Filled by casting a native int; the cast does not validate, so a value outside 0 to 3
		/// becomes an unnamed Unloadability rather than an error.
		/// </summary>
		public enum Unloadability
		{
			ToUnload = 0,
			NotToUnload = 1,
			UnmanagedSize = 2,
			InvalidGeometry = 3
		}

		/// <summary>
		/// Each handle kind has its own subclass with an internal constructor, so only this
		/// assembly creates them and a nesting handle cannot be passed where a part is expected;
		/// Ptr exposes the raw handle read-only.
		/// </summary>
		public class SessionPtr : Wrappable { internal SessionPtr() { } public IntPtr Ptr { get { return __Ptr; } } }
		public class NestingPtr : Wrappable { internal NestingPtr() { } public IntPtr Ptr { get { return __Ptr; } } }
		public class NestedPartPtr : Wrappable { internal NestedPartPtr() { } public IntPtr Ptr { get { return __Ptr; } } }
		public class PartPtr : Wrappable { internal PartPtr() { } public IntPtr Ptr { get { return __Ptr; } } }
		public class PartConfigurationPtr : Wrappable { internal PartConfigurationPtr() { } public IntPtr Ptr { get { return __Ptr; } } }
		public class UnloadedPartConfigurationPtr : Wrappable { internal UnloadedPartConfigurationPtr() { } public IntPtr Ptr { get { return __Ptr; } } }
		public class UnloadedNestedPartPtr : Wrappable { internal UnloadedNestedPartPtr() { } public IntPtr Ptr { get { return __Ptr; } } }
		public class GripperPositionPtr : Wrappable { internal GripperPositionPtr() { } public IntPtr Ptr { get { return __Ptr; } } }
		public class GripperPtr : Wrappable { internal GripperPtr() { } public IntPtr Ptr { get { return __Ptr; } } }
		public class SuckerPtr : Wrappable { internal SuckerPtr() { } public IntPtr Ptr { get { return __Ptr; } } }

		/// <summary>
		/// A wrapper counts as null when the reference is null or its handle is zero;
		/// Wrappable.Create wraps zero handles too, so a non-null wrapper alone proves nothing.
		/// </summary>
		private static bool IsNull(Wrappable ptr)
		{
			return ptr == null || ptr.__Ptr == IntPtr.Zero;
		}

		/// <summary>
		/// Only sessions, parts and configurations have a public null test; other wrappers are
		/// checked by comparing Ptr with IntPtr.Zero.
		/// </summary>
		public static bool IsNull(SessionPtr ptr) { return IsNull((Wrappable)ptr); }
		public static bool IsNull(PartPtr ptr) { return IsNull((Wrappable)ptr); }
		public static bool IsNull(PartConfigurationPtr ptr) { return IsNull((Wrappable)ptr); }
		#endregion

		#region Session
		/// <summary>
		/// The machine XML path goes across as an ANSI string; a failed creation still returns a
		/// SessionPtr, so test it with IsNull before use.
		/// </summary>
		public static SessionPtr NewSession(string machineXmlFileName)
		{
			return Wrappable.Create(NewSessionInternal(machineXmlFileName), new SessionPtr());
		}

		public static void DeleteSession(SessionPtr session)
		{
			// The native release comes first, then the handle is zeroed, so IsNull on this wrapper
			// reports true afterwards.
			DeleteSessionInternal(session.__Ptr);
			session.__Ptr = IntPtr.Zero;
		}

		public static void Run(SessionPtr session)
		{
			// No status comes back; outcomes are read afterwards through the Results methods using
			// the ids given when adding.
			RunInternal(session.__Ptr);
		}

		public static void SetParameter(SessionPtr session, string name, double value)
		{
			// Parameter names travel as ANSI strings and are interpreted only on the native side;
			// nothing here lists or validates them.
			SetParameterInternal(session.__Ptr, name, value);
		}

		public static double GetParameter(SessionPtr session, string name)
		{
			return GetParameterInternal(session.__Ptr, name);
		}
		#endregion

		#region Nestings
		/// <summary>
		/// Quality travels as an ANSI string while the format size, thickness and density are plain
		/// doubles; the wrapper is built whatever handle comes back.
		/// </summary>
		public static NestingPtr AddNesting(SessionPtr session, int id, string quality, double thickness, double formatDimX, double formatDimY, double density)
		{
			return Wrappable.Create(AddNestingInternal(session.__Ptr, id, quality, thickness, formatDimX, formatDimY, density), new NestingPtr());
		}

		public static int GetNestingId(NestingPtr nesting)
		{
			return GetNestingIdInternal(nesting.__Ptr);
		}

		/// <summary>
		/// Returns the quality text and fills thickness and density; PtrToStringAnsi copies the
		/// native text, and a zero pointer gives null.
		/// </summary>
		public static string GetNestingShade(NestingPtr nesting, out double thickness, out double density)
		{
			return Marshal.PtrToStringAnsi(GetNestingShadeInternal(nesting.__Ptr, out thickness, out density));
		}

		public static int GetNbNestedParts(NestingPtr nesting)
		{
			return GetNbNestedPartsInternal(nesting.__Ptr);
		}

		/// <summary>
		/// The index reaches native code unchecked, so GetNbNestedParts is the caller's only source
		/// for the upper bound.
		/// </summary>
		public static NestedPartPtr GetIndexedNestedPartPtr(NestingPtr nesting, int index)
		{
			return Wrappable.Create(GetIndexedNestedPartInternal(nesting.__Ptr, index), new NestedPartPtr());
		}
		#endregion

		#region Nested parts
		/// <summary>
		/// Places an existing part configuration on the nesting at x, y and rotation; the
		/// configuration must already come from AddPartConfiguration.
		/// </summary>
		public static NestedPartPtr AddNestedPartToNesting(NestingPtr nesting, int id, PartConfigurationPtr partConfiguration, double x, double y, double rotation)
		{
			return Wrappable.Create(AddNestedPartToNestingInternal(nesting.__Ptr, id, partConfiguration.__Ptr, x, y, rotation), new NestedPartPtr());
		}

		public static int GetNestedPartId(NestedPartPtr nestedPart)
		{
			return GetNestedPartIdInternal(nestedPart.__Ptr);
		}

		public static PartConfigurationPtr GetPartConfigurationPtr(NestedPartPtr nestedPart)
		{
			// Each call wraps the handle in a new object, so compare Ptr values rather than
			// references to test identity.
			return Wrappable.Create(GetNestedPartConfigurationInternal(nestedPart.__Ptr), new PartConfigurationPtr());
		}

		public static void GetPosition(NestedPartPtr nestedPart, out double x, out double y, out double rotation)
		{
			GetPositionInternal(nestedPart.__Ptr, out x, out y, out rotation);
		}

		public static void SetNotToUnloadNestedPartPtr(NestedPartPtr nestedPart)
		{
			SetNotToUnloadNestedPartInternal(nestedPart.__Ptr);
		}

		/// <summary>The nested part's geometry on the sheet: a new Topo2d part owned by the caller.</summary>
		public static IntPtr ComputeNestedGeometry(NestedPartPtr nestedPart)
		{
			// The handle is returned bare, so no IsNull overload applies; compare it with
			// IntPtr.Zero.
			return ComputeNestedGeometryInternal(nestedPart.__Ptr);
		}
		#endregion

		#region Parts
		public static PartPtr AddPartFactory(SessionPtr session, int partId, IntPtr partFactory)
		{
			// Takes the raw factory handle, not a wrapper, together with the caller's part id.
			return Wrappable.Create(AddPartFactoryInternal(session.__Ptr, partId, partFactory), new PartPtr());
		}

		public static int GetPartId(PartPtr part)
		{
			return GetPartIdInternal(part.__Ptr);
		}

		public static Unloadability GetUnloadability(PartPtr part)
		{
			// Overload picked by argument type: this one asks about the part itself, the
			// UnloadedPartConfigurationPtr one about a single configuration result.
			return (Unloadability)GetPartUnloadabilityInternal(part.__Ptr);
		}

		public static void SetNotToUnloadPartPtr(PartPtr part)
		{
			SetNotToUnloadPartInternal(part.__Ptr);
		}

		/// <summary>The part's geometry: a new Topo2d part owned by the caller.</summary>
		public static IntPtr GetPartGeometry(PartPtr part)
		{
			return GetPartGeometryInternal(part.__Ptr);
		}

		public static int GetNbPartConfigurations(PartPtr part)
		{
			return GetNbPartConfigurationsInternal(part.__Ptr);
		}

		public static PartConfigurationPtr GetIndexedPartConfigurationPtr(PartPtr part, int index)
		{
			return Wrappable.Create(GetIndexedPartConfigurationInternal(part.__Ptr, index), new PartConfigurationPtr());
		}
		#endregion

		#region Part configurations
		/// <summary>
		/// No session argument: the configuration attaches through the part handle, so
		/// AddPartFactory must have produced that part first; flip crosses as an int.
		/// </summary>
		public static PartConfigurationPtr AddPartConfiguration(int id, PartPtr part, double rotation, int flip, string quality, double thickness, double density)
		{
			return Wrappable.Create(AddPartConfigurationInternal(id, part.__Ptr, rotation, flip, quality, thickness, density), new PartConfigurationPtr());
		}

		public static int GetPartConfigurationId(PartConfigurationPtr partConfiguration)
		{
			return GetPartConfigurationIdInternal(partConfiguration.__Ptr);
		}

		public static PartPtr GetPartPtr(PartConfigurationPtr partConfiguration)
		{
			return Wrappable.Create(GetPartOfConfigurationInternal(partConfiguration.__Ptr), new PartPtr());
		}

		public static int IsPartConfigurationSymmetrized(PartConfigurationPtr partConfiguration)
		{
			// Passes the native int through unchanged rather than turning it into a bool.
			return IsPartConfigurationSymmetrizedInternal(partConfiguration.__Ptr);
		}
		#endregion

		#region Results
		public static UnloadedPartConfigurationPtr GetUnloadedPartConfigurationPtr(SessionPtr session, int partConfigurationId)
		{
			// The wrapper is created whatever the lookup returns, so check Ptr before using it.
			return Wrappable.Create(GetUnloadedPartConfigurationInternal(session.__Ptr, partConfigurationId), new UnloadedPartConfigurationPtr());
		}

		public static int FoundValidUnloading(UnloadedPartConfigurationPtr unloadedPartConfiguration)
		{
			return FoundValidUnloadingInternal(unloadedPartConfiguration.__Ptr);
		}

		public static Unloadability GetUnloadability(UnloadedPartConfigurationPtr unloadedPartConfiguration)
		{
			return (Unloadability)GetConfigurationUnloadabilityInternal(unloadedPartConfiguration.__Ptr);
		}

		public static GripperPositionPtr GetGripperPositionPtr(UnloadedPartConfigurationPtr unloadedPartConfiguration)
		{
			return Wrappable.Create(GetGripperPositionInternal(unloadedPartConfiguration.__Ptr), new GripperPositionPtr());
		}

		public static GripperPtr GetGripperPositionGripperPtr(GripperPositionPtr gripperPosition, out double x, out double y, out double rotation, out int nbActivatedSuckers)
		{
			// Returns the gripper and fills its placement and the count of activated suckers, the
			// count to use as the index limit for GetIndexedGripperPositionActivatedSuckerPtr.
			return Wrappable.Create(GetGripperPositionGripperInternal(gripperPosition.__Ptr, out x, out y, out rotation, out nbActivatedSuckers), new GripperPtr());
		}

		public static string GetGripperName(GripperPtr gripper)
		{
			// The name is copied into a managed string; a zero pointer gives null.
			return Marshal.PtrToStringAnsi(GetGripperNameInternal(gripper.__Ptr));
		}

		public static SuckerPtr GetIndexedGripperPositionActivatedSuckerPtr(GripperPositionPtr gripperPosition, int index)
		{
			return Wrappable.Create(GetIndexedActivatedSuckerInternal(gripperPosition.__Ptr, index), new SuckerPtr());
		}

		public static int GetSuckerId(SuckerPtr sucker)
		{
			return GetSuckerIdInternal(sucker.__Ptr);
		}

		public static UnloadedNestedPartPtr GetUnloadedNestedPart(SessionPtr session, int nestedPartId)
		{
			return Wrappable.Create(GetUnloadedNestedPartInternal(session.__Ptr, nestedPartId), new UnloadedNestedPartPtr());
		}

		public static int UnloadedNestedPartFoundValidUnloading(UnloadedNestedPartPtr unloadedNestedPart, out string status)
		{
			IntPtr text;
			// The native side hands back a text pointer through out; it is converted after the
			// call and the int result is returned unchanged.
			int result = UnloadedNestedPartFoundValidUnloadingInternal(unloadedNestedPart.__Ptr, out text);
			status = Marshal.PtrToStringAnsi(text);
			return result;
		}
		#endregion

		#region Images
		public static void RenderUnloadingNestingResult(SessionPtr session, int nestingId, string svgFileName)
		{
			// The int produced by the native renderer is not passed on, so callers get no status
			// from this method.
			RenderUnloadingNestingResultInternal(session.__Ptr, nestingId, svgFileName);
		}

		public static void ExportUnloadedPartConfigurationImage(UnloadedPartConfigurationPtr unloadedPartConfiguration, string svgFileName)
		{
			ExportUnloadedPartConfigurationImageInternal(unloadedPartConfiguration.__Ptr, svgFileName);
		}
		#endregion

		#region Native
		/// <summary>
		/// One library name serves every entry point below; it is resolved by the normal DLL search
		/// on the first call, and a missing file raises DllNotFoundException at that point.
		/// </summary>
		private const string Dll = "OfflineUnloading.dll";

		/// <summary>
		/// Each entry is bound by its EntryPoint name, so managed names may differ; an absent
		/// export raises EntryPointNotFoundException on the first call.
		/// </summary>
		[DllImport(Dll, EntryPoint = "OLU_NewSession", CharSet = CharSet.Ansi)]
		private static extern IntPtr NewSessionInternal(string machineXmlFileName);

		[DllImport(Dll, EntryPoint = "OLU_DeleteSession")]
		private static extern void DeleteSessionInternal(IntPtr session);

		[DllImport(Dll, EntryPoint = "OLU_Run")]
		private static extern void RunInternal(IntPtr session);

		[DllImport(Dll, EntryPoint = "OLU_SetParameter", CharSet = CharSet.Ansi)]
		private static extern void SetParameterInternal(IntPtr session, string name, double value);

		[DllImport(Dll, EntryPoint = "OLU_GetParameter", CharSet = CharSet.Ansi)]
		private static extern double GetParameterInternal(IntPtr session, string name);

		[DllImport(Dll, EntryPoint = "OLU_AddNesting", CharSet = CharSet.Ansi)]
		private static extern IntPtr AddNestingInternal(IntPtr session, int id, string quality, double thickness, double formatDimX, double formatDimY, double density);

		[DllImport(Dll, EntryPoint = "OLU_GetNestingId")]
		private static extern int GetNestingIdInternal(IntPtr nesting);

		/// <summary>
		/// The shade text comes back as a raw pointer that GetNestingShade converts, while
		/// thickness and density are written through out parameters.
		/// </summary>
		[DllImport(Dll, EntryPoint = "OLU_GetNestingShade")]
		private static extern IntPtr GetNestingShadeInternal(IntPtr nesting, out double thickness, out double density);

		[DllImport(Dll, EntryPoint = "OLU_GetNbNestedParts")]
		private static extern int GetNbNestedPartsInternal(IntPtr nesting);

		[DllImport(Dll, EntryPoint = "OLU_GetIndexedNestedPart")]
		private static extern IntPtr GetIndexedNestedPartInternal(IntPtr nesting, int index);

		[DllImport(Dll, EntryPoint = "OLU_AddNestedPartToNesting")]
		private static extern IntPtr AddNestedPartToNestingInternal(IntPtr nesting, int id, IntPtr partConfiguration, double x, double y, double rotation);

		[DllImport(Dll, EntryPoint = "OLU_GetNestedPartId")]
		private static extern int GetNestedPartIdInternal(IntPtr nestedPart);

		[DllImport(Dll, EntryPoint = "OLU_GetNestedPartConfiguration")]
		private static extern IntPtr GetNestedPartConfigurationInternal(IntPtr nestedPart);

		[DllImport(Dll, EntryPoint = "OLU_GetPosition")]
		private static extern void GetPositionInternal(IntPtr nestedPart, out double x, out double y, out double rotation);

		[DllImport(Dll, EntryPoint = "OLU_SetNotToUnloadNestedPart")]
		private static extern void SetNotToUnloadNestedPartInternal(IntPtr nestedPart);

		[DllImport(Dll, EntryPoint = "OLU_ComputeNestedGeometry")]
		private static extern IntPtr ComputeNestedGeometryInternal(IntPtr nestedPart);

		[DllImport(Dll, EntryPoint = "OLU_AddPartFactory")]
		private static extern IntPtr AddPartFactoryInternal(IntPtr session, int partId, IntPtr partFactory);

		[DllImport(Dll, EntryPoint = "OLU_GetPartId")]
		private static extern int GetPartIdInternal(IntPtr part);

		[DllImport(Dll, EntryPoint = "OLU_GetPartUnloadability")]
		private static extern int GetPartUnloadabilityInternal(IntPtr part);

		[DllImport(Dll, EntryPoint = "OLU_SetNotToUnloadPart")]
		private static extern void SetNotToUnloadPartInternal(IntPtr part);

		[DllImport(Dll, EntryPoint = "OLU_GetPartGeometry")]
		private static extern IntPtr GetPartGeometryInternal(IntPtr part);

		[DllImport(Dll, EntryPoint = "OLU_GetNbPartConfigurations")]
		private static extern int GetNbPartConfigurationsInternal(IntPtr part);

		[DllImport(Dll, EntryPoint = "OLU_GetIndexedPartConfiguration")]
		private static extern IntPtr GetIndexedPartConfigurationInternal(IntPtr part, int index);

		[DllImport(Dll, EntryPoint = "OLU_AddPartConfiguration", CharSet = CharSet.Ansi)]
		private static extern IntPtr AddPartConfigurationInternal(int id, IntPtr part, double rotation, int flip, string quality, double thickness, double density);

		[DllImport(Dll, EntryPoint = "OLU_GetPartConfigurationId")]
		private static extern int GetPartConfigurationIdInternal(IntPtr partConfiguration);

		[DllImport(Dll, EntryPoint = "OLU_GetPartOfConfiguration")]
		private static extern IntPtr GetPartOfConfigurationInternal(IntPtr partConfiguration);

		[DllImport(Dll, EntryPoint = "OLU_IsPartConfigurationSymmetrized")]
		private static extern int IsPartConfigurationSymmetrizedInternal(IntPtr partConfiguration);

		[DllImport(Dll, EntryPoint = "OLU_GetUnloadedPartConfiguration")]
		private static extern IntPtr GetUnloadedPartConfigurationInternal(IntPtr session, int partConfigurationId);

		[DllImport(Dll, EntryPoint = "OLU_FoundValidUnloading")]
		private static extern int FoundValidUnloadingInternal(IntPtr unloadedPartConfiguration);

		[DllImport(Dll, EntryPoint = "OLU_GetConfigurationUnloadability")]
		private static extern int GetConfigurationUnloadabilityInternal(IntPtr unloadedPartConfiguration);

		[DllImport(Dll, EntryPoint = "OLU_GetGripperPosition")]
		private static extern IntPtr GetGripperPositionInternal(IntPtr unloadedPartConfiguration);

		/// <summary>
		/// Five values return at once: the gripper handle as the result and the placement plus
		/// sucker count through out parameters.
		/// </summary>
		[DllImport(Dll, EntryPoint = "OLU_GetGripperPositionGripper")]
		private static extern IntPtr GetGripperPositionGripperInternal(IntPtr gripperPosition, out double x, out double y, out double rotation, out int nbActivatedSuckers);

		[DllImport(Dll, EntryPoint = "OLU_GetGripperName")]
		private static extern IntPtr GetGripperNameInternal(IntPtr gripper);

		[DllImport(Dll, EntryPoint = "OLU_GetIndexedActivatedSucker")]
		private static extern IntPtr GetIndexedActivatedSuckerInternal(IntPtr gripperPosition, int index);

		[DllImport(Dll, EntryPoint = "OLU_GetSuckerId")]
		private static extern int GetSuckerIdInternal(IntPtr sucker);

		[DllImport(Dll, EntryPoint = "OLU_GetUnloadedNestedPart")]
		private static extern IntPtr GetUnloadedNestedPartInternal(IntPtr session, int nestedPartId);

		/// <summary>
		/// The status text arrives as an out pointer, not a string, so the wrapper converts it with
		/// PtrToStringAnsi.
		/// </summary>
		[DllImport(Dll, EntryPoint = "OLU_UnloadedNestedPartFoundValidUnloading")]
		private static extern int UnloadedNestedPartFoundValidUnloadingInternal(IntPtr unloadedNestedPart, out IntPtr status);

		/// <summary>
		/// Both image entries return an int and take the SVG path as an ANSI string.
		/// </summary>
		[DllImport(Dll, EntryPoint = "OLU_RenderUnloadingNestingResult", CharSet = CharSet.Ansi)]
		private static extern int RenderUnloadingNestingResultInternal(IntPtr session, int nestingId, string svgFileName);

		[DllImport(Dll, EntryPoint = "OLU_ExportUnloadedPartConfigurationImage", CharSet = CharSet.Ansi)]
		private static extern int ExportUnloadedPartConfigurationImageInternal(IntPtr unloadedPartConfiguration, string svgFileName);
		#endregion
	}
}
