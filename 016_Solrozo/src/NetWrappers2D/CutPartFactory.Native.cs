/*
 * Declares the private P/Invoke entry points of the native cut-part-factory library: importers per
 * file format, view options, exporters, deduplication, serialization, collection readers, string
 * and byte containers and release functions. Every native object crosses as an opaque IntPtr, so
 * the compiler cannot tell one handle kind from another and each call must receive the kind its
 * entry expects. File names, layers, keys and fonts also travel as prebuilt IntPtr values, so
 * CharSet.Ansi changes nothing on these declarations; only the UString constructor and reader
 * marshal text, as UTF-16. The garbage collector never frees these native objects; the release
 * entries near the end take such handles. A missing library or export surfaces as
 * DllNotFoundException or EntryPointNotFoundException on first call, not at load.
 */
using System;
using System.Runtime.InteropServices;

namespace Solrozo.NetWrappers2D
{
	// P/Invoke declarations of the CutPartFactory wrappers (native library cCutPartFactoryFull).
	public partial class CutPartFactory
	{
		/// <summary>
		/// Builds a part factory from a P01 importer and a views-options handle; the raw IntPtr
		/// result is not checked here, so callers compare it with IntPtr.Zero.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_P01Importer_NewPartFactory_WithOptions", CharSet = CharSet.Ansi)]
		private static extern IntPtr P01Importer_NewPartFactory_WithOptionsInternal(IntPtr importer, IntPtr views_options);

		/// <summary>
		/// Creates a Topo2d importer from one profile handle; the Ptr variant below has an
		/// identical managed signature.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Topo2dImporter_NewFromProfile", CharSet = CharSet.Ansi)]
		private static extern IntPtr Topo2dImporter_NewFromProfileInternal(IntPtr profile);

		/// <summary>
		/// Same IntPtr-in, IntPtr-out shape as NewFromProfile, so the compiler cannot catch a
		/// handle of the wrong kind; only the entry name differs.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Topo2dImporter_NewFromProfilePtr", CharSet = CharSet.Ansi)]
		private static extern IntPtr Topo2dImporter_NewFromProfilePtrInternal(IntPtr profile);

		/// <summary>
		/// Plural form whose argument is a handle to a group of profiles rather than one profile.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Topo2dImporter_NewFromProfiles", CharSet = CharSet.Ansi)]
		private static extern IntPtr Topo2dImporter_NewFromProfilesInternal(IntPtr profiles);

		/// <summary>
		/// Ptr variant of NewFromProfiles with an identical signature.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Topo2dImporter_NewFromProfilesPtr", CharSet = CharSet.Ansi)]
		private static extern IntPtr Topo2dImporter_NewFromProfilesPtrInternal(IntPtr profiles);

		/// <summary>
		/// Creates a Topo2d importer from a face handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Topo2dImporter_NewFromFace", CharSet = CharSet.Ansi)]
		private static extern IntPtr Topo2dImporter_NewFromFaceInternal(IntPtr face);

		/// <summary>
		/// Ptr variant of NewFromFace; both take and return bare IntPtr values.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Topo2dImporter_NewFromFacePtr", CharSet = CharSet.Ansi)]
		private static extern IntPtr Topo2dImporter_NewFromFacePtrInternal(IntPtr face);

		/// <summary>
		/// Creates a Topo2d importer from a whole part handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Topo2dImporter_NewFromPart", CharSet = CharSet.Ansi)]
		private static extern IntPtr Topo2dImporter_NewFromPartInternal(IntPtr part);

		/// <summary>
		/// Ptr variant of NewFromPart, again differing only by entry name.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Topo2dImporter_NewFromPartPtr", CharSet = CharSet.Ansi)]
		private static extern IntPtr Topo2dImporter_NewFromPartPtrInternal(IntPtr part);

		/// <summary>
		/// Creates a Topo2d importer from a text handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Topo2dImporter_NewFromText", CharSet = CharSet.Ansi)]
		private static extern IntPtr Topo2dImporter_NewFromTextInternal(IntPtr text);

		/// <summary>
		/// Ptr variant of NewFromText; as with every pair above, the two are interchangeable to the
		/// compiler.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Topo2dImporter_NewFromTextPtr", CharSet = CharSet.Ansi)]
		private static extern IntPtr Topo2dImporter_NewFromTextPtrInternal(IntPtr text);

		/// <summary>
		/// Runs the import on an importer from one of the NewFrom entries; it returns nothing, so
		/// results are only seen through later calls.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Topo2dImporter_Import", CharSet = CharSet.Ansi)]
		private static extern void Topo2dImporter_ImportInternal(IntPtr importer);

		/// <summary>
		/// Installs the native default filter-enricher pairs on the Topo2d importer.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Topo2dImporter_AddDefaultFilterEnricherAssociations", CharSet = CharSet.Ansi)]
		private static extern void Topo2dImporter_AddDefaultFilterEnricherAssociationsInternal(IntPtr importer);

		/// <summary>
		/// Adds one filter-enricher pair, both given as opaque handles such as those the Filter_
		/// and Enricher_ constructors return.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Topo2dImporter_AddFilterEnricherAssociation", CharSet = CharSet.Ansi)]
		private static extern void Topo2dImporter_AddFilterEnricherAssociationInternal(IntPtr importer, IntPtr filter, IntPtr enricher);

		/// <summary>
		/// Removes every pair from the importer, so pairs added afterwards are the only ones left.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Topo2dImporter_RemoveAllFilterEnricherAssociations", CharSet = CharSet.Ansi)]
		private static extern void Topo2dImporter_RemoveAllFilterEnricherAssociationsInternal(IntPtr importer);

		/// <summary>
		/// Makes a filter from a machining code passed as a plain int rather than the Machining
		/// enum used elsewhere.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Filter_TopoMachining_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Filter_TopoMachining_NewInternal(int topo_machining);

		/// <summary>
		/// Asks the Topo2d importer for a new part factory without a views-options handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Topo2dImporter_NewPartFactory", CharSet = CharSet.Ansi)]
		private static extern IntPtr Topo2dImporter_NewPartFactoryInternal(IntPtr importer);

		/// <summary>
		/// Same request with a views-options handle built through the ViewsOptions_ entries.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Topo2dImporter_NewPartFactory_WithOptions", CharSet = CharSet.Ansi)]
		private static extern IntPtr Topo2dImporter_NewPartFactory_WithOptionsInternal(IntPtr importer, IntPtr views_options);

		/// <summary>
		/// Takes an existing factory plus a views-options handle and returns a separate handle for
		/// the new factory.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_CloneFactory_NewOptions", CharSet = CharSet.Ansi)]
		private static extern IntPtr CloneFactory_NewOptionsInternal(IntPtr part_factory_ptr, IntPtr new_view_options);

		/// <summary>
		/// ViewStatus comes back as its underlying integer; an unknown native value becomes an
		/// unnamed enum value, not an exception.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GetRelinkedViewStatus", CharSet = CharSet.Ansi)]
		private static extern ViewStatus GetRelinkedViewStatusInternal(IntPtr part_factory_ptr);

		/// <summary>
		/// Status of the cut part view, with the same enum marshalling.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GetCutPartViewStatus", CharSet = CharSet.Ansi)]
		private static extern ViewStatus GetCutPartViewStatusInternal(IntPtr part_factory_ptr);

		/// <summary>
		/// Status of the final part view; the three status reads share one shape.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GetFinalPartViewStatus", CharSet = CharSet.Ansi)]
		private static extern ViewStatus GetFinalPartViewStatusInternal(IntPtr part_factory_ptr);

		/// <summary>
		/// Returns an int count of points for the factory.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GetPointsNumber", CharSet = CharSet.Ansi)]
		private static extern int GetPointsNumberInternal(IntPtr part_factory_ptr);

		/// <summary>
		/// Returns an int count of dimensions for the factory.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GetDimensionsNumber", CharSet = CharSet.Ansi)]
		private static extern int GetDimensionsNumberInternal(IntPtr part_factory_ptr);

		/// <summary>
		/// Looks up foreign property values by one key handle; the result is another native handle,
		/// not a managed collection.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GetForeignPropertiesValues", CharSet = CharSet.Ansi)]
		private static extern IntPtr GetForeignPropertiesValuesInternal(IntPtr part_factory_ptr, IntPtr key);

		/// <summary>
		/// Two-key form of the foreign property lookup; both keys cross as IntPtr values.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GetForeignPropertiesValuesDoubleKey", CharSet = CharSet.Ansi)]
		private static extern IntPtr GetForeignPropertiesValuesDoubleKeyInternal(IntPtr part_factory_ptr, IntPtr first_key, IntPtr second_key);

		/// <summary>
		/// Returns a handle to the relinked view's profiles.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GetRelinkedViewProfiles", CharSet = CharSet.Ansi)]
		private static extern IntPtr GetRelinkedViewProfilesInternal(IntPtr part_factory_ptr);

		/// <summary>
		/// Same query narrowed by a Machining value, which crosses as its underlying integer.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GetRelinkedViewProfilesWithMachining", CharSet = CharSet.Ansi)]
		private static extern IntPtr GetRelinkedViewProfilesWithMachiningInternal(IntPtr part_factory_ptr, Machining machining);

		/// <summary>
		/// Profiles query whose Machining argument is the one to leave out.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GetRelinkedViewProfilesWithoutMachining", CharSet = CharSet.Ansi)]
		private static extern IntPtr GetRelinkedViewProfilesWithoutMachiningInternal(IntPtr part_factory_ptr, Machining excluded_machining);

		/// <summary>
		/// Returns a handle to the relinked view's texts.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GetRelinkedViewTexts", CharSet = CharSet.Ansi)]
		private static extern IntPtr GetRelinkedViewTextsInternal(IntPtr part_factory_ptr);

		/// <summary>
		/// Texts narrowed to one Machining value.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GetRelinkedViewTextsWithMachining", CharSet = CharSet.Ansi)]
		private static extern IntPtr GetRelinkedViewTextsWithMachiningInternal(IntPtr part_factory_ptr, Machining machining);

		/// <summary>
		/// Texts form of the WithoutMachining query, same signature as its profiles counterpart.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GetRelinkedViewTextsWithoutMachining", CharSet = CharSet.Ansi)]
		private static extern IntPtr GetRelinkedViewTextsWithoutMachiningInternal(IntPtr part_factory_ptr, Machining machining);

		/// <summary>
		/// Returns the cut part handle and writes the view status through out_2, which the native
		/// side must always set.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GetCutPart", CharSet = CharSet.Ansi)]
		private static extern IntPtr GetCutPartInternal(IntPtr part_factory_ptr, out ViewStatus out_2);

		/// <summary>
		/// Int count of faces in the cut part.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GetCutPartFacesNumber", CharSet = CharSet.Ansi)]
		private static extern int GetCutPartFacesNumberInternal(IntPtr part_factory_ptr);

		/// <summary>
		/// Handle to the open profiles of the cut part.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GetCutPartOpenProfiles", CharSet = CharSet.Ansi)]
		private static extern IntPtr GetCutPartOpenProfilesInternal(IntPtr part_factory_ptr);

		/// <summary>
		/// Handle to the erroneous profiles of the cut part.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GetCutPartErroneousProfiles", CharSet = CharSet.Ansi)]
		private static extern IntPtr GetCutPartErroneousProfilesInternal(IntPtr part_factory_ptr);

