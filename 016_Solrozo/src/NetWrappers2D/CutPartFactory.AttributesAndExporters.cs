/*
 * Forwards managed calls to a native library through P/Invoke. Each public method takes managed
 * wrappers or plain values and passes their raw __Ptr handles or values to a private extern twin.
 * It then turns any returned pointer into a managed string, byte array or wrapper, and calls
 * GC.KeepAlive on each managed object whose pointer it handed over. The methods cover attributes
 * on profiles, edges and texts; part-level data held behind a PartFactoryPtr; and EMF, PNG, SVG,
 * JSON and DPR exporters plus DPR enrichers. No state is kept on the managed side. An exporter
 * must first be built from a PartFactoryPtr by its _New method, then configured through its
 * setters, then asked for a view, which reports an ExportStatus.
 */
using System;
namespace Solrozo.NetWrappers2D
{
	public partial class CutPartFactory
	{
		/// <summary>
		/// The library name has no file extension, so the runtime adds the platform's usual prefix
		/// and suffix when it loads it. EntryPoint binds to the exported symbol by name, which is
		/// why the managed method can carry an Internal suffix the native export lacks. The extern
		/// is private so that callers always go through the public wrapper, which handles object
		/// lifetime.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "GetCpfRenderingAttribute")]
		private static extern int GetCpfRenderingAttributeInternal(System.IntPtr profile);
		/// <summary>
		/// Reads an int attribute stored on the profile natively. It has the same type as the
		/// cpf_color taken by AddCpfRenderingAttribute below, but this code does no mapping or
		/// check on the value.
		/// </summary>
		public static int GetCpfRenderingAttribute(Topo2d.Profile profile)
		{
			// Once __Ptr has been read, the profile object itself is no longer referenced by the
			// rest of the method.
			int result = GetCpfRenderingAttributeInternal(profile.__Ptr);
			// Without this call the JIT may treat profile as dead as soon as __Ptr is read, and
			// the garbage collector could reclaim it, with any cleanup it has, while native code
			// is still using the pointer. Placing KeepAlive after the native call extends
			// reachability past it.
			global::System.GC.KeepAlive(profile);
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "GetCpfToolAttributeOnEdge")]
		private static extern global::System.IntPtr GetCpfToolAttributeOnEdgeInternal(System.IntPtr edge);
		/// <summary>
		/// Returns a managed copy of a native string read from an edge. The native pointer is never
		/// exposed to the caller.
		/// </summary>
		public static string GetCpfToolAttributeOnEdge(Topo2d.Edge edge)
		{
			// The native side returns a raw pointer rather than a marshalled string, so the text
			// is converted by TransparentString in the next step instead of by the default
			// marshaller.
			global::System.IntPtr unmanaged_result = GetCpfToolAttributeOnEdgeInternal(edge.__Ptr);
			// This method does not free unmanaged_result itself. Whatever happens to that native
			// buffer beyond the conversion is up to TransparentString.
			string result = new TransparentString(unmanaged_result).ToString();
			global::System.GC.KeepAlive(edge);
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "GetCpfBevelAttributeOnEdge")]
		private static extern BevelType GetCpfBevelAttributeOnEdgeInternal(System.IntPtr edge);
		/// <summary>
		/// BevelType comes back directly as the extern's return type. Enums marshal as their
		/// underlying integer type, so the native return type must have the same width or the value
		/// will be misread.
		/// </summary>
		public static BevelType GetCpfBevelAttributeOnEdge(Topo2d.Edge edge)
		{
			BevelType result = GetCpfBevelAttributeOnEdgeInternal(edge.__Ptr);
			global::System.GC.KeepAlive(edge);
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "AddCpfMachiningAttributeOnProfile")]
		private static extern void AddCpfMachiningAttributeOnProfileInternal(System.IntPtr profile, Machining cpf_machining);
		/// <summary>
		/// Attaches a Machining value to a profile. The value is passed as declared in the extern
		/// signature, with no conversion on the managed side.
		/// </summary>
		public static void AddCpfMachiningAttributeOnProfile(Topo2d.Profile profile, Machining cpf_machining)
		{
			AddCpfMachiningAttributeOnProfileInternal(profile.__Ptr, cpf_machining);
			global::System.GC.KeepAlive(profile);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "AddCpfMachiningAttributeOnText")]
		private static extern void AddCpfMachiningAttributeOnTextInternal(System.IntPtr text, Machining cpf_machining);
		/// <summary>
		/// Text counterpart of AddCpfMachiningAttributeOnProfile. It follows the same pattern, but
		/// the pointer comes from a Topo2d.Text.
		/// </summary>
		public static void AddCpfMachiningAttributeOnText(Topo2d.Text text, Machining cpf_machining)
		{
			AddCpfMachiningAttributeOnTextInternal(text.__Ptr, cpf_machining);
			global::System.GC.KeepAlive(text);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "AddCpfRenderingAttribute")]
		private static extern void AddCpfRenderingAttributeInternal(System.IntPtr profile, int cpf_color);
		/// <summary>
		/// cpf_color is forwarded as a plain int, with no range check here. Any validation of the
		/// colour code happens natively, if at all.
		/// </summary>
		public static void AddCpfRenderingAttribute(Topo2d.Profile profile, int cpf_color)
		{
			AddCpfRenderingAttributeInternal(profile.__Ptr, cpf_color);
			global::System.GC.KeepAlive(profile);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "AddCpfToolAttribute")]
		private static extern void AddCpfToolAttributeInternal(System.IntPtr profile, System.IntPtr cpf_tool);
		/// <summary>
		/// Attaches a tool name to a profile. Like every string input in this file, it first goes
		/// through TransparentString so that native code receives a pointer, not a marshalled
		/// string.
		/// </summary>
		public static void AddCpfToolAttribute(Topo2d.Profile profile, string cpf_tool)
		{
			// The temporary wrapper's only use is its __Ptr in the next line. Nothing else holds a
			// reference to it.
			TransparentString tmp_cpf_tool = TransparentString.FromString(cpf_tool);
			AddCpfToolAttributeInternal(profile.__Ptr, tmp_cpf_tool.__Ptr);
			global::System.GC.KeepAlive(profile);
			// Keeps the temporary string reachable until the native call has returned. Otherwise
			// its backing memory could be reclaimed while native code is still reading the tool
			// name.
			global::System.GC.KeepAlive(tmp_cpf_tool);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "GetCpfTools")]
		private static extern global::System.IntPtr GetCpfToolsInternal(System.IntPtr part_factory);
		/// <summary>
		/// Returns the factory's tool names as a StringsPtr wrapper around a native collection.
		/// Elements are not copied into managed strings here.
		/// </summary>
		public static StringsPtr GetCpfTools(PartFactoryPtr part_factory)
		{
			global::System.IntPtr unmanaged_result = GetCpfToolsInternal(part_factory.__Ptr);
			// Wrappable.Create pairs the returned pointer with a freshly constructed StringsPtr.
			// Each call therefore yields a new managed wrapper, even for the same native
			// collection.
			StringsPtr result = global::Solrozo.NetWrappers.Wrappable.Create(unmanaged_result, new StringsPtr());
			// KeepAlive comes after Create, so the factory stays reachable until the wrapper
			// around its result exists.
			global::System.GC.KeepAlive(part_factory);
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "SetMaterialName")]
		private static extern void SetMaterialNameInternal(System.IntPtr part_factory, System.IntPtr name);
		/// <summary>
		/// Setter on the part factory. The name goes through a TransparentString temporary, which
		/// is kept alive across the call.
		/// </summary>
		public static void SetMaterialName(PartFactoryPtr part_factory, string name)
		{
			TransparentString tmp_name = TransparentString.FromString(name);
			SetMaterialNameInternal(part_factory.__Ptr, tmp_name.__Ptr);
			global::System.GC.KeepAlive(part_factory);
			global::System.GC.KeepAlive(tmp_name);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "GetMaterialName")]
		private static extern global::System.IntPtr GetMaterialNameInternal(System.IntPtr part_factory);
		/// <summary>
		/// Getter paired with SetMaterialName. It converts the returned native string the same way
		/// GetCpfToolAttributeOnEdge does.
		/// </summary>
		public static string GetMaterialName(PartFactoryPtr part_factory)
		{
			global::System.IntPtr unmanaged_result = GetMaterialNameInternal(part_factory.__Ptr);
			string result = new TransparentString(unmanaged_result).ToString();
			global::System.GC.KeepAlive(part_factory);
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "SetMaterialThickness")]
		private static extern void SetMaterialThicknessInternal(System.IntPtr part_factory, double thickness);
		/// <summary>
		/// Thickness is a double passed by value. No unit or range is enforced on the managed side,
		/// so zero or negative values reach native code unchanged.
		/// </summary>
		public static void SetMaterialThickness(PartFactoryPtr part_factory, double thickness)
		{
			SetMaterialThicknessInternal(part_factory.__Ptr, thickness);
			global::System.GC.KeepAlive(part_factory);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "GetMaterialThickness")]
		private static extern double GetMaterialThicknessInternal(System.IntPtr part_factory);
		/// <summary>
		/// Returns the factory's thickness as a double, read straight from the extern's return
		/// value with no conversion.
		/// </summary>
		public static double GetMaterialThickness(PartFactoryPtr part_factory)
		{
			double result = GetMaterialThicknessInternal(part_factory.__Ptr);
			global::System.GC.KeepAlive(part_factory);
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "SetPartName")]
		private static extern void SetPartNameInternal(System.IntPtr part_factory, System.IntPtr name);
		/// <summary>
		/// Follows the same string-input pattern as SetMaterialName, but targets the part name.
		/// </summary>
		public static void SetPartName(PartFactoryPtr part_factory, string name)
		{
			TransparentString tmp_name = TransparentString.FromString(name);
			SetPartNameInternal(part_factory.__Ptr, tmp_name.__Ptr);
			global::System.GC.KeepAlive(part_factory);
			global::System.GC.KeepAlive(tmp_name);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "GetPartName")]
		private static extern global::System.IntPtr GetPartNameInternal(System.IntPtr part_factory);
		/// <summary>
		/// Follows the same conversion as GetMaterialName, for the part name.
		/// </summary>
		public static string GetPartName(PartFactoryPtr part_factory)
		{
			global::System.IntPtr unmanaged_result = GetPartNameInternal(part_factory.__Ptr);
			string result = new TransparentString(unmanaged_result).ToString();
			global::System.GC.KeepAlive(part_factory);
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "SetPartReference")]
		private static extern void SetPartReferenceInternal(System.IntPtr part_factory, System.IntPtr reference);
		/// <summary>
		/// The reference string travels through a TransparentString temporary that stays reachable
		/// until the native call returns.
		/// </summary>
		public static void SetPartReference(PartFactoryPtr part_factory, string reference)
		{
			TransparentString tmp_reference = TransparentString.FromString(reference);
			SetPartReferenceInternal(part_factory.__Ptr, tmp_reference.__Ptr);
			global::System.GC.KeepAlive(part_factory);
			global::System.GC.KeepAlive(tmp_reference);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "GetPartReference")]
		private static extern global::System.IntPtr GetPartReferenceInternal(System.IntPtr part_factory);
		/// <summary>
		/// Reads the part reference back as a managed string.
		/// </summary>
		public static string GetPartReference(PartFactoryPtr part_factory)
		{
			global::System.IntPtr unmanaged_result = GetPartReferenceInternal(part_factory.__Ptr);
			string result = new TransparentString(unmanaged_result).ToString();
			global::System.GC.KeepAlive(part_factory);
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "GetCustomStringProperty")]
		private static extern global::System.IntPtr GetCustomStringPropertyInternal(System.IntPtr part_factory, System.IntPtr key);
		/// <summary>
		/// Converts in both directions: the key goes out through a TransparentString temporary and
		/// the value comes back as a pointer wrapped in another TransparentString. Both the factory
		/// and the key temporary are kept alive past the native call.
		/// </summary>
		public static string GetCustomStringProperty(PartFactoryPtr part_factory, string key)
		{
			TransparentString tmp_key = TransparentString.FromString(key);
			global::System.IntPtr unmanaged_result = GetCustomStringPropertyInternal(part_factory.__Ptr, tmp_key.__Ptr);
			// What comes back for a key with no stored value is decided natively. This line
			// converts whatever pointer is returned, with no check first.
			string result = new TransparentString(unmanaged_result).ToString();
			global::System.GC.KeepAlive(part_factory);
			global::System.GC.KeepAlive(tmp_key);
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "GetCustomDoubleProperty")]
		private static extern double GetCustomDoublePropertyInternal(System.IntPtr part_factory, System.IntPtr key);
		/// <summary>
		/// Typed variant of the custom-property lookup that returns a double. There is no
		/// managed-side sentinel for a missing key; the caller receives whatever number the native
		/// call returns.
		/// </summary>
		public static double GetCustomDoubleProperty(PartFactoryPtr part_factory, string key)
		{
			TransparentString tmp_key = TransparentString.FromString(key);
			double result = GetCustomDoublePropertyInternal(part_factory.__Ptr, tmp_key.__Ptr);
			global::System.GC.KeepAlive(part_factory);
			global::System.GC.KeepAlive(tmp_key);
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "GetCustomIntProperty")]
		private static extern int GetCustomIntPropertyInternal(System.IntPtr part_factory, System.IntPtr key);
		/// <summary>
		/// Integer variant of the custom-property lookup. Like the double variant, it has no
		/// managed-side handling for a key that is absent.
		/// </summary>
		public static int GetCustomIntProperty(PartFactoryPtr part_factory, string key)
		{
			TransparentString tmp_key = TransparentString.FromString(key);
			int result = GetCustomIntPropertyInternal(part_factory.__Ptr, tmp_key.__Ptr);
			global::System.GC.KeepAlive(part_factory);
			global::System.GC.KeepAlive(tmp_key);
			return result;
		}


		/// <summary>
		/// The extern takes fourteen values after the factory pointer: seven bools, four doubles
		/// and three ints, in exactly this order. P/Invoke binds arguments by position, not by
		/// name.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "SetAuthorizations")]
		private static extern void SetAuthorizationsInternal(System.IntPtr p_part_factory, bool auth_orig, bool auth_symx, bool auth_symy, bool auth_symxy, bool auth_rot_auto_90, bool auth_rot_1, bool has_std_offset, double offset_left, double offset_right, double offset_bottom, double offset_top, int auth_rot_min, int auth_rot_max, int auth_rot_incr);
		/// <summary>
		/// Swapping two adjacent arguments of the same type, such as offset_left and offset_right
		/// or auth_rot_min and auth_rot_max, still compiles. The native side would then store them
		/// in the wrong slots, so argument order must match the native signature exactly.
		/// </summary>
		public static void SetAuthorizations(PartFactoryPtr p_part_factory, bool auth_orig, bool auth_symx, bool auth_symy, bool auth_symxy, bool auth_rot_auto_90, bool auth_rot_1, bool has_std_offset, double offset_left, double offset_right, double offset_bottom, double offset_top, int auth_rot_min, int auth_rot_max, int auth_rot_incr)
		{
			// bool arguments use the default P/Invoke marshalling as a four-byte BOOL. The native
			// parameters must be declared with a matching size.
			SetAuthorizationsInternal(p_part_factory.__Ptr, auth_orig, auth_symx, auth_symy, auth_symxy, auth_rot_auto_90, auth_rot_1, has_std_offset, offset_left, offset_right, offset_bottom, offset_top, auth_rot_min, auth_rot_max, auth_rot_incr);
			global::System.GC.KeepAlive(p_part_factory);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "GetAuthorizations")]
		private static extern void GetAuthorizationsInternal(System.IntPtr p_part_factory, out bool auth_orig, out bool auth_symx, out bool auth_symy, out bool auth_symxy, out bool auth_rot_auto_90, out bool auth_rot_1, out bool has_std_offset, out double offset_left, out double offset_right, out double offset_bottom, out double offset_top, out int auth_rot_min, out int auth_rot_max, out int auth_rot_incr);
		/// <summary>
		/// Read-side counterpart of SetAuthorizations. It has the same fourteen slots in the same
		/// order, each as an out parameter.
		/// </summary>
		public static void GetAuthorizations(PartFactoryPtr p_part_factory, out bool auth_orig, out bool auth_symx, out bool auth_symy, out bool auth_symxy, out bool auth_rot_auto_90, out bool auth_rot_1, out bool has_std_offset, out double offset_left, out double offset_right, out double offset_bottom, out double offset_top, out int auth_rot_min, out int auth_rot_max, out int auth_rot_incr)
		{
			// The native call writes every out parameter, which also satisfies C#'s rule that out
			// parameters must be assigned before the method returns. The values reach the caller
			// with no conversion beyond default marshalling.
			GetAuthorizationsInternal(p_part_factory.__Ptr, out auth_orig, out auth_symx, out auth_symy, out auth_symxy, out auth_rot_auto_90, out auth_rot_1, out has_std_offset, out offset_left, out offset_right, out offset_bottom, out offset_top, out auth_rot_min, out auth_rot_max, out auth_rot_incr);
			global::System.GC.KeepAlive(p_part_factory);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "HasAuthorizations")]
		private static extern bool HasAuthorizationsInternal(System.IntPtr p_part_factory);
		/// <summary>
		/// Returns a bool from native code, marshalled by default from a four-byte BOOL. This file
		/// never calls it before GetAuthorizations, so that ordering is left to callers.
		/// </summary>
		public static bool HasAuthorizations(PartFactoryPtr p_part_factory)
		{
			bool result = HasAuthorizationsInternal(p_part_factory.__Ptr);
			global::System.GC.KeepAlive(p_part_factory);
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "EmfExporter_New")]
		private static extern global::System.IntPtr EmfExporter_NewInternal(System.IntPtr part_factory_ptr);
		/// <summary>
		/// Builds a native EMF exporter bound to the given part factory and wraps its pointer in a
		/// new EmfExporterPtr.
		/// </summary>
		public static EmfExporterPtr EmfExporter_New(PartFactoryPtr part_factory_ptr)
		{
			global::System.IntPtr unmanaged_result = EmfExporter_NewInternal(part_factory_ptr.__Ptr);
			// The factory is kept reachable only until the exporter wrapper exists. After the
			// method returns, the two managed wrappers are independent objects as far as this code
			// goes.
			EmfExporterPtr result = global::Solrozo.NetWrappers.Wrappable.Create(unmanaged_result, new EmfExporterPtr());
			global::System.GC.KeepAlive(part_factory_ptr);
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "EmfExporter_SetDefaultMachiningsRendering")]
		private static extern void EmfExporter_SetDefaultMachiningsRenderingInternal(System.IntPtr exporter);
		/// <summary>
		/// Takes no argument besides the exporter. Whatever the default rendering is, it is applied
		/// entirely natively.
		/// </summary>
		public static void EmfExporter_SetDefaultMachiningsRendering(EmfExporterPtr exporter)
		{
			EmfExporter_SetDefaultMachiningsRenderingInternal(exporter.__Ptr);
			global::System.GC.KeepAlive(exporter);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "EmfExporter_AddFilterEnricherAssociation")]
		private static extern void EmfExporter_AddFilterEnricherAssociationInternal(System.IntPtr exporter, System.IntPtr filter, System.IntPtr enricher);
		/// <summary>
		/// Registers a filter and enricher pair on the exporter. All three wrappers are kept alive
		/// across the call, because each one contributed a raw pointer.
		/// </summary>
		public static void EmfExporter_AddFilterEnricherAssociation(EmfExporterPtr exporter, FilterPtr filter, EnricherPtr enricher)
		{
			// The filter and enricher pointers are passed in that order. Swapping them would
			// compile, since both are IntPtr at the extern level.
			EmfExporter_AddFilterEnricherAssociationInternal(exporter.__Ptr, filter.__Ptr, enricher.__Ptr);
			global::System.GC.KeepAlive(exporter);
			global::System.GC.KeepAlive(filter);
			global::System.GC.KeepAlive(enricher);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "EmfExporter_RemoveAllFilterEnricherAssociations")]
		private static extern void EmfExporter_RemoveAllFilterEnricherAssociationsInternal(System.IntPtr exporter);
		/// <summary>
		/// Clears the exporter's filter–enricher associations in a single native call. Nothing is
		/// held on the managed side, so there is no local list to keep in sync.
		/// </summary>
		public static void EmfExporter_RemoveAllFilterEnricherAssociations(EmfExporterPtr exporter)
		{
			EmfExporter_RemoveAllFilterEnricherAssociationsInternal(exporter.__Ptr);
			global::System.GC.KeepAlive(exporter);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "EmfExporter_SetTextureFilling")]
		private static extern void EmfExporter_SetTextureFillingInternal(System.IntPtr exporter, System.IntPtr texture_filename);
		/// <summary>
		/// The texture file name is passed as a path string through TransparentString. Nothing here
		/// checks whether the file exists.
		/// </summary>
		public static void EmfExporter_SetTextureFilling(EmfExporterPtr exporter, string texture_filename)
		{
			TransparentString tmp_texture_filename = TransparentString.FromString(texture_filename);
			EmfExporter_SetTextureFillingInternal(exporter.__Ptr, tmp_texture_filename.__Ptr);
			global::System.GC.KeepAlive(exporter);
			global::System.GC.KeepAlive(tmp_texture_filename);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "EmfExporter_SetLineWidth")]
		private static extern void EmfExporter_SetLineWidthInternal(System.IntPtr exporter, double line_width);
		/// <summary>
		/// line_width is forwarded as a double with no range check, so zero or negative values
		/// reach the exporter unchanged.
		/// </summary>
		public static void EmfExporter_SetLineWidth(EmfExporterPtr exporter, double line_width)
		{
			EmfExporter_SetLineWidthInternal(exporter.__Ptr, line_width);
			global::System.GC.KeepAlive(exporter);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "EmfExporter_SetWarningPointsHighlight")]
		private static extern void EmfExporter_SetWarningPointsHighlightInternal(System.IntPtr exporter, bool highlight);
		/// <summary>
		/// This and the next three setters each toggle one highlight flag on the EMF exporter with
		/// a single bool marshalled as BOOL.
		/// </summary>
		public static void EmfExporter_SetWarningPointsHighlight(EmfExporterPtr exporter, bool highlight)
		{
			EmfExporter_SetWarningPointsHighlightInternal(exporter.__Ptr, highlight);
			global::System.GC.KeepAlive(exporter);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "EmfExporter_SetErrorPointsHighlight")]
		private static extern void EmfExporter_SetErrorPointsHighlightInternal(System.IntPtr exporter, bool highlight);
		/// <summary>
		/// Toggles highlighting of error points, in the same shape as the warning-point setter
		/// above.
		/// </summary>
		public static void EmfExporter_SetErrorPointsHighlight(EmfExporterPtr exporter, bool highlight)
		{
			EmfExporter_SetErrorPointsHighlightInternal(exporter.__Ptr, highlight);
			global::System.GC.KeepAlive(exporter);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "EmfExporter_SetErroneousProfilesHighlight")]
		private static extern void EmfExporter_SetErroneousProfilesHighlightInternal(System.IntPtr exporter, bool highlight);
		/// <summary>
		/// Toggles highlighting of erroneous profiles for this exporter.
		/// </summary>
		public static void EmfExporter_SetErroneousProfilesHighlight(EmfExporterPtr exporter, bool highlight)
		{
			EmfExporter_SetErroneousProfilesHighlightInternal(exporter.__Ptr, highlight);
			global::System.GC.KeepAlive(exporter);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "EmfExporter_SetOpenProfilesHighlight")]
		private static extern void EmfExporter_SetOpenProfilesHighlightInternal(System.IntPtr exporter, bool highlight);
		/// <summary>
		/// Toggles highlighting of open profiles for this exporter.
		/// </summary>
		public static void EmfExporter_SetOpenProfilesHighlight(EmfExporterPtr exporter, bool highlight)
		{
			EmfExporter_SetOpenProfilesHighlightInternal(exporter.__Ptr, highlight);
			global::System.GC.KeepAlive(exporter);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "EmfExporter_ActivateDimensionsRendering")]
		private static extern void EmfExporter_ActivateDimensionsRenderingInternal(System.IntPtr exporter, bool activate);
		/// <summary>
		/// Turns dimension rendering on or off for later exports from this exporter.
		/// </summary>
		public static void EmfExporter_ActivateDimensionsRendering(EmfExporterPtr exporter, bool activate)
		{
			EmfExporter_ActivateDimensionsRenderingInternal(exporter.__Ptr, activate);
			global::System.GC.KeepAlive(exporter);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "EmfExporter_ExportRelinkedProfilesView")]
		private static extern ExportStatus EmfExporter_ExportRelinkedProfilesViewInternal(System.IntPtr exporter, System.IntPtr filename);
		/// <summary>
		/// Writes one view to the named file and returns the native ExportStatus unchanged. This
		/// wrapper neither inspects nor throws on a failure status, so callers must check the
		/// result.
		/// </summary>
		public static ExportStatus EmfExporter_ExportRelinkedProfilesView(EmfExporterPtr exporter, string filename)
		{
			TransparentString tmp_filename = TransparentString.FromString(filename);
			// The file name temporary must outlive the native call, which is why it appears in the
			// KeepAlive pair below.
			ExportStatus result = EmfExporter_ExportRelinkedProfilesViewInternal(exporter.__Ptr, tmp_filename.__Ptr);
			global::System.GC.KeepAlive(exporter);
			global::System.GC.KeepAlive(tmp_filename);
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "EmfExporter_ExportCutPartView")]
		private static extern ExportStatus EmfExporter_ExportCutPartViewInternal(System.IntPtr exporter, System.IntPtr filename);
		/// <summary>
		/// Same shape as the relinked-profiles export, but it requests the cut-part view.
		/// </summary>
		public static ExportStatus EmfExporter_ExportCutPartView(EmfExporterPtr exporter, string filename)
		{
			TransparentString tmp_filename = TransparentString.FromString(filename);
			ExportStatus result = EmfExporter_ExportCutPartViewInternal(exporter.__Ptr, tmp_filename.__Ptr);
			global::System.GC.KeepAlive(exporter);
			global::System.GC.KeepAlive(tmp_filename);
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "EmfExporter_ExportFinalPartView")]
		private static extern ExportStatus EmfExporter_ExportFinalPartViewInternal(System.IntPtr exporter, System.IntPtr filename);
		/// <summary>
		/// Same shape again, requesting the final-part view. All three EMF view exports share their
		/// setup, so setter calls made beforehand apply to whichever view is exported next.
		/// </summary>
		public static ExportStatus EmfExporter_ExportFinalPartView(EmfExporterPtr exporter, string filename)
		{
			TransparentString tmp_filename = TransparentString.FromString(filename);
			ExportStatus result = EmfExporter_ExportFinalPartViewInternal(exporter.__Ptr, tmp_filename.__Ptr);
			global::System.GC.KeepAlive(exporter);
			global::System.GC.KeepAlive(tmp_filename);
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "PngExporter_New")]
		private static extern global::System.IntPtr PngExporter_NewInternal(System.IntPtr part_factory_ptr);
		/// <summary>
		/// PNG counterpart of EmfExporter_New. Its setters mirror the EMF group and add a pixel
		/// size and in-memory exports.
		/// </summary>
		public static PngExporterPtr PngExporter_New(PartFactoryPtr part_factory_ptr)
		{
			global::System.IntPtr unmanaged_result = PngExporter_NewInternal(part_factory_ptr.__Ptr);
			// Wraps the native exporter pointer in a fresh PngExporterPtr through
			// Wrappable.Create.
			PngExporterPtr result = global::Solrozo.NetWrappers.Wrappable.Create(unmanaged_result, new PngExporterPtr());
			global::System.GC.KeepAlive(part_factory_ptr);
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "PngExporter_SetDefaultMachiningsRendering")]
		private static extern void PngExporter_SetDefaultMachiningsRenderingInternal(System.IntPtr exporter);
		public static void PngExporter_SetDefaultMachiningsRendering(PngExporterPtr exporter)
		{
			// Applies the native default machining rendering to the PNG exporter.
			PngExporter_SetDefaultMachiningsRenderingInternal(exporter.__Ptr);
			global::System.GC.KeepAlive(exporter);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "PngExporter_AddFilterEnricherAssociation")]
		private static extern void PngExporter_AddFilterEnricherAssociationInternal(System.IntPtr exporter, System.IntPtr filter, System.IntPtr enricher);
		/// <summary>
		/// Same filter–enricher registration as the EMF version, with all three wrappers kept
		/// reachable through the call.
		/// </summary>
		public static void PngExporter_AddFilterEnricherAssociation(PngExporterPtr exporter, FilterPtr filter, EnricherPtr enricher)
		{
			PngExporter_AddFilterEnricherAssociationInternal(exporter.__Ptr, filter.__Ptr, enricher.__Ptr);
			global::System.GC.KeepAlive(exporter);
			global::System.GC.KeepAlive(filter);
			global::System.GC.KeepAlive(enricher);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "PngExporter_RemoveAllFilterEnricherAssociations")]
		private static extern void PngExporter_RemoveAllFilterEnricherAssociationsInternal(System.IntPtr exporter);
		/// <summary>
		/// Clears every filter–enricher association held by the PNG exporter.
		/// </summary>
		public static void PngExporter_RemoveAllFilterEnricherAssociations(PngExporterPtr exporter)
		{
			PngExporter_RemoveAllFilterEnricherAssociationsInternal(exporter.__Ptr);
			global::System.GC.KeepAlive(exporter);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "PngExporter_SetTextureFilling")]
		private static extern void PngExporter_SetTextureFillingInternal(System.IntPtr exporter, System.IntPtr texture_filename);
		/// <summary>
		/// Passes the texture file name through a kept-alive TransparentString temporary.
		/// </summary>
		public static void PngExporter_SetTextureFilling(PngExporterPtr exporter, string texture_filename)
		{
			TransparentString tmp_texture_filename = TransparentString.FromString(texture_filename);
			PngExporter_SetTextureFillingInternal(exporter.__Ptr, tmp_texture_filename.__Ptr);
			global::System.GC.KeepAlive(exporter);
			global::System.GC.KeepAlive(tmp_texture_filename);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "PngExporter_SetLineWidth")]
		private static extern void PngExporter_SetLineWidthInternal(System.IntPtr exporter, double line_width);
		/// <summary>
		/// Line width for PNG output is a double, as in the EMF and SVG groups.
		/// </summary>
		public static void PngExporter_SetLineWidth(PngExporterPtr exporter, double line_width)
		{
			PngExporter_SetLineWidthInternal(exporter.__Ptr, line_width);
			global::System.GC.KeepAlive(exporter);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "PngExporter_SetWarningPointsHighlight")]
		private static extern void PngExporter_SetWarningPointsHighlightInternal(System.IntPtr exporter, bool highlight);
		/// <summary>
		/// Toggles warning-point highlighting on the PNG exporter.
		/// </summary>
		public static void PngExporter_SetWarningPointsHighlight(PngExporterPtr exporter, bool highlight)
		{
			PngExporter_SetWarningPointsHighlightInternal(exporter.__Ptr, highlight);
			global::System.GC.KeepAlive(exporter);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "PngExporter_SetErrorPointsHighlight")]
		private static extern void PngExporter_SetErrorPointsHighlightInternal(System.IntPtr exporter, bool highlight);
		/// <summary>
		/// Toggles error-point highlighting on the PNG exporter.
		/// </summary>
		public static void PngExporter_SetErrorPointsHighlight(PngExporterPtr exporter, bool highlight)
		{
			PngExporter_SetErrorPointsHighlightInternal(exporter.__Ptr, highlight);
			global::System.GC.KeepAlive(exporter);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "PngExporter_SetErroneousProfilesHighlight")]
		private static extern void PngExporter_SetErroneousProfilesHighlightInternal(System.IntPtr exporter, bool highlight);
		/// <summary>
		/// Toggles erroneous-profile highlighting on the PNG exporter.
		/// </summary>
		public static void PngExporter_SetErroneousProfilesHighlight(PngExporterPtr exporter, bool highlight)
		{
			PngExporter_SetErroneousProfilesHighlightInternal(exporter.__Ptr, highlight);
			global::System.GC.KeepAlive(exporter);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "PngExporter_SetOpenProfilesHighlight")]
		private static extern void PngExporter_SetOpenProfilesHighlightInternal(System.IntPtr exporter, bool highlight);
		/// <summary>
		/// Toggles open-profile highlighting on the PNG exporter.
		/// </summary>
		public static void PngExporter_SetOpenProfilesHighlight(PngExporterPtr exporter, bool highlight)
		{
			PngExporter_SetOpenProfilesHighlightInternal(exporter.__Ptr, highlight);
			global::System.GC.KeepAlive(exporter);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "PngExporter_SetWidthLength")]
		private static extern void PngExporter_SetWidthLengthInternal(System.IntPtr exporter, int width, int height);
		/// <summary>
		/// Despite the method name, the parameters are width then height, and both are forwarded
		/// positionally as ints. Passing them in the other order would produce a transposed image
		/// size without any error.
		/// </summary>
		public static void PngExporter_SetWidthLength(PngExporterPtr exporter, int width, int height)
		{
			// No check is made for zero or negative sizes. Such values reach native code as given.
			PngExporter_SetWidthLengthInternal(exporter.__Ptr, width, height);
			global::System.GC.KeepAlive(exporter);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "PngExporter_ActivateDimensionsRendering")]
		private static extern void PngExporter_ActivateDimensionsRenderingInternal(System.IntPtr exporter, bool activate);
		/// <summary>
		/// Toggles dimension rendering for PNG output.
		/// </summary>
		public static void PngExporter_ActivateDimensionsRendering(PngExporterPtr exporter, bool activate)
		{
			PngExporter_ActivateDimensionsRenderingInternal(exporter.__Ptr, activate);
			global::System.GC.KeepAlive(exporter);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "PngExporter_ExportRelinkedProfilesView")]
		private static extern ExportStatus PngExporter_ExportRelinkedProfilesViewInternal(System.IntPtr exporter, System.IntPtr filename);
		/// <summary>
		/// File-based PNG export of the relinked-profiles view. It returns the native status
		/// untouched.
		/// </summary>
		public static ExportStatus PngExporter_ExportRelinkedProfilesView(PngExporterPtr exporter, string filename)
		{
			TransparentString tmp_filename = TransparentString.FromString(filename);
			ExportStatus result = PngExporter_ExportRelinkedProfilesViewInternal(exporter.__Ptr, tmp_filename.__Ptr);
			global::System.GC.KeepAlive(exporter);
			global::System.GC.KeepAlive(tmp_filename);
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "PngExporter_ExportCutPartView")]
		private static extern ExportStatus PngExporter_ExportCutPartViewInternal(System.IntPtr exporter, System.IntPtr filename);
		/// <summary>
		/// File-based PNG export of the cut-part view.
		/// </summary>
		public static ExportStatus PngExporter_ExportCutPartView(PngExporterPtr exporter, string filename)
		{
			TransparentString tmp_filename = TransparentString.FromString(filename);
			ExportStatus result = PngExporter_ExportCutPartViewInternal(exporter.__Ptr, tmp_filename.__Ptr);
			global::System.GC.KeepAlive(exporter);
			global::System.GC.KeepAlive(tmp_filename);
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "PngExporter_ExportFinalPartView")]
		private static extern ExportStatus PngExporter_ExportFinalPartViewInternal(System.IntPtr exporter, System.IntPtr filename);
		/// <summary>
		/// File-based PNG export of the final-part view.
		/// </summary>
		public static ExportStatus PngExporter_ExportFinalPartView(PngExporterPtr exporter, string filename)
		{
			TransparentString tmp_filename = TransparentString.FromString(filename);
			ExportStatus result = PngExporter_ExportFinalPartViewInternal(exporter.__Ptr, tmp_filename.__Ptr);
			global::System.GC.KeepAlive(exporter);
			global::System.GC.KeepAlive(tmp_filename);
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "PngExporter_ExportRelinkedProfilesViewInBuffer")]
		private static extern ExportStatus PngExporter_ExportRelinkedProfilesViewInBufferInternal(System.IntPtr exporter, out System.IntPtr out_bytes);
		/// <summary>
		/// Exports the view into memory instead of a file. The native call hands back a pointer
		/// through an out parameter, and this method turns it into a managed byte array.
		/// </summary>
		public static ExportStatus PngExporter_ExportRelinkedProfilesViewInBuffer(PngExporterPtr exporter, out byte[] out_bytes)
		{
			// The local receives the native buffer pointer. The caller never sees it.
			System.IntPtr unmanaged_out_bytes;
			ExportStatus result = PngExporter_ExportRelinkedProfilesViewInBufferInternal(exporter.__Ptr, out unmanaged_out_bytes);
			// KeepAlive is placed right after the native call, so the exporter is guaranteed
			// reachable through that call. The conversion to bytes happens afterwards.
			global::System.GC.KeepAlive(exporter);
			// out_bytes is assigned whatever the returned status is. The conversion runs even when
			// the export did not succeed, so callers should check the status before trusting the
			// bytes.
			out_bytes = new TransparentBytes(unmanaged_out_bytes).ToBytes();
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "PngExporter_ExportCutPartViewInBuffer")]
		private static extern ExportStatus PngExporter_ExportCutPartViewInBufferInternal(System.IntPtr exporter, out System.IntPtr out_bytes);
		/// <summary>
		/// In-memory PNG export of the cut-part view. It behaves like the relinked-profiles
		/// version, including assigning out_bytes whatever the status.
		/// </summary>
		public static ExportStatus PngExporter_ExportCutPartViewInBuffer(PngExporterPtr exporter, out byte[] out_bytes)
		{
			System.IntPtr unmanaged_out_bytes;
			ExportStatus result = PngExporter_ExportCutPartViewInBufferInternal(exporter.__Ptr, out unmanaged_out_bytes);
			global::System.GC.KeepAlive(exporter);
			out_bytes = new TransparentBytes(unmanaged_out_bytes).ToBytes();
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "PngExporter_ExportFinalPartViewInBuffer")]
		private static extern ExportStatus PngExporter_ExportFinalPartViewInBufferInternal(System.IntPtr exporter, out System.IntPtr out_bytes);
		/// <summary>
		/// In-memory PNG export of the final-part view, with the same byte conversion after the
		/// native call.
		/// </summary>
		public static ExportStatus PngExporter_ExportFinalPartViewInBuffer(PngExporterPtr exporter, out byte[] out_bytes)
		{
			System.IntPtr unmanaged_out_bytes;
			ExportStatus result = PngExporter_ExportFinalPartViewInBufferInternal(exporter.__Ptr, out unmanaged_out_bytes);
			global::System.GC.KeepAlive(exporter);
			out_bytes = new TransparentBytes(unmanaged_out_bytes).ToBytes();
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "SvgExporter_New")]
		private static extern global::System.IntPtr SvgExporter_NewInternal(System.IntPtr part_factory_ptr);
		/// <summary>
		/// Creates the SVG exporter for the given factory. Its setters follow the EMF and PNG
		/// groups.
		/// </summary>
		public static SvgExporterPtr SvgExporter_New(PartFactoryPtr part_factory_ptr)
		{
			global::System.IntPtr unmanaged_result = SvgExporter_NewInternal(part_factory_ptr.__Ptr);
			// Like the other _New methods, this builds a new wrapper instance around the returned
			// pointer on every call.
			SvgExporterPtr result = global::Solrozo.NetWrappers.Wrappable.Create(unmanaged_result, new SvgExporterPtr());
			global::System.GC.KeepAlive(part_factory_ptr);
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "SvgExporter_SetDefaultMachiningsRendering")]
		private static extern void SvgExporter_SetDefaultMachiningsRenderingInternal(System.IntPtr exporter);
		/// <summary>
		/// Applies the native default machining rendering to the SVG exporter.
		/// </summary>
		public static void SvgExporter_SetDefaultMachiningsRendering(SvgExporterPtr exporter)
		{
			SvgExporter_SetDefaultMachiningsRenderingInternal(exporter.__Ptr);
			global::System.GC.KeepAlive(exporter);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "SvgExporter_AddFilterEnricherAssociation")]
		private static extern void SvgExporter_AddFilterEnricherAssociationInternal(System.IntPtr exporter, System.IntPtr filter, System.IntPtr enricher);
		/// <summary>
		/// Registers a filter–enricher pair on the SVG exporter. The three wrappers are kept alive
		/// in the same order they were passed.
		/// </summary>
		public static void SvgExporter_AddFilterEnricherAssociation(SvgExporterPtr exporter, FilterPtr filter, EnricherPtr enricher)
		{
			SvgExporter_AddFilterEnricherAssociationInternal(exporter.__Ptr, filter.__Ptr, enricher.__Ptr);
			global::System.GC.KeepAlive(exporter);
			global::System.GC.KeepAlive(filter);
			global::System.GC.KeepAlive(enricher);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "SvgExporter_RemoveAllFilterEnricherAssociations")]
		private static extern void SvgExporter_RemoveAllFilterEnricherAssociationsInternal(System.IntPtr exporter);
		/// <summary>
		/// Removes every filter–enricher association from the SVG exporter.
		/// </summary>
		public static void SvgExporter_RemoveAllFilterEnricherAssociations(SvgExporterPtr exporter)
		{
			SvgExporter_RemoveAllFilterEnricherAssociationsInternal(exporter.__Ptr);
			global::System.GC.KeepAlive(exporter);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "SvgExporter_SetLineWidth")]
		private static extern void SvgExporter_SetLineWidthInternal(System.IntPtr exporter, double line_width);
		/// <summary>
		/// Sets the SVG line width as an unchecked double.
		/// </summary>
		public static void SvgExporter_SetLineWidth(SvgExporterPtr exporter, double line_width)
		{
			SvgExporter_SetLineWidthInternal(exporter.__Ptr, line_width);
			global::System.GC.KeepAlive(exporter);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "SvgExporter_SetWarningPointsHighlight")]
		private static extern void SvgExporter_SetWarningPointsHighlightInternal(System.IntPtr exporter, bool highlight);
		/// <summary>
		/// Toggles warning-point highlighting for SVG output.
		/// </summary>
		public static void SvgExporter_SetWarningPointsHighlight(SvgExporterPtr exporter, bool highlight)
		{
			SvgExporter_SetWarningPointsHighlightInternal(exporter.__Ptr, highlight);
			global::System.GC.KeepAlive(exporter);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "SvgExporter_SetErrorPointsHighlight")]
		private static extern void SvgExporter_SetErrorPointsHighlightInternal(System.IntPtr exporter, bool highlight);
		/// <summary>
		/// Toggles error-point highlighting for SVG output.
		/// </summary>
		public static void SvgExporter_SetErrorPointsHighlight(SvgExporterPtr exporter, bool highlight)
		{
			SvgExporter_SetErrorPointsHighlightInternal(exporter.__Ptr, highlight);
			global::System.GC.KeepAlive(exporter);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "SvgExporter_SetErroneousProfilesHighlight")]
		private static extern void SvgExporter_SetErroneousProfilesHighlightInternal(System.IntPtr exporter, bool highlight);
		/// <summary>
		/// Toggles erroneous-profile highlighting for SVG output.
		/// </summary>
		public static void SvgExporter_SetErroneousProfilesHighlight(SvgExporterPtr exporter, bool highlight)
		{
			SvgExporter_SetErroneousProfilesHighlightInternal(exporter.__Ptr, highlight);
			global::System.GC.KeepAlive(exporter);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "SvgExporter_SetOpenProfilesHighlight")]
		private static extern void SvgExporter_SetOpenProfilesHighlightInternal(System.IntPtr exporter, bool highlight);
		/// <summary>
		/// Toggles open-profile highlighting for SVG output.
		/// </summary>
		public static void SvgExporter_SetOpenProfilesHighlight(SvgExporterPtr exporter, bool highlight)
		{
			SvgExporter_SetOpenProfilesHighlightInternal(exporter.__Ptr, highlight);
			global::System.GC.KeepAlive(exporter);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "SvgExporter_ActivateDimensionsRendering")]
		private static extern void SvgExporter_ActivateDimensionsRenderingInternal(System.IntPtr exporter, bool activate);
		/// <summary>
		/// Toggles dimension rendering for SVG output.
		/// </summary>
		public static void SvgExporter_ActivateDimensionsRendering(SvgExporterPtr exporter, bool activate)
		{
			SvgExporter_ActivateDimensionsRenderingInternal(exporter.__Ptr, activate);
			global::System.GC.KeepAlive(exporter);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "SvgExporter_ExportRelinkedProfilesView")]
		private static extern ExportStatus SvgExporter_ExportRelinkedProfilesViewInternal(System.IntPtr exporter, System.IntPtr filename);
		/// <summary>
		/// Writes the relinked-profiles view as SVG to the named file and returns the native
		/// status.
		/// </summary>
		public static ExportStatus SvgExporter_ExportRelinkedProfilesView(SvgExporterPtr exporter, string filename)
		{
			TransparentString tmp_filename = TransparentString.FromString(filename);
			ExportStatus result = SvgExporter_ExportRelinkedProfilesViewInternal(exporter.__Ptr, tmp_filename.__Ptr);
			global::System.GC.KeepAlive(exporter);
			global::System.GC.KeepAlive(tmp_filename);
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "SvgExporter_ExportCutPartView")]
		private static extern ExportStatus SvgExporter_ExportCutPartViewInternal(System.IntPtr exporter, System.IntPtr filename);
		/// <summary>
		/// Writes the cut-part view as SVG to the named file.
		/// </summary>
		public static ExportStatus SvgExporter_ExportCutPartView(SvgExporterPtr exporter, string filename)
		{
			TransparentString tmp_filename = TransparentString.FromString(filename);
			ExportStatus result = SvgExporter_ExportCutPartViewInternal(exporter.__Ptr, tmp_filename.__Ptr);
			global::System.GC.KeepAlive(exporter);
			global::System.GC.KeepAlive(tmp_filename);
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "SvgExporter_ExportFinalPartView")]
		private static extern ExportStatus SvgExporter_ExportFinalPartViewInternal(System.IntPtr exporter, System.IntPtr filename);
		/// <summary>
		/// Writes the final-part view as SVG to the named file.
		/// </summary>
		public static ExportStatus SvgExporter_ExportFinalPartView(SvgExporterPtr exporter, string filename)
		{
			TransparentString tmp_filename = TransparentString.FromString(filename);
			ExportStatus result = SvgExporter_ExportFinalPartViewInternal(exporter.__Ptr, tmp_filename.__Ptr);
			global::System.GC.KeepAlive(exporter);
			global::System.GC.KeepAlive(tmp_filename);
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "JsonExporter_New")]
		private static extern global::System.IntPtr JsonExporter_NewInternal(System.IntPtr part_factory_ptr);
		/// <summary>
		/// Creates the JSON exporter. Its only configuration here is the arcs flag, and its output
		/// is returned in memory rather than written to a file.
		/// </summary>
		public static JsonExporterPtr JsonExporter_New(PartFactoryPtr part_factory_ptr)
		{
			global::System.IntPtr unmanaged_result = JsonExporter_NewInternal(part_factory_ptr.__Ptr);
			JsonExporterPtr result = global::Solrozo.NetWrappers.Wrappable.Create(unmanaged_result, new JsonExporterPtr());
			global::System.GC.KeepAlive(part_factory_ptr);
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "JsonExporter_SetArcsOutput")]
		private static extern void JsonExporter_SetArcsOutputInternal(System.IntPtr exporter, bool export_arcs);
		/// <summary>
		/// When export_arcs is false, what the native side does with arc geometry is decided there.
		/// This wrapper only forwards the flag.
		/// </summary>
		public static void JsonExporter_SetArcsOutput(JsonExporterPtr exporter, bool export_arcs)
		{
			JsonExporter_SetArcsOutputInternal(exporter.__Ptr, export_arcs);
			global::System.GC.KeepAlive(exporter);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "JsonExporter_ExportCutPartView")]
		private static extern ExportStatus JsonExporter_ExportCutPartViewInternal(System.IntPtr exporter, out System.IntPtr out_bytes);
		/// <summary>
		/// Returns the JSON output as raw bytes. No text decoding is done here, so the caller
		/// chooses how to read the bytes as text.
		/// </summary>
		public static ExportStatus JsonExporter_ExportCutPartView(JsonExporterPtr exporter, out byte[] out_bytes)
		{
			System.IntPtr unmanaged_out_bytes;
			ExportStatus result = JsonExporter_ExportCutPartViewInternal(exporter.__Ptr, out unmanaged_out_bytes);
			global::System.GC.KeepAlive(exporter);
			// As with the PNG buffer exports, the bytes are converted whatever the status, after
			// the exporter's KeepAlive.
			out_bytes = new TransparentBytes(unmanaged_out_bytes).ToBytes();
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "DprExporter_New")]
		private static extern global::System.IntPtr DprExporter_NewInternal(System.IntPtr part_factory_ptr);
		/// <summary>
		/// Creates the DPR exporter for the given factory. Unlike the other exporters, it can also
		/// receive a preset group of associations from a dedicated call.
		/// </summary>
		public static DprExporterPtr DprExporter_New(PartFactoryPtr part_factory_ptr)
		{
			global::System.IntPtr unmanaged_result = DprExporter_NewInternal(part_factory_ptr.__Ptr);
			DprExporterPtr result = global::Solrozo.NetWrappers.Wrappable.Create(unmanaged_result, new DprExporterPtr());
			global::System.GC.KeepAlive(part_factory_ptr);
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "DprExporter_AddDefaultFilterEnricherAssociations")]
		private static extern void DprExporter_AddDefaultFilterEnricherAssociationsInternal(System.IntPtr exporter);
		public static void DprExporter_AddDefaultFilterEnricherAssociations(DprExporterPtr exporter)
		{
			// Adds a native preset of filter–enricher associations in one call. Combining it with
			// DprExporter_AddFilterEnricherAssociation adds to what is already registered, unless
			// RemoveAll is called in between.
			DprExporter_AddDefaultFilterEnricherAssociationsInternal(exporter.__Ptr);
			global::System.GC.KeepAlive(exporter);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "Enricher_DprMachining_New")]
		private static extern global::System.IntPtr Enricher_DprMachining_NewInternal(int dpr_machining);
		/// <summary>
		/// Creates an enricher from a single int. No managed wrapper is passed, so there is nothing
		/// to keep alive. The int is forwarded unchecked.
		/// </summary>
		public static EnricherPtr Enricher_DprMachining_New(int dpr_machining)
		{
			global::System.IntPtr unmanaged_result = Enricher_DprMachining_NewInternal(dpr_machining);
			// The result is an EnricherPtr, the type that every AddFilterEnricherAssociation
			// method in this file accepts.
			EnricherPtr result = global::Solrozo.NetWrappers.Wrappable.Create(unmanaged_result, new EnricherPtr());
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "Enricher_DprFullMachining_New")]
		private static extern global::System.IntPtr Enricher_DprFullMachining_NewInternal(int dpr_machining, int dpr_sub_machining);
		/// <summary>
		/// Two-int variant of the machining enricher. dpr_machining and dpr_sub_machining are both
		/// ints, so swapping them compiles silently.
		/// </summary>
		public static EnricherPtr Enricher_DprFullMachining_New(int dpr_machining, int dpr_sub_machining)
		{
			global::System.IntPtr unmanaged_result = Enricher_DprFullMachining_NewInternal(dpr_machining, dpr_sub_machining);
			EnricherPtr result = global::Solrozo.NetWrappers.Wrappable.Create(unmanaged_result, new EnricherPtr());
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "Enricher_DprTool_New")]
		private static extern global::System.IntPtr Enricher_DprTool_NewInternal(System.IntPtr dpr_tool, int id);
		/// <summary>
		/// Enricher built from a tool name and an int id. The name goes through a TransparentString
		/// temporary.
		/// </summary>
		public static EnricherPtr Enricher_DprTool_New(string dpr_tool, int id)
		{
			TransparentString tmp_dpr_tool = TransparentString.FromString(dpr_tool);
			global::System.IntPtr unmanaged_result = Enricher_DprTool_NewInternal(tmp_dpr_tool.__Ptr, id);
			EnricherPtr result = global::Solrozo.NetWrappers.Wrappable.Create(unmanaged_result, new EnricherPtr());
			// The temporary string stays reachable until after the returned pointer has been
			// wrapped, which covers the whole native call.
			global::System.GC.KeepAlive(tmp_dpr_tool);
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "Enricher_DprPunchingTool_New")]
		private static extern global::System.IntPtr Enricher_DprPunchingTool_NewInternal(System.IntPtr dpr_tool, int id);
		/// <summary>
		/// Same shape as Enricher_DprTool_New, but it calls the punching-tool export. The two
		/// differ only in which native entry point they reach.
		/// </summary>
		public static EnricherPtr Enricher_DprPunchingTool_New(string dpr_tool, int id)
		{
			TransparentString tmp_dpr_tool = TransparentString.FromString(dpr_tool);
			global::System.IntPtr unmanaged_result = Enricher_DprPunchingTool_NewInternal(tmp_dpr_tool.__Ptr, id);
			EnricherPtr result = global::Solrozo.NetWrappers.Wrappable.Create(unmanaged_result, new EnricherPtr());
			global::System.GC.KeepAlive(tmp_dpr_tool);
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "DprExporter_AddFilterEnricherAssociation")]
		private static extern void DprExporter_AddFilterEnricherAssociationInternal(System.IntPtr exporter, System.IntPtr filter, System.IntPtr enricher);
		/// <summary>
		/// Pairs a filter with an enricher, such as one from the Enricher_* factories above, on the
		/// DPR exporter. All three wrappers are kept alive past the call.
		/// </summary>
		public static void DprExporter_AddFilterEnricherAssociation(DprExporterPtr exporter, FilterPtr filter, EnricherPtr enricher)
		{
			DprExporter_AddFilterEnricherAssociationInternal(exporter.__Ptr, filter.__Ptr, enricher.__Ptr);
			global::System.GC.KeepAlive(exporter);
			global::System.GC.KeepAlive(filter);
			global::System.GC.KeepAlive(enricher);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "DprExporter_RemoveAllFilterEnricherAssociations")]
		private static extern void DprExporter_RemoveAllFilterEnricherAssociationsInternal(System.IntPtr exporter);
		/// <summary>
		/// Clears the DPR exporter's associations, including any added by
		/// DprExporter_AddDefaultFilterEnricherAssociations.
		/// </summary>
		public static void DprExporter_RemoveAllFilterEnricherAssociations(DprExporterPtr exporter)
		{
			DprExporter_RemoveAllFilterEnricherAssociationsInternal(exporter.__Ptr);
			global::System.GC.KeepAlive(exporter);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "DprExporter_SetDprId")]
		private static extern void DprExporter_SetDprIdInternal(System.IntPtr exporter, System.IntPtr dpr_tool);
		/// <summary>
		/// The parameter is named dpr_tool but is passed to the SetDprId entry point. It goes
		/// through a TransparentString temporary like every other string input.
		/// </summary>
		public static void DprExporter_SetDprId(DprExporterPtr exporter, string dpr_tool)
		{
			TransparentString tmp_dpr_tool = TransparentString.FromString(dpr_tool);
			DprExporter_SetDprIdInternal(exporter.__Ptr, tmp_dpr_tool.__Ptr);
			global::System.GC.KeepAlive(exporter);
			global::System.GC.KeepAlive(tmp_dpr_tool);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "DprExporter_SetTextsExportAsProfiles")]
		private static extern void DprExporter_SetTextsExportAsProfilesInternal(System.IntPtr exporter, bool activated);
		/// <summary>
		/// Forwards the flag for exporting texts as profiles to the DPR exporter.
		/// </summary>
		public static void DprExporter_SetTextsExportAsProfiles(DprExporterPtr exporter, bool activated)
		{
			DprExporter_SetTextsExportAsProfilesInternal(exporter.__Ptr, activated);
			global::System.GC.KeepAlive(exporter);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "DprExporter_SetDetectReplications")]
		private static extern void DprExporter_SetDetectReplicationsInternal(System.IntPtr exporter, bool activated);
		/// <summary>
		/// Turns replication detection on or off. The threshold set by the next method is a
		/// separate native setting.
		/// </summary>
		public static void DprExporter_SetDetectReplications(DprExporterPtr exporter, bool activated)
		{
			DprExporter_SetDetectReplicationsInternal(exporter.__Ptr, activated);
			global::System.GC.KeepAlive(exporter);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "DprExporter_SetMinimalNumberOfHolesInReplication")]
		private static extern void DprExporter_SetMinimalNumberOfHolesInReplicationInternal(System.IntPtr exporter, int nb_min_holes);
		/// <summary>
		/// nb_min_holes is forwarded as an int with no range check, so zero or negative counts
		/// reach native code unchanged.
		/// </summary>
		public static void DprExporter_SetMinimalNumberOfHolesInReplication(DprExporterPtr exporter, int nb_min_holes)
		{
			DprExporter_SetMinimalNumberOfHolesInReplicationInternal(exporter.__Ptr, nb_min_holes);
			global::System.GC.KeepAlive(exporter);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "DprExporter_ActivateDimensionsExport")]
		private static extern void DprExporter_ActivateDimensionsExportInternal(System.IntPtr exporter, bool activate);
		/// <summary>
		/// Turns dimension export on or off for DPR output.
		/// </summary>
		public static void DprExporter_ActivateDimensionsExport(DprExporterPtr exporter, bool activate)
		{
			DprExporter_ActivateDimensionsExportInternal(exporter.__Ptr, activate);
			global::System.GC.KeepAlive(exporter);
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "DprExporter_ExportRelinkedProfilesView")]
		private static extern ExportStatus DprExporter_ExportRelinkedProfilesViewInternal(System.IntPtr exporter, System.IntPtr filename);
		/// <summary>
		/// Writes the relinked-profiles view as DPR to the named file and returns the native
		/// ExportStatus without inspecting it.
		/// </summary>
		public static ExportStatus DprExporter_ExportRelinkedProfilesView(DprExporterPtr exporter, string filename)
		{
			TransparentString tmp_filename = TransparentString.FromString(filename);
			ExportStatus result = DprExporter_ExportRelinkedProfilesViewInternal(exporter.__Ptr, tmp_filename.__Ptr);
			global::System.GC.KeepAlive(exporter);
			global::System.GC.KeepAlive(tmp_filename);
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "DprExporter_ExportCutPartView")]
		private static extern ExportStatus DprExporter_ExportCutPartViewInternal(System.IntPtr exporter, System.IntPtr filename);
		/// <summary>
		/// Writes the cut-part view as DPR to the named file. The file name temporary is kept alive
		/// across the call.
		/// </summary>
		public static ExportStatus DprExporter_ExportCutPartView(DprExporterPtr exporter, string filename)
		{
			TransparentString tmp_filename = TransparentString.FromString(filename);
			ExportStatus result = DprExporter_ExportCutPartViewInternal(exporter.__Ptr, tmp_filename.__Ptr);
			global::System.GC.KeepAlive(exporter);
			global::System.GC.KeepAlive(tmp_filename);
			return result;
		}


		[global::System.Runtime.InteropServices.DllImport("Solrozo_TopoToCpfGeneratorLibrary_Wrapper", EntryPoint = "DprExporter_ExportFinalPartView")]
		private static extern ExportStatus DprExporter_ExportFinalPartViewInternal(System.IntPtr exporter, System.IntPtr filename);
		/// <summary>
		/// Writes the final-part view as DPR to the named file. Settings made earlier on this
		/// exporter apply to it as they do to the other two views.
		/// </summary>
		public static ExportStatus DprExporter_ExportFinalPartView(DprExporterPtr exporter, string filename)
		{
			TransparentString tmp_filename = TransparentString.FromString(filename);
			ExportStatus result = DprExporter_ExportFinalPartViewInternal(exporter.__Ptr, tmp_filename.__Ptr);
			global::System.GC.KeepAlive(exporter);
			global::System.GC.KeepAlive(tmp_filename);
			return result;
		}
	}
}