		/// <summary>
		/// Final part counterpart of GetCutPart, with the status again written through an out
		/// parameter.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GetFinalPart", CharSet = CharSet.Ansi)]
		private static extern IntPtr GetFinalPartInternal(IntPtr part_factory_ptr, out ViewStatus out_2);

		/// <summary>
		/// Handle to the open cut profiles of the final part.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GetFinalPartOpenCutProfiles", CharSet = CharSet.Ansi)]
		private static extern IntPtr GetFinalPartOpenCutProfilesInternal(IntPtr part_factory_ptr);

		/// <summary>
		/// Handle to the erroneous profiles of the final part.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GetFinalPartErroneousProfiles", CharSet = CharSet.Ansi)]
		private static extern IntPtr GetFinalPartErroneousProfilesInternal(IntPtr part_factory_ptr);

		/// <summary>
		/// Creates a Topo2d exporter bound to one factory handle; the exporter calls below take its
		/// handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Topo2dExporter_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Topo2dExporter_NewInternal(IntPtr part_factory_ptr);

		/// <summary>
		/// Default filter-enricher pairs for the Topo2d exporter.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Topo2dExporter_AddDefaultFilterEnricherAssociations", CharSet = CharSet.Ansi)]
		private static extern void Topo2dExporter_AddDefaultFilterEnricherAssociationsInternal(IntPtr exporter);

		/// <summary>
		/// Adds one filter-enricher pair to the Topo2d exporter.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Topo2dExporter_AddFilterEnricherAssociation", CharSet = CharSet.Ansi)]
		private static extern void Topo2dExporter_AddFilterEnricherAssociationInternal(IntPtr exporter, IntPtr filter, IntPtr enricher);

		/// <summary>
		/// Removes every pair from the Topo2d exporter.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Topo2dExporter_RemoveAllFilterEnricherAssociations", CharSet = CharSet.Ansi)]
		private static extern void Topo2dExporter_RemoveAllFilterEnricherAssociationsInternal(IntPtr exporter);

		/// <summary>
		/// Enricher carrying a machining code as a plain int.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Enricher_Topo2dMachining_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Enricher_Topo2dMachining_NewInternal(int machining);

		/// <summary>
		/// Enricher built from a tool handle plus an int id.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Enricher_Topo2dTool_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Enricher_Topo2dTool_NewInternal(IntPtr tool, int id);

		/// <summary>
		/// Exports the relinked profiles view and returns a handle to the result, unlike the DXF
		/// exports which return a status.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Topo2dExporter_ExportRelinkedProfilesView", CharSet = CharSet.Ansi)]
		private static extern IntPtr Topo2dExporter_ExportRelinkedProfilesViewInternal(IntPtr exporter);

		/// <summary>
		/// Exports the cut part view with the same shape.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Topo2dExporter_ExportCutPartView", CharSet = CharSet.Ansi)]
		private static extern IntPtr Topo2dExporter_ExportCutPartViewInternal(IntPtr exporter);

		/// <summary>
		/// Exports the final part view with the same shape.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Topo2dExporter_ExportFinalPartView", CharSet = CharSet.Ansi)]
		private static extern IntPtr Topo2dExporter_ExportFinalPartViewInternal(IntPtr exporter);

		/// <summary>
		/// Handle to the error points of the cut part view.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GetCutPartViewErrorPoints", CharSet = CharSet.Ansi)]
		private static extern IntPtr GetCutPartViewErrorPointsInternal(IntPtr part_factory_ptr);

		/// <summary>
		/// Handle to the warning points of the cut part view.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GetCutPartViewWarningPoints", CharSet = CharSet.Ansi)]
		private static extern IntPtr GetCutPartViewWarningPointsInternal(IntPtr part_factory_ptr);

		/// <summary>
		/// Handle to the error points of the final part view.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GetFinalPartViewErrorPoints", CharSet = CharSet.Ansi)]
		private static extern IntPtr GetFinalPartViewErrorPointsInternal(IntPtr part_factory_ptr);

		/// <summary>
		/// Handle to the warning points of the final part view.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GetFinalPartViewWarningPoints", CharSet = CharSet.Ansi)]
		private static extern IntPtr GetFinalPartViewWarningPointsInternal(IntPtr part_factory_ptr);

		/// <summary>
		/// Tests a point against the factory within a distance; include_text crosses as a 4-byte
		/// BOOL and the answer returns as an int, not a bool.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IsOnProfile", CharSet = CharSet.Ansi)]
		private static extern int IsOnProfileInternal(IntPtr part_factory_ptr, double x, double y, double distance, bool include_text);

		/// <summary>
		/// Fills four doubles for the raw profiles bounding box; their meaning is carried only by
		/// position, so their order must not change.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GetRawProfilesBoundingBox", CharSet = CharSet.Ansi)]
		private static extern void GetRawProfilesBoundingBoxInternal(IntPtr part_factory_ptr, out double out_2, out double out_3, out double out_4, out double out_5);

		/// <summary>
		/// Four-double bounding box of the final part, filled the same way.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GetFinalPartBoundingBox", CharSet = CharSet.Ansi)]
		private static extern void GetFinalPartBoundingBoxInternal(IntPtr part_factory_ptr, out double out_2, out double out_3, out double out_4, out double out_5);

		/// <summary>
		/// Creates a views-options handle for the setters below and for the WithOptions entries.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_ViewsOptions_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr ViewsOptions_NewInternal();

		/// <summary>
		/// Turns relinking on or off; bool parameters in this class are marshalled as a 4-byte
		/// BOOL, zero meaning false.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_ViewsOptions_RelinkActivation", CharSet = CharSet.Ansi)]
		private static extern void ViewsOptions_RelinkActivationInternal(IntPtr views_options, bool activated);

		/// <summary>
		/// Relink tolerance as a double.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_ViewsOptions_RelinkSetEpsilon", CharSet = CharSet.Ansi)]
		private static extern void ViewsOptions_RelinkSetEpsilonInternal(IntPtr views_options, double epsilon);

		/// <summary>
		/// Turns the minimal height step on or off.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_ViewsOptions_MinimalHeightActivation", CharSet = CharSet.Ansi)]
		private static extern void ViewsOptions_MinimalHeightActivationInternal(IntPtr views_options, bool activated);

		/// <summary>
		/// Turns recentering on or off.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_ViewsOptions_RecenterActivation", CharSet = CharSet.Ansi)]
		private static extern void ViewsOptions_RecenterActivationInternal(IntPtr views_options, bool activated);

		/// <summary>
		/// Turns unlooping on or off.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_ViewsOptions_UnloopActivation", CharSet = CharSet.Ansi)]
		private static extern void ViewsOptions_UnloopActivationInternal(IntPtr views_options, bool activated);

		/// <summary>
		/// Turns desuperposing on or off.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_ViewsOptions_DesuperposeActivation", CharSet = CharSet.Ansi)]
		private static extern void ViewsOptions_DesuperposeActivationInternal(IntPtr views_options, bool activated);

		/// <summary>
		/// Desuperpose tolerance as a double.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_ViewsOptions_DesuperposeSetEpsilon", CharSet = CharSet.Ansi)]
		private static extern void ViewsOptions_DesuperposeSetEpsilonInternal(IntPtr views_options, double epsilon);

		/// <summary>
		/// Turns null removal on or off.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_ViewsOptions_RemoveNullActivation", CharSet = CharSet.Ansi)]
		private static extern void ViewsOptions_RemoveNullActivationInternal(IntPtr views_options, bool activated);

		/// <summary>
		/// Minimum area for null removal as a double.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_ViewsOptions_RemoveNullAreaSetMinArea", CharSet = CharSet.Ansi)]
		private static extern void ViewsOptions_RemoveNullAreaSetMinAreaInternal(IntPtr views_options, double min_area);

		/// <summary>
		/// Turns withdrawal on or off.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_ViewsOptions_WithdrawActivation", CharSet = CharSet.Ansi)]
		private static extern void ViewsOptions_WithdrawActivationInternal(IntPtr views_options, bool activated);

		/// <summary>
		/// Turns simplification on or off.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_ViewsOptions_SimplifyActivation", CharSet = CharSet.Ansi)]
		private static extern void ViewsOptions_SimplifyActivationInternal(IntPtr views_options, bool activated);

		/// <summary>
		/// Simplification tolerance as a double.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_ViewsOptions_SimplifySetEpsilon", CharSet = CharSet.Ansi)]
		private static extern void ViewsOptions_SimplifySetEpsilonInternal(IntPtr views_options, double epsilon);

		/// <summary>
		/// Turns detail-preserving simplification on or off.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_ViewsOptions_SimplifyPreservingDetailsActivation", CharSet = CharSet.Ansi)]
		private static extern void ViewsOptions_SimplifyPreservingDetailsActivationInternal(IntPtr views_options, bool activated);

		/// <summary>
		/// Maximum distance for detail-preserving simplification.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_ViewsOptions_SimplifyPreservingDetailsSetMaxDistance", CharSet = CharSet.Ansi)]
		private static extern void ViewsOptions_SimplifyPreservingDetailsSetMaxDistanceInternal(IntPtr views_options, double max_distance);

		/// <summary>
		/// Turns arc finding on or off.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_ViewsOptions_FindArcsActivation", CharSet = CharSet.Ansi)]
		private static extern void ViewsOptions_FindArcsActivationInternal(IntPtr views_options, bool activated);

		/// <summary>
		/// Maximum distance for arc finding.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_ViewsOptions_FindArcsSetMaxDistance", CharSet = CharSet.Ansi)]
		private static extern void ViewsOptions_FindArcsSetMaxDistanceInternal(IntPtr views_options, double max_distance);

		/// <summary>
		/// Turns arc merging on or off.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_ViewsOptions_MergeArcsActivation", CharSet = CharSet.Ansi)]
		private static extern void ViewsOptions_MergeArcsActivationInternal(IntPtr views_options, bool activated);

		/// <summary>
		/// Arc merging tolerance as a double.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_ViewsOptions_MergeArcsSetEpsilon", CharSet = CharSet.Ansi)]
		private static extern void ViewsOptions_MergeArcsSetEpsilonInternal(IntPtr views_options, double epsilon);

		/// <summary>
		/// Turns forced closing on or off.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_ViewsOptions_ForceCloseActivation", CharSet = CharSet.Ansi)]
		private static extern void ViewsOptions_ForceCloseActivationInternal(IntPtr views_options, bool activated);

		/// <summary>
		/// Forced closing tolerance as a double.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_ViewsOptions_ForceCloseSetEpsilon", CharSet = CharSet.Ansi)]
		private static extern void ViewsOptions_ForceCloseSetEpsilonInternal(IntPtr views_options, double epsilon);

		/// <summary>
		/// Adds a relink key given as a handle rather than a managed string.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_ViewsOptions_AddSeparateRelinkKey", CharSet = CharSet.Ansi)]
		private static extern void ViewsOptions_AddSeparateRelinkKeyInternal(IntPtr views_options, IntPtr key);

		/// <summary>
		/// Turns point export on or off.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_ViewsOptions_ExportPointsActivation", CharSet = CharSet.Ansi)]
		private static extern void ViewsOptions_ExportPointsActivationInternal(IntPtr views_options, bool activated);

		/// <summary>
		/// Sets a point limit on the factory itself, not on a views-options handle; the int is
		/// passed unchecked.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_SetLimitToBuildPartView", CharSet = CharSet.Ansi)]
		private static extern void SetLimitToBuildPartViewInternal(IntPtr part_factory_ptr, int points_limit);

		/// <summary>
		/// Reads the Machining of one profile handle, returned as the enum's underlying integer.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GetCpfMachiningAttribute", CharSet = CharSet.Ansi)]
		private static extern Machining GetCpfMachiningAttributeInternal(IntPtr profile);

		/// <summary>
		/// Creates a DXF exporter bound to one factory handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfExporter_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr DxfExporter_NewInternal(IntPtr part_factory_ptr);

		/// <summary>
		/// Default filter-enricher pairs for the DXF exporter.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfExporter_AddDefaultFilterEnricherAssociations", CharSet = CharSet.Ansi)]
		private static extern void DxfExporter_AddDefaultFilterEnricherAssociationsInternal(IntPtr exporter);

		/// <summary>
		/// Adds one filter-enricher pair to the DXF exporter.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfExporter_AddFilterEnricherAssociation", CharSet = CharSet.Ansi)]
		private static extern void DxfExporter_AddFilterEnricherAssociationInternal(IntPtr exporter, IntPtr filter, IntPtr enricher);

		/// <summary>
		/// Removes every pair from the DXF exporter.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfExporter_RemoveAllFilterEnricherAssociations", CharSet = CharSet.Ansi)]
		private static extern void DxfExporter_RemoveAllFilterEnricherAssociationsInternal(IntPtr exporter);

		/// <summary>
		/// Enricher naming a layer through a handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Enricher_DxfLayer_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Enricher_DxfLayer_NewInternal(IntPtr layer);

		/// <summary>
		/// Enricher pairing a layer handle with an int color.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Enricher_DxfLayerColor_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Enricher_DxfLayerColor_NewInternal(IntPtr layer, int color);

		/// <summary>
		/// Sets the target DXF version from a string handle, not a number.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfExporter_SetAutocadVersion", CharSet = CharSet.Ansi)]
		private static extern void DxfExporter_SetAutocadVersionInternal(IntPtr exporter, IntPtr autocad_version);

		/// <summary>
		/// BOOL flag for polyline use.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfExporter_SetPolylinesUse", CharSet = CharSet.Ansi)]
		private static extern void DxfExporter_SetPolylinesUseInternal(IntPtr exporter, bool use_polylines);

		/// <summary>
		/// BOOL flag for block use.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfExporter_SetBlocksUse", CharSet = CharSet.Ansi)]
		private static extern void DxfExporter_SetBlocksUseInternal(IntPtr exporter, bool use_blocks);

		/// <summary>
		/// Single BOOL flag for the unit, true when is_metric is set.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfExporter_SetUnit", CharSet = CharSet.Ansi)]
		private static extern void DxfExporter_SetUnitInternal(IntPtr exporter, bool is_metric);

		/// <summary>
		/// BOOL flag for writing texts as profiles.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfExporter_SetTextsExportAsProfiles", CharSet = CharSet.Ansi)]
		private static extern void DxfExporter_SetTextsExportAsProfilesInternal(IntPtr exporter, bool activated);

		/// <summary>
		/// BOOL flag for dimension export.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfExporter_ActivateDimensionsExport", CharSet = CharSet.Ansi)]
		private static extern void DxfExporter_ActivateDimensionsExportInternal(IntPtr exporter, bool activate);

		/// <summary>
		/// Writes the relinked profiles view to the file named by a handle and returns ExportStatus
		/// as an integer-backed enum.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfExporter_ExportRelinkedProfilesView", CharSet = CharSet.Ansi)]
		private static extern ExportStatus DxfExporter_ExportRelinkedProfilesViewInternal(IntPtr exporter, IntPtr filename);

		/// <summary>
		/// Writes the cut part view with the same status return.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfExporter_ExportCutPartView", CharSet = CharSet.Ansi)]
		private static extern ExportStatus DxfExporter_ExportCutPartViewInternal(IntPtr exporter, IntPtr filename);

		/// <summary>
		/// Writes the final part view with the same status return.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfExporter_ExportFinalPartView", CharSet = CharSet.Ansi)]
		private static extern ExportStatus DxfExporter_ExportFinalPartViewInternal(IntPtr exporter, IntPtr filename);

		/// <summary>
		/// Deduplicates a factories collection under an options handle and returns a result handle
		/// for the DeduplicateResult_ reads.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DeduplicateAdvanced", CharSet = CharSet.Ansi)]
		private static extern IntPtr DeduplicateAdvancedInternal(IntPtr part_factories_ptr, IntPtr options);

		/// <summary>
		/// Creates a deduplication options handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DeduplicateOption_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr DeduplicateOption_NewInternal();

		/// <summary>
		/// BOOL option on the options handle, here named x0.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DeduplicateOption_SetNeedSameOrientation", CharSet = CharSet.Ansi)]
		private static extern void DeduplicateOption_SetNeedSameOrientationInternal(IntPtr x0, bool need_same_orientation);

		/// <summary>
		/// Int count of groups in a deduplication result.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DeduplicateResult_GetGroupCount", CharSet = CharSet.Ansi)]
		private static extern int DeduplicateResult_GetGroupCountInternal(IntPtr x0);

		/// <summary>
		/// Group number of the part at part_index; the index is passed unchecked.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DeduplicateResult_GetGroupForPart", CharSet = CharSet.Ansi)]
		private static extern int DeduplicateResult_GetGroupForPartInternal(IntPtr x0, int part_index);

		/// <summary>
		/// Returns a new handle derived from splitting one factory's faces.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_SplitFaces", CharSet = CharSet.Ansi)]
		private static extern IntPtr SplitFacesInternal(IntPtr part_factory_ptr);

		/// <summary>
		/// Face splitting that also runs a properties finder handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_SplitFacesFindProperties", CharSet = CharSet.Ansi)]
		private static extern IntPtr SplitFacesFindPropertiesInternal(IntPtr part_factory_ptr, IntPtr finder);

		/// <summary>
		/// Deduplication without an options handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Deduplicate", CharSet = CharSet.Ansi)]
		private static extern IntPtr DeduplicateInternal(IntPtr part_factories_ptr);

		/// <summary>
		/// Splits and deduplicates one factory in one call.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_SplitFacesDeduplicate", CharSet = CharSet.Ansi)]
		private static extern IntPtr SplitFacesDeduplicateInternal(IntPtr part_factory_ptr);

		/// <summary>
		/// Split-and-deduplicate form taking a factories collection.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_SplitFacesDeduplicateMultiple", CharSet = CharSet.Ansi)]
		private static extern IntPtr SplitFacesDeduplicateMultipleInternal(IntPtr part_factories_ptr);

		/// <summary>
		/// Creates an empty factories collection that AddFactoryToFactories fills.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_PartFactories_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr PartFactories_NewInternal();

		/// <summary>
		/// Appends one factory handle to a collection handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_AddFactoryToFactories", CharSet = CharSet.Ansi)]
		private static extern void AddFactoryToFactoriesInternal(IntPtr part_factories_ptr, IntPtr part_factory_ptr);

		/// <summary>
		/// Returns a separate factory handle derived from the given one.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_FactoryWithoutSheetProfile", CharSet = CharSet.Ansi)]
		private static extern IntPtr FactoryWithoutSheetProfileInternal(IntPtr part_factory_ptr);

		/// <summary>
		/// Returns a separate factory handle derived from the given one by dropping a profile.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_FactoryWithoutBiggestProfile", CharSet = CharSet.Ansi)]
		private static extern IntPtr FactoryWithoutBiggestProfileInternal(IntPtr part_factory_ptr);

		/// <summary>
		/// Returns a BOOL and writes three doubles through out parameters.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IdentifyNestingProperties", CharSet = CharSet.Ansi)]
		private static extern bool IdentifyNestingPropertiesInternal(IntPtr part_factory_ptr, out double out_2, out double out_3, out double out_4);

		/// <summary>
		/// Returns a double distance for the factory.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GetInterFaceDistance", CharSet = CharSet.Ansi)]
		private static extern double GetInterFaceDistanceInternal(IntPtr part_factory_ptr);

		/// <summary>
		/// Returns a double length computed over the factory's texts.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_ComputeMacroTextsCurvilinearLength", CharSet = CharSet.Ansi)]
		private static extern double ComputeMacroTextsCurvilinearLengthInternal(IntPtr factory);

		/// <summary>
		/// Rotation, a BOOL flip, two text handles ranked first and second choice, two sizes and
		/// display_anyway go in; two doubles, a handle and a double come out, with a BOOL result.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_ComputeBestFittingPositionOfTextInFactory", CharSet = CharSet.Ansi)]
		private static extern bool ComputeBestFittingPositionOfTextInFactoryInternal(IntPtr factory, double rotation, bool flip, IntPtr text_1st_choice, IntPtr text_2nd_choice, double text_full_size, double text_reduced_size, bool display_anyway, out double out_9, out double out_10, out IntPtr out_11, out double out_12);

		/// <summary>
		/// Saves to a file name handle and returns nothing.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_SavePartFactory", CharSet = CharSet.Ansi)]
		private static extern void SavePartFactoryInternal(IntPtr part_factory_ptr, IntPtr filename);

		/// <summary>
		/// Saves in a chosen SerializationVersion, passed as its underlying integer, and returns a
		/// BOOL.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_SavePartFactoryInVersion", CharSet = CharSet.Ansi)]
		private static extern bool SavePartFactoryInVersionInternal(IntPtr part_factory_ptr, IntPtr filename, SerializationVersion version);

		/// <summary>
		/// Loads a factory from a file name handle and returns its handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_LoadPartFactory", CharSet = CharSet.Ansi)]
		private static extern IntPtr LoadPartFactoryInternal(IntPtr filename);

		/// <summary>
		/// Serializes the factory and returns a native bytes handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_SavePartFactoryToBuffer", CharSet = CharSet.Ansi)]
		private static extern IntPtr SavePartFactoryToBufferInternal(IntPtr part_factory_ptr);

		/// <summary>
		/// Versioned buffer save: the BOOL is the result and the bytes handle comes through out_3.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_SavePartFactoryToBufferInVersion", CharSet = CharSet.Ansi)]
		private static extern bool SavePartFactoryToBufferInVersionInternal(IntPtr part_factory_ptr, SerializationVersion version, out IntPtr out_3);

		/// <summary>
		/// Loads a factory from a bytes handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_LoadPartFactoryFromBuffer", CharSet = CharSet.Ansi)]
		private static extern IntPtr LoadPartFactoryFromBufferInternal(IntPtr bytes_ptr);

		/// <summary>
		/// Int count of factories in a collection handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_PartFactories_GetCount", CharSet = CharSet.Ansi)]
		private static extern int PartFactories_GetCountInternal(IntPtr x0);

		/// <summary>
		/// Factory at index in a collection; the index is passed unchecked, so bounds come from the
		/// count.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_PartFactories_GetFactory", CharSet = CharSet.Ansi)]
		private static extern IntPtr PartFactories_GetFactoryInternal(IntPtr x0, int index);

		/// <summary>
		/// Int count of collections in a list handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_PartFactoriesList_GetCount", CharSet = CharSet.Ansi)]
		private static extern int PartFactoriesList_GetCountInternal(IntPtr x0);

		/// <summary>
		/// Collection at index in a list handle, again unchecked.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_PartFactoriesList_GetPartFactories", CharSet = CharSet.Ansi)]
		private static extern IntPtr PartFactoriesList_GetPartFactoriesInternal(IntPtr x0, int index);

		/// <summary>
		/// Int count of quantified entries.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_QuantifiedPartFactories_GetCount", CharSet = CharSet.Ansi)]
		private static extern int QuantifiedPartFactories_GetCountInternal(IntPtr x0);

		/// <summary>
		/// Quantified entry at index.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_QuantifiedPartFactories_GetQuantifiedPartFactory", CharSet = CharSet.Ansi)]
		private static extern IntPtr QuantifiedPartFactories_GetQuantifiedPartFactoryInternal(IntPtr x0, int index);

		/// <summary>
		/// Int quantity of one quantified entry.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_QuantifiedPartFactory_GetQuantity", CharSet = CharSet.Ansi)]
		private static extern int QuantifiedPartFactory_GetQuantityInternal(IntPtr x0);

		/// <summary>
		/// Factory handle held by one quantified entry.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_QuantifiedPartFactory_GetPartFactory", CharSet = CharSet.Ansi)]
		private static extern IntPtr QuantifiedPartFactory_GetPartFactoryInternal(IntPtr x0);

		/// <summary>
		/// Combines a factories collection into one returned handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_CombinePartFactories", CharSet = CharSet.Ansi)]
		private static extern IntPtr CombinePartFactoriesInternal(IntPtr factories);

		/// <summary>
		/// Combining form where each transformation argument crosses as one scalar value and the
		/// flip as a BOOL.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_CombinePartFactoriesWithTransformations", CharSet = CharSet.Ansi)]
		private static extern IntPtr CombinePartFactoriesWithTransformationsInternal(IntPtr factories, double in_x_translations, double in_y_translations, double in_rotations, bool in_flips);

		/// <summary>
		/// Creates a DSTV importer from a file name handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DstvImporter_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr DstvImporter_NewInternal(IntPtr filename);

		/// <summary>
		/// Runs the DSTV import; status is read separately.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DstvImporter_Import", CharSet = CharSet.Ansi)]
		private static extern void DstvImporter_ImportInternal(IntPtr importer);

		/// <summary>
		/// Import status returned as an integer-backed ImportStatus.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DstvImporter_GetStatus", CharSet = CharSet.Ansi)]
		private static extern ImportStatus DstvImporter_GetStatusInternal(IntPtr importer);

		/// <summary>
		/// Int quantity read from the DSTV importer.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DstvImporter_GetQuantity", CharSet = CharSet.Ansi)]
		private static extern int DstvImporter_GetQuantityInternal(IntPtr importer);

		/// <summary>
		/// Returns a BOOL and four handles through out parameters, each written by the native side.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DstvImporter_GetIds", CharSet = CharSet.Ansi)]
		private static extern bool DstvImporter_GetIdsInternal(IntPtr importer, out IntPtr out_2, out IntPtr out_3, out IntPtr out_4, out IntPtr out_5);

		/// <summary>
		/// Returns a BOOL and two handles through out parameters.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DstvImporter_GetProfile", CharSet = CharSet.Ansi)]
		private static extern bool DstvImporter_GetProfileInternal(IntPtr importer, out IntPtr out_2, out IntPtr out_3);

		/// <summary>
		/// Forces a font given as a handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DstvImporter_ForceFont", CharSet = CharSet.Ansi)]
		private static extern void DstvImporter_ForceFontInternal(IntPtr importer, IntPtr font);

		/// <summary>
		/// Installs the default DSTV-to-Machining mapping.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DstvImporter_AssociateDstvMachiningToCpfMachiningByDefault", CharSet = CharSet.Ansi)]
		private static extern void DstvImporter_AssociateDstvMachiningToCpfMachiningByDefaultInternal(IntPtr importer);

		/// <summary>
		/// Maps one DSTVMachining value to a Machining value; both enums cross as integers.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DstvImporter_AssociateDstvMachiningToCpfMachining", CharSet = CharSet.Ansi)]
		private static extern void DstvImporter_AssociateDstvMachiningToCpfMachiningInternal(IntPtr importer, DSTVMachining dstv_machining, Machining cpf_machining);

		/// <summary>
		/// Maps one DSTVMachining value to an int color.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DstvImporter_AssociateDstvMachiningToCpfColor", CharSet = CharSet.Ansi)]
		private static extern void DstvImporter_AssociateDstvMachiningToCpfColorInternal(IntPtr importer, DSTVMachining dstv_machining, int color);

		/// <summary>
		/// Factory from the DSTV importer without views options.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DstvImporter_NewPartFactory", CharSet = CharSet.Ansi)]
		private static extern IntPtr DstvImporter_NewPartFactoryInternal(IntPtr importer);

		/// <summary>
		/// Factory from the DSTV importer with a views-options handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DstvImporter_NewPartFactory_WithOptions", CharSet = CharSet.Ansi)]
		private static extern IntPtr DstvImporter_NewPartFactory_WithOptionsInternal(IntPtr importer, IntPtr viewsOptions);

		/// <summary>
		/// Creates an Ini importer from a file name handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IniImporter_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr IniImporter_NewInternal(IntPtr filename);

		/// <summary>
		/// Loads the default Ini configuration.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IniImporter_SetDefaultConfiguration", CharSet = CharSet.Ansi)]
		private static extern void IniImporter_SetDefaultConfigurationInternal(IntPtr importer);

		/// <summary>
		/// Sets one configuration value from section, key and value handles.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IniImporter_SetConfigValue", CharSet = CharSet.Ansi)]
		private static extern void IniImporter_SetConfigValueInternal(IntPtr importer, IntPtr section, IntPtr key, IntPtr value);

		/// <summary>
		/// Runs the Ini import.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IniImporter_Import", CharSet = CharSet.Ansi)]
		private static extern void IniImporter_ImportInternal(IntPtr importer);

		/// <summary>
		/// Ini import status as ImportStatus.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IniImporter_GetStatus", CharSet = CharSet.Ansi)]
		private static extern ImportStatus IniImporter_GetStatusInternal(IntPtr importer);

		/// <summary>
		/// Installs the default Ini machining mapping.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IniImporter_AssociateIniMachiningToCpfMachiningByDefault", CharSet = CharSet.Ansi)]
		private static extern void IniImporter_AssociateIniMachiningToCpfMachiningByDefaultInternal(IntPtr importer);

		/// <summary>
		/// Maps an int Ini machining to a Machining value.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IniImporter_AssociateIniMachiningToCpfMachining", CharSet = CharSet.Ansi)]
		private static extern void IniImporter_AssociateIniMachiningToCpfMachiningInternal(IntPtr importer, int Ini_machining, Machining cpf_machining);

		/// <summary>
		/// Maps an int Ini machining to an int color.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IniImporter_AssociateIniMachiningToCpfColor", CharSet = CharSet.Ansi)]
		private static extern void IniImporter_AssociateIniMachiningToCpfColorInternal(IntPtr importer, int Ini_machining, int color);

		/// <summary>
		/// Maps an int Ini machining to an int tool.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IniImporter_AssociateIniMachiningToCpfTool", CharSet = CharSet.Ansi)]
		private static extern void IniImporter_AssociateIniMachiningToCpfToolInternal(IntPtr importer, int Ini_machining, int tool);

		/// <summary>
		/// Maps an Ini tool number with two double values to one int tool.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IniImporter_AssociateIniToolToCpfTool", CharSet = CharSet.Ansi)]
		private static extern void IniImporter_AssociateIniToolToCpfToolInternal(IntPtr importer, int ini_tool, double ini_tool_value_1, double ini_tool_value_2, int cpf_tool);

		/// <summary>
		/// Installs the default Ini font mapping.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IniImporter_AssociateIniFontToCpfFontByDefault", CharSet = CharSet.Ansi)]
		private static extern void IniImporter_AssociateIniFontToCpfFontByDefaultInternal(IntPtr importer);

		/// <summary>
		/// Maps an Ini font number to a font name handle, a size and a Topo2d AttachmentType.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IniImporter_AssociateIniFontToCpfFont", CharSet = CharSet.Ansi)]
		private static extern void IniImporter_AssociateIniFontToCpfFontInternal(IntPtr importer, int ini_font_number, IntPtr font_name, int font_size, Topo2d.AttachmentType attachment_type);

		/// <summary>
		/// Drops every Ini association.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IniImporter_RemoveAllAssociations", CharSet = CharSet.Ansi)]
		private static extern void IniImporter_RemoveAllAssociationsInternal(IntPtr importer);

		/// <summary>
		/// Returns one handle for several factories, unlike the single-factory importers.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IniImporter_NewPartFactories", CharSet = CharSet.Ansi)]
		private static extern IntPtr IniImporter_NewPartFactoriesInternal(IntPtr importer);

		/// <summary>
		/// Plural factory request with a views-options handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IniImporter_NewPartFactories_WithOptions", CharSet = CharSet.Ansi)]
		private static extern IntPtr IniImporter_NewPartFactories_WithOptionsInternal(IntPtr importer, IntPtr viewsOptions);

		/// <summary>
		/// Creates a Dpl importer from a file name handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DplImporter_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr DplImporter_NewInternal(IntPtr filename);

		/// <summary>
		/// Loads the default Dpl configuration.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DplImporter_SetDefaultConfiguration", CharSet = CharSet.Ansi)]
		private static extern void DplImporter_SetDefaultConfigurationInternal(IntPtr importer);

		/// <summary>
		/// Sets one Dpl configuration value from three handles.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DplImporter_SetConfigValue", CharSet = CharSet.Ansi)]
		private static extern void DplImporter_SetConfigValueInternal(IntPtr importer, IntPtr section, IntPtr key, IntPtr value);

		/// <summary>
		/// Runs the Dpl import.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DplImporter_Import", CharSet = CharSet.Ansi)]
		private static extern void DplImporter_ImportInternal(IntPtr importer);

		/// <summary>
		/// Dpl import status as ImportStatus.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DplImporter_GetStatus", CharSet = CharSet.Ansi)]
		private static extern ImportStatus DplImporter_GetStatusInternal(IntPtr importer);

		/// <summary>
		/// Maps two Dpl tool values to an int tool.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DplImporter_AssociateDplToolToCpfTool", CharSet = CharSet.Ansi)]
		private static extern void DplImporter_AssociateDplToolToCpfToolInternal(IntPtr importer, double dpl_tool_value_1, double dpl_tool_value_2, int cpf_tool);

		/// <summary>
		/// Maps Dpl fold lines to one Machining value.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DplImporter_AssociateDplFoldLineMachiningToCpfMachining", CharSet = CharSet.Ansi)]
		private static extern void DplImporter_AssociateDplFoldLineMachiningToCpfMachiningInternal(IntPtr importer, Machining cpf_machining);

		/// <summary>
		/// Int count of folds.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DplImporter_GetNbFolds", CharSet = CharSet.Ansi)]
		private static extern int DplImporter_GetNbFoldsInternal(IntPtr importer);

		/// <summary>
		/// Material thickness as a double.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DplImporter_GetMaterialThickness", CharSet = CharSet.Ansi)]
		private static extern double DplImporter_GetMaterialThicknessInternal(IntPtr importer);

		/// <summary>
		/// Factory from the Dpl importer without options.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DplImporter_NewPartFactory", CharSet = CharSet.Ansi)]
		private static extern IntPtr DplImporter_NewPartFactoryInternal(IntPtr importer);

		/// <summary>
		/// Dpl variant taking views options; its entry name omits NewPartFactory and the binding
		/// follows that export exactly.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DplImporter_WithOptions", CharSet = CharSet.Ansi)]
		private static extern IntPtr DplImporter_WithOptionsInternal(IntPtr importer, IntPtr viewsOptions);

		/// <summary>
		/// Creates a Geo importer from a file name handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GeoImporter_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr GeoImporter_NewInternal(IntPtr filename);

		/// <summary>
		/// Loads the default Geo configuration.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GeoImporter_SetDefaultConfiguration", CharSet = CharSet.Ansi)]
		private static extern void GeoImporter_SetDefaultConfigurationInternal(IntPtr importer);

		/// <summary>
		/// Runs the Geo import.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GeoImporter_Import", CharSet = CharSet.Ansi)]
		private static extern void GeoImporter_ImportInternal(IntPtr importer);

		/// <summary>
		/// Geo import status as ImportStatus.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GeoImporter_GetStatus", CharSet = CharSet.Ansi)]
		private static extern ImportStatus GeoImporter_GetStatusInternal(IntPtr importer);

		/// <summary>
		/// Installs the default Geo machining mapping.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GeoImporter_AssociateGeoMachiningToCpfMachiningByDefault", CharSet = CharSet.Ansi)]
		private static extern void GeoImporter_AssociateGeoMachiningToCpfMachiningByDefaultInternal(IntPtr importer);

		/// <summary>
		/// Maps a Geo color and machining pair, two ints, to one Machining value.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GeoImporter_AssociateGeoMachiningToCpfMachining", CharSet = CharSet.Ansi)]
		private static extern void GeoImporter_AssociateGeoMachiningToCpfMachiningInternal(IntPtr importer, int geo_color, int geo_machining, Machining cpf_machining);

		/// <summary>
		/// Maps the same pair to an int color.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GeoImporter_AssociateGeoMachiningToCpfColor", CharSet = CharSet.Ansi)]
		private static extern void GeoImporter_AssociateGeoMachiningToCpfColorInternal(IntPtr importer, int geo_color, int geo_machining, int color);

		/// <summary>
		/// Maps the same pair to an int tool.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GeoImporter_AssociateGeoMachiningToCpfTool", CharSet = CharSet.Ansi)]
		private static extern void GeoImporter_AssociateGeoMachiningToCpfToolInternal(IntPtr importer, int geo_color, int geo_machining, int tool);

		/// <summary>
		/// Installs the default Geo text font mapping.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GeoImporter_AssociateGeoTextMachiningToCpfFontByDefault", CharSet = CharSet.Ansi)]
		private static extern void GeoImporter_AssociateGeoTextMachiningToCpfFontByDefaultInternal(IntPtr importer);

		/// <summary>
		/// Maps a Geo text color and type to a font name handle with an AttachmentType.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GeoImporter_AssociateGeoTextMachningToCpfFont", CharSet = CharSet.Ansi)]
		private static extern void GeoImporter_AssociateGeoTextMachningToCpfFontInternal(IntPtr importer, int geo_machining_color, int geo_machining_type, IntPtr font_name, Topo2d.AttachmentType attachment_type);

		/// <summary>
		/// Factory from the Geo importer without options.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GeoImporter_NewPartFactory", CharSet = CharSet.Ansi)]
		private static extern IntPtr GeoImporter_NewPartFactoryInternal(IntPtr importer);

		/// <summary>
		/// Factory from the Geo importer with a views-options handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GeoImporter_NewPartFactory_WithOptions", CharSet = CharSet.Ansi)]
		private static extern IntPtr GeoImporter_NewPartFactory_WithOptionsInternal(IntPtr importer, IntPtr viewsOptions);

		/// <summary>
		/// Creates a Mec importer from a file name handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_MecImporter_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr MecImporter_NewInternal(IntPtr filename);

		/// <summary>
		/// Loads the default Mec configuration.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_MecImporter_SetDefaultConfiguration", CharSet = CharSet.Ansi)]
		private static extern void MecImporter_SetDefaultConfigurationInternal(IntPtr importer);

		/// <summary>
		/// Runs the Mec import.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_MecImporter_Import", CharSet = CharSet.Ansi)]
		private static extern void MecImporter_ImportInternal(IntPtr importer);

		/// <summary>
		/// Mec import status as ImportStatus.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_MecImporter_GetStatus", CharSet = CharSet.Ansi)]
		private static extern ImportStatus MecImporter_GetStatusInternal(IntPtr importer);

		/// <summary>
		/// Gives every Mec profile the default machining.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_MecImporter_AssociateAllProfilesToCpfMachiningByDefault", CharSet = CharSet.Ansi)]
		private static extern void MecImporter_AssociateAllProfilesToCpfMachiningByDefaultInternal(IntPtr importer);

		/// <summary>
		/// Gives every Mec profile one chosen Machining value.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_MecImporter_AssociateAllProfilesToCpfMachining", CharSet = CharSet.Ansi)]
		private static extern void MecImporter_AssociateAllProfilesToCpfMachiningInternal(IntPtr importer, Machining cpf_machining);

		/// <summary>
		/// Factory from the Mec importer without options.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_MecImporter_NewPartFactory", CharSet = CharSet.Ansi)]
		private static extern IntPtr MecImporter_NewPartFactoryInternal(IntPtr importer);

		/// <summary>
		/// Factory from the Mec importer with a views-options handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_MecImporter_NewPartFactory_WithOptions", CharSet = CharSet.Ansi)]
		private static extern IntPtr MecImporter_NewPartFactory_WithOptionsInternal(IntPtr importer, IntPtr viewsOptions);

		/// <summary>
		/// Creates an Nc importer from a file name handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_NcImporter_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr NcImporter_NewInternal(IntPtr filename);

		/// <summary>
		/// Nc configuration takes a data_type handle where the Ini and Dpl setters take a section.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_NcImporter_SetConfigValue", CharSet = CharSet.Ansi)]
		private static extern void NcImporter_SetConfigValueInternal(IntPtr importer, IntPtr data_type, IntPtr key, IntPtr value);

		/// <summary>
		/// Runs the Nc import.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_NcImporter_Import", CharSet = CharSet.Ansi)]
		private static extern void NcImporter_ImportInternal(IntPtr importer);

		/// <summary>
		/// Nc import status as ImportStatus.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_NcImporter_GetStatus", CharSet = CharSet.Ansi)]
		private static extern ImportStatus NcImporter_GetStatusInternal(IntPtr importer);

		/// <summary>
		/// Installs the default Nc machining mapping.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_NcImporter_AssociateNcMachiningToCpfMachiningByDefault", CharSet = CharSet.Ansi)]
		private static extern void NcImporter_AssociateNcMachiningToCpfMachiningByDefaultInternal(IntPtr importer);

		/// <summary>
		/// Maps an int Nc machining to a Machining value.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_NcImporter_AssociateNcMachiningToCpfMachining", CharSet = CharSet.Ansi)]
		private static extern void NcImporter_AssociateNcMachiningToCpfMachiningInternal(IntPtr importer, int nc_machining, Machining cpf_machining);

		/// <summary>
		/// Maps an int Nc machining to an int color.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_NcImporter_AssociateNcMachiningToCpfColor", CharSet = CharSet.Ansi)]
		private static extern void NcImporter_AssociateNcMachiningToCpfColorInternal(IntPtr importer, int nc_machining, int color);

		/// <summary>
		/// Maps an int Nc machining to an int tool.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_NcImporter_AssociateNcMachiningToCpfTool", CharSet = CharSet.Ansi)]
		private static extern void NcImporter_AssociateNcMachiningToCpfToolInternal(IntPtr importer, int nc_machining, int tool);

		/// <summary>
		/// Factory from the Nc importer without options.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_NcImporter_NewPartFactory", CharSet = CharSet.Ansi)]
		private static extern IntPtr NcImporter_NewPartFactoryInternal(IntPtr importer);

		/// <summary>
		/// Factory from the Nc importer with a views-options handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_NcImporter_NewPartFactory_WithOptions", CharSet = CharSet.Ansi)]
		private static extern IntPtr NcImporter_NewPartFactory_WithOptionsInternal(IntPtr importer, IntPtr viewsOptions);

		/// <summary>
		/// Creates an Me10 importer from a file name handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Me10Importer_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Me10Importer_NewInternal(IntPtr filename);

		/// <summary>
		/// Approximation precision as a double.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Me10Importer_SetApproximationPrecision", CharSet = CharSet.Ansi)]
		private static extern void Me10Importer_SetApproximationPrecisionInternal(IntPtr importer, double precision);

		/// <summary>
		/// Initializes the Me10 importer, a step separate from Import.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Me10Importer_Initialize", CharSet = CharSet.Ansi)]
		private static extern void Me10Importer_InitializeInternal(IntPtr importer);

		/// <summary>
		/// Runs the Me10 import.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Me10Importer_Import", CharSet = CharSet.Ansi)]
		private static extern void Me10Importer_ImportInternal(IntPtr importer);

		/// <summary>
		/// Me10 import status as ImportStatus.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Me10Importer_GetStatus", CharSet = CharSet.Ansi)]
		private static extern ImportStatus Me10Importer_GetStatusInternal(IntPtr importer);

		/// <summary>
		/// Int count of layers.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Me10Importer_GetLayersCount", CharSet = CharSet.Ansi)]
		private static extern int Me10Importer_GetLayersCountInternal(IntPtr importer);

		/// <summary>
		/// Layer name handle at an unchecked index.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Me10Importer_GetLayerName", CharSet = CharSet.Ansi)]
		private static extern IntPtr Me10Importer_GetLayerNameInternal(IntPtr importer, int layer_index);

		/// <summary>
		/// Int count of color-type pairs.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Me10Importer_GetColorTypesCount", CharSet = CharSet.Ansi)]
		private static extern int Me10Importer_GetColorTypesCountInternal(IntPtr importer);

		/// <summary>
		/// Reads one color-type pair by index: a BOOL result and two ints through out parameters.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Me10Importer_GetColorType", CharSet = CharSet.Ansi)]
		private static extern bool Me10Importer_GetColorTypeInternal(IntPtr importer, int color_type_index, out int out_3, out int out_4);

		/// <summary>
		/// Int count of layer color-type entries.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Me10Importer_GetLayerColorTypesCount", CharSet = CharSet.Ansi)]
		private static extern int Me10Importer_GetLayerColorTypesCountInternal(IntPtr importer);

		/// <summary>
		/// Returns a layer name handle and writes two ints through out parameters.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Me10Importer_GetLayerColorType", CharSet = CharSet.Ansi)]
		private static extern IntPtr Me10Importer_GetLayerColorTypeInternal(IntPtr importer, int layer_color_type_index, out int out_3, out int out_4);

		/// <summary>
		/// Forces a font given as a handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Me10Importer_ForceFont", CharSet = CharSet.Ansi)]
		private static extern void Me10Importer_ForceFontInternal(IntPtr importer, IntPtr font_name);

		/// <summary>
		/// Returns the forced font as a handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Me10Importer_GetForcedFont", CharSet = CharSet.Ansi)]
		private static extern IntPtr Me10Importer_GetForcedFontInternal(IntPtr importer);

		/// <summary>
		/// Profiles filter on a layer name handle, a color and type2; the Texts and Edges filters
		/// share this signature.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Filter_Me10LayerColorType_Profiles_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Filter_Me10LayerColorType_Profiles_NewInternal(IntPtr layer_name, int color, int type2);

		/// <summary>
		/// Texts filter with the same three arguments.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Filter_Me10LayerColorType_Texts_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Filter_Me10LayerColorType_Texts_NewInternal(IntPtr layer_name, int color, int type2);

		/// <summary>
		/// Edges filter with the same three arguments.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Filter_Me10LayerColorType_Edges_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Filter_Me10LayerColorType_Edges_NewInternal(IntPtr layer_name, int color, int type2);

		/// <summary>
		/// Adds one filter-enricher pair to the Me10 importer.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Me10Importer_AddFilterEnricherAssociation", CharSet = CharSet.Ansi)]
		private static extern void Me10Importer_AddFilterEnricherAssociationInternal(IntPtr importer, IntPtr filter, IntPtr enricher);

		/// <summary>
		/// Removes every pair from the Me10 importer.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Me10Importer_RemoveAllFilterEnricherAssociations", CharSet = CharSet.Ansi)]
		private static extern void Me10Importer_RemoveAllFilterEnricherAssociationsInternal(IntPtr importer);

		/// <summary>
		/// Factory from the Me10 importer without options.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Me10Importer_NewPartFactory", CharSet = CharSet.Ansi)]
		private static extern IntPtr Me10Importer_NewPartFactoryInternal(IntPtr importer);

		/// <summary>
		/// Factory from the Me10 importer with a views-options handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Me10Importer_NewPartFactory_WithOptions", CharSet = CharSet.Ansi)]
		private static extern IntPtr Me10Importer_NewPartFactory_WithOptionsInternal(IntPtr importer, IntPtr viewsOptions);

		/// <summary>
		/// IGES filter keyed by a color and a line type, both ints.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IgesFilter_NewByColorType", CharSet = CharSet.Ansi)]
		private static extern IntPtr IgesFilter_NewByColorTypeInternal(int color, int line_type);

		/// <summary>
		/// Iterator over a filters handle, walked with HasNext and Next.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IgesFilter_NewIterator", CharSet = CharSet.Ansi)]
		private static extern IntPtr IgesFilter_NewIteratorInternal(IntPtr filters);

		/// <summary>
		/// BOOL answer for whether the iterator has another filter.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IgesFilter_IteratorHasNext", CharSet = CharSet.Ansi)]
		private static extern bool IgesFilter_IteratorHasNextInternal(IntPtr it);

		/// <summary>
		/// Next filter handle from the iterator.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IgesFilter_IteratorNext", CharSet = CharSet.Ansi)]
		private static extern IntPtr IgesFilter_IteratorNextInternal(IntPtr it);

		/// <summary>
		/// Int color of one IGES filter.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IgesFilter_GetColor", CharSet = CharSet.Ansi)]
		private static extern int IgesFilter_GetColorInternal(IntPtr filter);

		/// <summary>
		/// Int type of one IGES filter.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IgesFilter_GetType", CharSet = CharSet.Ansi)]
		private static extern int IgesFilter_GetTypeInternal(IntPtr filter);

		/// <summary>
		/// Creates an IGES importer from a file name handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IgesImporter_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr IgesImporter_NewInternal(IntPtr filename);

		/// <summary>
		/// Initializes the IGES importer, a step separate from Import.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IgesImporter_Initialize", CharSet = CharSet.Ansi)]
		private static extern void IgesImporter_InitializeInternal(IntPtr importer);

		/// <summary>
		/// Runs the IGES import.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IgesImporter_Import", CharSet = CharSet.Ansi)]
		private static extern void IgesImporter_ImportInternal(IntPtr importer);

		/// <summary>
		/// IGES import status as ImportStatus.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IgesImporter_GetStatus", CharSet = CharSet.Ansi)]
		private static extern ImportStatus IgesImporter_GetStatusInternal(IntPtr importer);

		/// <summary>
		/// Int count of color-type pairs.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IgesImporter_GetColorTypesCount", CharSet = CharSet.Ansi)]
		private static extern int IgesImporter_GetColorTypesCountInternal(IntPtr importer);

		/// <summary>
		/// One color-type pair: a BOOL result and two ints through out parameters.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IgesImporter_GetColorType", CharSet = CharSet.Ansi)]
		private static extern bool IgesImporter_GetColorTypeInternal(IntPtr importer, int color_type_index, out int out_3, out int out_4);

		/// <summary>
		/// Returns a filters handle built from colors.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IgesImporter_NewFiltersBasedOnColors", CharSet = CharSet.Ansi)]
		private static extern IntPtr IgesImporter_NewFiltersBasedOnColorsInternal(IntPtr importer);

		/// <summary>
		/// Returns a filters handle built from color-type pairs.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IgesImporter_NewFiltersBasedOnColorTypes", CharSet = CharSet.Ansi)]
		private static extern IntPtr IgesImporter_NewFiltersBasedOnColorTypesInternal(IntPtr importer);

		/// <summary>
		/// Forces a font given as a handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IgesImporter_ForceFont", CharSet = CharSet.Ansi)]
		private static extern void IgesImporter_ForceFontInternal(IntPtr importer, IntPtr font_name);

		/// <summary>
		/// Returns the forced font as a handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IgesImporter_GetForcedFont", CharSet = CharSet.Ansi)]
		private static extern IntPtr IgesImporter_GetForcedFontInternal(IntPtr importer);

		/// <summary>
		/// Associates a filter handle with a Machining value.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IgesImporter_AddFilterToMachiningAssociation", CharSet = CharSet.Ansi)]
		private static extern void IgesImporter_AddFilterToMachiningAssociationInternal(IntPtr importer, IntPtr filter, Machining cpf_machining);

		/// <summary>
		/// Texts form of the filter-to-Machining association.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IgesImporter_AddFilterTextsToMachiningAssociation", CharSet = CharSet.Ansi)]
		private static extern void IgesImporter_AddFilterTextsToMachiningAssociationInternal(IntPtr importer, IntPtr filter, Machining cpf_machining);

		/// <summary>
		/// Associates a filter handle with an int color.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IgesImporter_AddFilterToColorAssociation", CharSet = CharSet.Ansi)]
		private static extern void IgesImporter_AddFilterToColorAssociationInternal(IntPtr importer, IntPtr filter, int color);

		/// <summary>
		/// Associates a filter handle with an int tool.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IgesImporter_AddFilterToToolAssociation", CharSet = CharSet.Ansi)]
		private static extern void IgesImporter_AddFilterToToolAssociationInternal(IntPtr importer, IntPtr filter, int tool);

		/// <summary>
		/// Returns a filters handle for one Machining value.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IgesImporter_GetFiltersFromMachiningAssociation", CharSet = CharSet.Ansi)]
		private static extern IntPtr IgesImporter_GetFiltersFromMachiningAssociationInternal(IntPtr importer, Machining cpf_machining);

		/// <summary>
		/// Takes only a log file handle and an int level, with no importer or factory argument.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_SetLogFile", CharSet = CharSet.Ansi)]
		private static extern void SetLogFileInternal(IntPtr log_file, int log_level);

		/// <summary>
		/// Int count of strings in a strings-list handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Strings_GetCount", CharSet = CharSet.Ansi)]
		private static extern int Strings_GetCountInternal(IntPtr strings_list);

		/// <summary>
		/// String handle at an unchecked index.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Strings_GetString", CharSet = CharSet.Ansi)]
		private static extern IntPtr Strings_GetStringInternal(IntPtr strings_list, int index);

		/// <summary>
		/// Int count of entries in a strings-map handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_StringsMap_GetCount", CharSet = CharSet.Ansi)]
		private static extern int StringsMap_GetCountInternal(IntPtr strings_map);

		/// <summary>
		/// Strings-list handle stored under a key handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_StringsMap_GetStrings", CharSet = CharSet.Ansi)]
		private static extern IntPtr StringsMap_GetStringsInternal(IntPtr strings_map, IntPtr key);

		/// <summary>
		/// Creates a properties finder handle for the SetPrefix entries.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_PropertiesFinder_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr PropertiesFinder_NewInternal();

		/// <summary>
		/// Prefix handle for the material name, with a BOOL keep_text flag.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_PropertiesFinder_SetPrefixForMaterialName", CharSet = CharSet.Ansi)]
		private static extern void PropertiesFinder_SetPrefixForMaterialNameInternal(IntPtr finder, IntPtr prefix, bool keep_text);

		/// <summary>
		/// Prefix handle for material thickness, same shape.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_PropertiesFinder_SetPrefixForMaterialThickness", CharSet = CharSet.Ansi)]
		private static extern void PropertiesFinder_SetPrefixForMaterialThicknessInternal(IntPtr finder, IntPtr prefix, bool keep_text);

		/// <summary>
		/// Prefix handle for the part name, same shape.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_PropertiesFinder_SetPrefixForPartName", CharSet = CharSet.Ansi)]
		private static extern void PropertiesFinder_SetPrefixForPartNameInternal(IntPtr finder, IntPtr prefix, bool keep_text);

		/// <summary>
		/// Prefix handle for the part reference, same shape.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_PropertiesFinder_SetPrefixForPartReference", CharSet = CharSet.Ansi)]
		private static extern void PropertiesFinder_SetPrefixForPartReferenceInternal(IntPtr finder, IntPtr prefix, bool keep_text);

		/// <summary>
		/// Prefix and key handles for a custom string property.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_PropertiesFinder_SetPrefixForCustomStringProperty", CharSet = CharSet.Ansi)]
		private static extern void PropertiesFinder_SetPrefixForCustomStringPropertyInternal(IntPtr finder, IntPtr prefix, IntPtr key, bool keep_text);

		/// <summary>
		/// Prefix and key handles for a custom double property.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_PropertiesFinder_SetPrefixForCustomDoubleProperty", CharSet = CharSet.Ansi)]
		private static extern void PropertiesFinder_SetPrefixForCustomDoublePropertyInternal(IntPtr finder, IntPtr prefix, IntPtr key, bool keep_text);

		/// <summary>
		/// Prefix and key handles for a custom int property.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_PropertiesFinder_SetPrefixForCustomIntProperty", CharSet = CharSet.Ansi)]
		private static extern void PropertiesFinder_SetPrefixForCustomIntPropertyInternal(IntPtr finder, IntPtr prefix, IntPtr key, bool keep_text);

		/// <summary>
		/// Filter matching all profiles, taking no arguments.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Filter_AllProfiles_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Filter_AllProfiles_NewInternal();

		/// <summary>
		/// Filter matching all texts.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Filter_AllTexts_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Filter_AllTexts_NewInternal();

		/// <summary>
		/// Filter matching all edges.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Filter_AllEdges_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Filter_AllEdges_NewInternal();

		/// <summary>
		/// Enricher setting one Machining value.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Enricher_CpfMachining_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Enricher_CpfMachining_NewInternal(Machining machining);

		/// <summary>
		/// Enricher setting a foreign property from key and value handles.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Enricher_CpfForeignProperty_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Enricher_CpfForeignProperty_NewInternal(IntPtr key, IntPtr value);

		/// <summary>
		/// Enricher setting a tool given as a handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Enricher_CpfTool_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Enricher_CpfTool_NewInternal(IntPtr tool);

		/// <summary>
		/// Enricher setting a font given as a handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Enricher_CpfFont_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Enricher_CpfFont_NewInternal(IntPtr font);

		/// <summary>
		/// Filter on one Machining value.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Filter_CpfMachining_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Filter_CpfMachining_NewInternal(Machining filtered_machining);

		/// <summary>
		/// Filter on a foreign property key and value.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Filter_CpfForeignProperty_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Filter_CpfForeignProperty_NewInternal(IntPtr key, IntPtr value);

		/// <summary>
		/// Filter on a tool handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Filter_CpfTool_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Filter_CpfTool_NewInternal(IntPtr filtered_tool);

		/// <summary>
		/// Combines two filter handles into a new one under logical AND.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Filter_CombinedAND", CharSet = CharSet.Ansi)]
		private static extern IntPtr Filter_CombinedANDInternal(IntPtr filter_a, IntPtr filter_b);

		/// <summary>
		/// Enricher setting an int color.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Enricher_CpfColor_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Enricher_CpfColor_NewInternal(int color);

		/// <summary>
		/// Creates a Dpr importer from a file name handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DprImporter_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr DprImporter_NewInternal(IntPtr filename);

		/// <summary>
		/// BOOL flag for dimension import.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DprImporter_ActivateDimensionsImport", CharSet = CharSet.Ansi)]
		private static extern void DprImporter_ActivateDimensionsImportInternal(IntPtr importer, bool activate);

		/// <summary>
		/// Runs the Dpr import.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DprImporter_Import", CharSet = CharSet.Ansi)]
		private static extern void DprImporter_ImportInternal(IntPtr importer);

		/// <summary>
		/// Dpr import status as ImportStatus.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DprImporter_GetStatus", CharSet = CharSet.Ansi)]
		private static extern ImportStatus DprImporter_GetStatusInternal(IntPtr importer);

		/// <summary>
		/// Installs the default Dpr machining associations.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DprImporter_AddDefaultMachiningAssociations", CharSet = CharSet.Ansi)]
		private static extern void DprImporter_AddDefaultMachiningAssociationsInternal(IntPtr importer);

		/// <summary>
		/// Adds one filter-enricher pair to the Dpr importer.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DprImporter_AddFilterEnricherAssociation", CharSet = CharSet.Ansi)]
		private static extern void DprImporter_AddFilterEnricherAssociationInternal(IntPtr importer, IntPtr filter, IntPtr enricher);

		/// <summary>
		/// Removes every pair from the Dpr importer.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DprImporter_RemoveAllFilterEnricherAssociations", CharSet = CharSet.Ansi)]
		private static extern void DprImporter_RemoveAllFilterEnricherAssociationsInternal(IntPtr importer);

		/// <summary>
		/// Filter on an int Dpr machining code.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Filter_DprMachining_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Filter_DprMachining_NewInternal(int dpr_machining);

		/// <summary>
		/// Same int code as Filter_DprMachining_New, bound to the NestingIgnored entry.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Filter_DprMachiningNestingIgnored_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Filter_DprMachiningNestingIgnored_NewInternal(int dpr_machining);

		/// <summary>
		/// Filter on a Dpr tool given as a handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Filter_DprTool_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Filter_DprTool_NewInternal(IntPtr dpr_tool);

		/// <summary>
		/// Attaches a properties finder handle to the Dpr importer.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DprImporter_AssociatePropertiesFinder", CharSet = CharSet.Ansi)]
		private static extern void DprImporter_AssociatePropertiesFinderInternal(IntPtr importer, IntPtr finder);

		/// <summary>
		/// Factory from the Dpr importer without options.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DprImporter_NewPartFactory", CharSet = CharSet.Ansi)]
		private static extern IntPtr DprImporter_NewPartFactoryInternal(IntPtr importer);

		/// <summary>
		/// Factory from the Dpr importer with a views-options handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DprImporter_NewPartFactory_WithOptions", CharSet = CharSet.Ansi)]
		private static extern IntPtr DprImporter_NewPartFactory_WithOptionsInternal(IntPtr importer, IntPtr views_options);

		/// <summary>
		/// Creates a DXF importer from a file name handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfImporter_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr DxfImporter_NewInternal(IntPtr filename);

		/// <summary>
		/// Creates a DXF importer from a bytes handle instead of a file name.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfImporter_NewFromBuffer", CharSet = CharSet.Ansi)]
		private static extern IntPtr DxfImporter_NewFromBufferInternal(IntPtr bytes_ptr);

		/// <summary>
		/// Approximation precision as a double.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfImporter_SetApproximationPrecision", CharSet = CharSet.Ansi)]
		private static extern void DxfImporter_SetApproximationPrecisionInternal(IntPtr importer, double precision);

		/// <summary>
		/// BOOL flag for dimension import.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfImporter_ActivateDimensionsImport", CharSet = CharSet.Ansi)]
		private static extern void DxfImporter_ActivateDimensionsImportInternal(IntPtr importer, bool activate);

		/// <summary>
		/// Initializes the DXF importer, a step separate from Import.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfImporter_Initialize", CharSet = CharSet.Ansi)]
		private static extern void DxfImporter_InitializeInternal(IntPtr importer);

		/// <summary>
		/// Returns a handle listing layer names.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfImporter_GetLayersNames", CharSet = CharSet.Ansi)]
		private static extern IntPtr DxfImporter_GetLayersNamesInternal(IntPtr importer);

		/// <summary>
		/// Returns a layers-colors handle for the two DxfLayersColors_ reads.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfImporter_GetLayersColors", CharSet = CharSet.Ansi)]
		private static extern IntPtr DxfImporter_GetLayersColorsInternal(IntPtr importer);

		/// <summary>
		/// Int count of entries in a layers-colors handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfLayersColors_GetCount", CharSet = CharSet.Ansi)]
		private static extern int DxfLayersColors_GetCountInternal(IntPtr layers_colors);

		/// <summary>
		/// Reads entry color_index: returns a names handle and writes the color through out_3.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfLayersColors_GetLayersNamesAndColor", CharSet = CharSet.Ansi)]
		private static extern IntPtr DxfLayersColors_GetLayersNamesAndColorInternal(IntPtr layers_colors, int color_index, out int out_3);

		/// <summary>
		/// Int count of layouts.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfImporter_GetLayoutsCount", CharSet = CharSet.Ansi)]
		private static extern int DxfImporter_GetLayoutsCountInternal(IntPtr importer);

		/// <summary>
		/// Layout name handle at an unchecked index.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfImporter_GetLayoutName", CharSet = CharSet.Ansi)]
		private static extern IntPtr DxfImporter_GetLayoutNameInternal(IntPtr importer, int layout_index);

		/// <summary>
		/// BOOL answer per layout index.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfImporter_IsLayoutInModelSpace", CharSet = CharSet.Ansi)]
		private static extern bool DxfImporter_IsLayoutInModelSpaceInternal(IntPtr importer, int layout_index);

		/// <summary>
		/// BOOL answer whether a layout index is the selected one.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfImporter_IsSelectedLayout", CharSet = CharSet.Ansi)]
		private static extern bool DxfImporter_IsSelectedLayoutInternal(IntPtr importer, int layout_index);

		/// <summary>
		/// Selects a layout by index.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfImporter_SetSelectedLayout", CharSet = CharSet.Ansi)]
		private static extern void DxfImporter_SetSelectedLayoutInternal(IntPtr importer, int layout_index);

		/// <summary>
		/// BOOL answer about the file's unit.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfImporter_IsUnitKnown", CharSet = CharSet.Ansi)]
		private static extern bool DxfImporter_IsUnitKnownInternal(IntPtr importer);

		/// <summary>
		/// BOOL answer about the file's unit system.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfImporter_IsInImperialUnit", CharSet = CharSet.Ansi)]
		private static extern bool DxfImporter_IsInImperialUnitInternal(IntPtr importer);

		/// <summary>
		/// Forces one unit system; takes no value.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfImporter_SetImperialUnit", CharSet = CharSet.Ansi)]
		private static extern void DxfImporter_SetImperialUnitInternal(IntPtr importer);

		/// <summary>
		/// Forces the other unit system; takes no value.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfImporter_SetMetricUnit", CharSet = CharSet.Ansi)]
		private static extern void DxfImporter_SetMetricUnitInternal(IntPtr importer);

		/// <summary>
		/// Scale factor as a double.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfImporter_SetScaleFactor", CharSet = CharSet.Ansi)]
		private static extern void DxfImporter_SetScaleFactorInternal(IntPtr importer, double scale_factor);

		/// <summary>
		/// Returns a double dimension scale factor.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfImporter_GetDimensionsScaleFactor", CharSet = CharSet.Ansi)]
		private static extern double DxfImporter_GetDimensionsScaleFactorInternal(IntPtr importer);

		/// <summary>
		/// BOOL flag for proxy reading.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfImporter_SetProxyImport", CharSet = CharSet.Ansi)]
		private static extern void DxfImporter_SetProxyImportInternal(IntPtr importer, bool read_proxy);

		/// <summary>
		/// Runs the DXF import.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfImporter_Import", CharSet = CharSet.Ansi)]
		private static extern void DxfImporter_ImportInternal(IntPtr importer);

		/// <summary>
		/// DXF import status as ImportStatus.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfImporter_GetStatus", CharSet = CharSet.Ansi)]
		private static extern ImportStatus DxfImporter_GetStatusInternal(IntPtr importer);

		/// <summary>
		/// Profiles filter on a layer name handle; the Texts and Edges filters share this shape.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Filter_DxfLayer_Profiles_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Filter_DxfLayer_Profiles_NewInternal(IntPtr layer_name);

		/// <summary>
		/// Texts filter on a layer name handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Filter_DxfLayer_Texts_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Filter_DxfLayer_Texts_NewInternal(IntPtr layer_name);

		/// <summary>
		/// Edges filter on a layer name handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Filter_DxfLayer_Edges_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Filter_DxfLayer_Edges_NewInternal(IntPtr layer_name);

		/// <summary>
		/// Profiles filter on an int color.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Filter_DxfColor_Profiles_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Filter_DxfColor_Profiles_NewInternal(int color);

		/// <summary>
		/// Texts filter on an int color.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Filter_DxfColor_Texts_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Filter_DxfColor_Texts_NewInternal(int color);

		/// <summary>
		/// Edges filter on an int color.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Filter_DxfColor_Edges_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Filter_DxfColor_Edges_NewInternal(int color);

		/// <summary>
		/// Profiles filter on a layer name handle and an int color.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Filter_DxfLayerColor_Profiles_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Filter_DxfLayerColor_Profiles_NewInternal(IntPtr layer_name, int color);

		/// <summary>
		/// Texts filter on a layer and color.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Filter_DxfLayerColor_Texts_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Filter_DxfLayerColor_Texts_NewInternal(IntPtr layer_name, int color);

		/// <summary>
		/// Edges filter on a layer and color.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Filter_DxfLayerColor_Edges_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Filter_DxfLayerColor_Edges_NewInternal(IntPtr layer_name, int color);

		/// <summary>
		/// Adds one filter-enricher pair to the DXF importer.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfImporter_AddFilterEnricherAssociation", CharSet = CharSet.Ansi)]
		private static extern void DxfImporter_AddFilterEnricherAssociationInternal(IntPtr importer, IntPtr filter, IntPtr enricher);

		/// <summary>
		/// Removes every pair from the DXF importer.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfImporter_RemoveAllFilterEnricherAssociations", CharSet = CharSet.Ansi)]
		private static extern void DxfImporter_RemoveAllFilterEnricherAssociationsInternal(IntPtr importer);

		/// <summary>
		/// Attaches a properties finder handle to the DXF importer.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfImporter_AssociatePropertiesFinder", CharSet = CharSet.Ansi)]
		private static extern void DxfImporter_AssociatePropertiesFinderInternal(IntPtr importer, IntPtr finder);

		/// <summary>
		/// Factory from the DXF importer without options.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfImporter_NewPartFactory", CharSet = CharSet.Ansi)]
		private static extern IntPtr DxfImporter_NewPartFactoryInternal(IntPtr importer);

		/// <summary>
		/// Factory from the DXF importer with a views-options handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfImporter_NewPartFactory_WithOptions", CharSet = CharSet.Ansi)]
		private static extern IntPtr DxfImporter_NewPartFactory_WithOptionsInternal(IntPtr importer, IntPtr views_options);

		/// <summary>
		/// Creates a P01 importer from a file name handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_P01Importer_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr P01Importer_NewInternal(IntPtr filename);

		/// <summary>
		/// Runs the P01 import.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_P01Importer_Import", CharSet = CharSet.Ansi)]
		private static extern void P01Importer_ImportInternal(IntPtr importer);

		/// <summary>
		/// Default filter-enricher pairs for the P01 importer.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_P01Importer_AddDefaultFilterEnricherAssociations", CharSet = CharSet.Ansi)]
		private static extern void P01Importer_AddDefaultFilterEnricherAssociationsInternal(IntPtr importer);

		/// <summary>
		/// Adds one filter-enricher pair to the P01 importer.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_P01Importer_AddFilterEnricherAssociation", CharSet = CharSet.Ansi)]
		private static extern void P01Importer_AddFilterEnricherAssociationInternal(IntPtr importer, IntPtr filter, IntPtr enricher);

		/// <summary>
		/// Removes every pair from the P01 importer.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_P01Importer_RemoveAllFilterEnricherAssociations", CharSet = CharSet.Ansi)]
		private static extern void P01Importer_RemoveAllFilterEnricherAssociationsInternal(IntPtr importer);

		/// <summary>
		/// Factory from the P01 importer without options.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_P01Importer_NewPartFactory", CharSet = CharSet.Ansi)]
		private static extern IntPtr P01Importer_NewPartFactoryInternal(IntPtr importer);

		/// <summary>
		/// Release entries from here on each take one handle and return nothing; a handle of the
		/// wrong kind or released twice cannot be detected in managed code.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DeletePartFactory", CharSet = CharSet.Ansi)]
		private static extern void DeletePartFactoryInternal(IntPtr ptr);

		/// <summary>
		/// Releases a factories collection handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DeletePartFactories", CharSet = CharSet.Ansi)]
		private static extern void DeletePartFactoriesInternal(IntPtr ptr);

		/// <summary>
		/// Releases a factories-list handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_PartFactoriesList_Delete", CharSet = CharSet.Ansi)]
		private static extern void PartFactoriesList_DeleteInternal(IntPtr ptr);

		/// <summary>
		/// Releases one quantified entry handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_QuantifiedPartFactoryDelete", CharSet = CharSet.Ansi)]
		private static extern void QuantifiedPartFactoryDeleteInternal(IntPtr ptr);

		/// <summary>
		/// Releases a quantified collection handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_QuantifiedPartFactoriesDelete", CharSet = CharSet.Ansi)]
		private static extern void QuantifiedPartFactoriesDeleteInternal(IntPtr ptr);

		/// <summary>
		/// Releases a deduplication result handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DeduplicateResult_Delete", CharSet = CharSet.Ansi)]
		private static extern void DeduplicateResult_DeleteInternal(IntPtr ptr);

		/// <summary>
		/// Releases a deduplication options handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DeduplicateOption_Delete", CharSet = CharSet.Ansi)]
		private static extern void DeduplicateOption_DeleteInternal(IntPtr ptr);

		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DprImporter_Delete", CharSet = CharSet.Ansi)]
		private static extern void DprImporter_DeleteInternal(IntPtr ptr);

		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_P01Importer_Delete", CharSet = CharSet.Ansi)]
		private static extern void P01Importer_DeleteInternal(IntPtr ptr);

		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Topo2dImporter_Delete", CharSet = CharSet.Ansi)]
		private static extern void Topo2dImporter_DeleteInternal(IntPtr ptr);

		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfImporter_Delete", CharSet = CharSet.Ansi)]
		private static extern void DxfImporter_DeleteInternal(IntPtr ptr);

		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfLayersColors_Delete", CharSet = CharSet.Ansi)]
		private static extern void DxfLayersColors_DeleteInternal(IntPtr ptr);

		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Strings_Delete", CharSet = CharSet.Ansi)]
		private static extern void Strings_DeleteInternal(IntPtr ptr);

		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_StringsMap_Delete", CharSet = CharSet.Ansi)]
		private static extern void StringsMap_DeleteInternal(IntPtr ptr);

		/// <summary>
		/// Release for the Topo2d exporter; the exporter releases that follow take their own kinds.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Topo2dExporter_Delete", CharSet = CharSet.Ansi)]
		private static extern void Topo2dExporter_DeleteInternal(IntPtr ptr);

		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DprExporter_Delete", CharSet = CharSet.Ansi)]
		private static extern void DprExporter_DeleteInternal(IntPtr ptr);

		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DxfExporter_Delete", CharSet = CharSet.Ansi)]
		private static extern void DxfExporter_DeleteInternal(IntPtr ptr);

		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_JsonExporter_Delete", CharSet = CharSet.Ansi)]
		private static extern void JsonExporter_DeleteInternal(IntPtr ptr);

		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_EmfExporter_Delete", CharSet = CharSet.Ansi)]
		private static extern void EmfExporter_DeleteInternal(IntPtr ptr);

		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_PngExporter_Delete", CharSet = CharSet.Ansi)]
		private static extern void PngExporter_DeleteInternal(IntPtr ptr);

		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_SvgExporter_Delete", CharSet = CharSet.Ansi)]
		private static extern void SvgExporter_DeleteInternal(IntPtr ptr);

		/// <summary>
		/// Shared release for filter handles of every kind built above.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Filter_Delete", CharSet = CharSet.Ansi)]
		private static extern void Filter_DeleteInternal(IntPtr ptr);

		/// <summary>
		/// Shared release for enricher handles of every kind built above.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_Enricher_Delete", CharSet = CharSet.Ansi)]
		private static extern void Enricher_DeleteInternal(IntPtr ptr);

		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_PropertiesFinder_Delete", CharSet = CharSet.Ansi)]
		private static extern void PropertiesFinder_DeleteInternal(IntPtr ptr);

		/// <summary>
		/// Releases a views-options handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_ViewsOptions_Delete", CharSet = CharSet.Ansi)]
		private static extern void ViewsOptions_DeleteInternal(IntPtr ptr);

		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DstvImporter_Delete", CharSet = CharSet.Ansi)]
		private static extern void DstvImporter_DeleteInternal(IntPtr ptr);

		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IniImporter_Delete", CharSet = CharSet.Ansi)]
		private static extern void IniImporter_DeleteInternal(IntPtr ptr);

		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DplImporter_Delete", CharSet = CharSet.Ansi)]
		private static extern void DplImporter_DeleteInternal(IntPtr ptr);

		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_GeoImporter_Delete", CharSet = CharSet.Ansi)]
		private static extern void GeoImporter_DeleteInternal(IntPtr ptr);

		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_MecImporter_Delete", CharSet = CharSet.Ansi)]
		private static extern void MecImporter_DeleteInternal(IntPtr ptr);

		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_NcImporter_Delete", CharSet = CharSet.Ansi)]
		private static extern void NcImporter_DeleteInternal(IntPtr ptr);

		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DeleteMe10Importer", CharSet = CharSet.Ansi)]
		private static extern void DeleteMe10ImporterInternal(IntPtr ptr);

		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_DeleteIgesImporter", CharSet = CharSet.Ansi)]
		private static extern void DeleteIgesImporterInternal(IntPtr ptr);

		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IgesFilter_Delete", CharSet = CharSet.Ansi)]
		private static extern void IgesFilter_DeleteInternal(IntPtr ptr);

		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IgesFilters_Delete", CharSet = CharSet.Ansi)]
		private static extern void IgesFilters_DeleteInternal(IntPtr ptr);

		/// <summary>
		/// Releases an IGES filter iterator.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "CPF_IgesFilter_DeleteIterator", CharSet = CharSet.Ansi)]
		private static extern void IgesFilter_DeleteIteratorInternal(IntPtr ptr);

		/// <summary>
		/// Declared Unicode though it takes only a handle, so the CharSet has no effect here.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "Solrozo_UString_Delete", CharSet = CharSet.Unicode)]
		private static extern void Solrozo_UString_DeleteInternal(IntPtr ptr);

		/// <summary>
		/// Releases a bytes handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "Solrozo_Bytes_Delete", CharSet = CharSet.Ansi)]
		private static extern void Solrozo_Bytes_DeleteInternal(IntPtr ptr);

		/// <summary>
		/// The only entry taking a managed string: it is marshalled as UTF-16, and length is passed
		/// separately.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "Solrozo_UString_New", CharSet = CharSet.Unicode)]
		private static extern IntPtr Solrozo_UString_NewInternal(string str, int length);

		/// <summary>
		/// Fills a caller-sized char buffer of size elements and returns an int; under
		/// CharSet.Unicode char is blittable, so the array is pinned and native writes land in it.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "Solrozo_UString_Get", CharSet = CharSet.Unicode)]
		private static extern int Solrozo_UString_GetInternal(IntPtr handle, char[] buffer, int size);

		/// <summary>
		/// Passes a byte array and its length and returns a bytes handle.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "Solrozo_Bytes_New", CharSet = CharSet.Ansi)]
		private static extern IntPtr Solrozo_Bytes_NewInternal(byte[] bytes, int length);

		/// <summary>
		/// Reads into a caller-sized byte buffer; byte arrays are pinned, so native writes reach
		/// it, and the int result is returned unchanged.
		/// </summary>
		[DllImport("cCutPartFactoryFull.dll", EntryPoint = "Solrozo_Bytes_Get", CharSet = CharSet.Ansi)]
		private static extern int Solrozo_Bytes_GetInternal(IntPtr handle, byte[] buffer, int size);
	}
}
