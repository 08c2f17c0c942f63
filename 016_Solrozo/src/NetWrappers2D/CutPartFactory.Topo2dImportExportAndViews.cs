/*
 * Wraps a native 2D cut-part library as static calls on CutPartFactory. The types connect like
 * this: an importer is built from Topo2d geometry (profile, profiles, face, part or text) or comes
 * as a P01ImporterPtr, and from it a PartFactoryPtr is made, optionally with a ViewsOptionsPtr.
 * That factory answers queries about relinked, cut-part and final-part views, and feeds a
 * Topo2dExporter. Filter and enricher pairs can be attached to importers and exporters. Every
 * wrapper follows one pattern: take each argument's __Ptr handle, call the matching Internal
 * method, wrap any handle result with Wrappable.Create, then call GC.KeepAlive on each managed
 * argument that supplied a handle.
 */
using System;
using Solrozo.NetWrappers;

namespace Solrozo.NetWrappers2D
{
	public partial class CutPartFactory
	{
		/// <summary>
		/// Builds a part factory straight from a P01 importer, applying the given view options.
		/// Topo2dImporter_NewPartFactory_WithOptions does the same for a Topo2d importer.
		/// </summary>
		public static PartFactoryPtr P01Importer_NewPartFactory_WithOptions(P01ImporterPtr importer, ViewsOptionsPtr views_options)
		{
			// Reading __Ptr on a null wrapper throws NullReferenceException here, before any
			// native code runs, so null arguments never reach the native side.
			var _res = P01Importer_NewPartFactory_WithOptionsInternal(importer.__Ptr, views_options.__Ptr);
			PartFactoryPtr _ret = Wrappable.Create<PartFactoryPtr>(_res, new PartFactoryPtr());
			// These calls keep both wrappers reachable until after the native call and the
			// wrapping of its result. Without them, the GC could treat the arguments as dead once
			// their __Ptr was read, while native code still held those handles.
			GC.KeepAlive(importer);
			GC.KeepAlive(views_options);
			return _ret;
		}

		/// <summary>
		/// Each geometry kind has two overloads, one taking the value wrapper (Profile) and one the
		/// pointer wrapper (ProfilePtr). Both pass only __Ptr to separate Internal entry points, so
		/// the native side decides how each handle kind is read.
		/// </summary>
		public static Topo2dImporterPtr Topo2dImporter_NewFromProfile(Topo2d.Profile profile)
		{
			var _res = Topo2dImporter_NewFromProfileInternal(profile.__Ptr);
			Topo2dImporterPtr _ret = Wrappable.Create<Topo2dImporterPtr>(_res, new Topo2dImporterPtr());
			GC.KeepAlive(profile);
			return _ret;
		}

		public static Topo2dImporterPtr Topo2dImporter_NewFromProfilePtr(Topo2d.ProfilePtr profile)
		{
			var _res = Topo2dImporter_NewFromProfilePtrInternal(profile.__Ptr);
			Topo2dImporterPtr _ret = Wrappable.Create<Topo2dImporterPtr>(_res, new Topo2dImporterPtr());
			GC.KeepAlive(profile);
			return _ret;
		}

		/// <summary>
		/// Takes a whole Profiles collection in a single native call, not one importer per profile.
		/// </summary>
		public static Topo2dImporterPtr Topo2dImporter_NewFromProfiles(Topo2d.Profiles profiles)
		{
			var _res = Topo2dImporter_NewFromProfilesInternal(profiles.__Ptr);
			Topo2dImporterPtr _ret = Wrappable.Create<Topo2dImporterPtr>(_res, new Topo2dImporterPtr());
			GC.KeepAlive(profiles);
			return _ret;
		}

		public static Topo2dImporterPtr Topo2dImporter_NewFromProfilesPtr(Topo2d.ProfilesPtr profiles)
		{
			var _res = Topo2dImporter_NewFromProfilesPtrInternal(profiles.__Ptr);
			Topo2dImporterPtr _ret = Wrappable.Create<Topo2dImporterPtr>(_res, new Topo2dImporterPtr());
			GC.KeepAlive(profiles);
			return _ret;
		}

		/// <summary>
		/// Face, Part and Text follow the same value/Ptr overload pairing as the profile
		/// constructors above.
		/// </summary>
		public static Topo2dImporterPtr Topo2dImporter_NewFromFace(Topo2d.Face face)
		{
			var _res = Topo2dImporter_NewFromFaceInternal(face.__Ptr);
			Topo2dImporterPtr _ret = Wrappable.Create<Topo2dImporterPtr>(_res, new Topo2dImporterPtr());
			GC.KeepAlive(face);
			return _ret;
		}

		public static Topo2dImporterPtr Topo2dImporter_NewFromFacePtr(Topo2d.FacePtr face)
		{
			var _res = Topo2dImporter_NewFromFacePtrInternal(face.__Ptr);
			Topo2dImporterPtr _ret = Wrappable.Create<Topo2dImporterPtr>(_res, new Topo2dImporterPtr());
			GC.KeepAlive(face);
			return _ret;
		}

		public static Topo2dImporterPtr Topo2dImporter_NewFromPart(Topo2d.Part part)
		{
			var _res = Topo2dImporter_NewFromPartInternal(part.__Ptr);
			Topo2dImporterPtr _ret = Wrappable.Create<Topo2dImporterPtr>(_res, new Topo2dImporterPtr());
			GC.KeepAlive(part);
			return _ret;
		}

		public static Topo2dImporterPtr Topo2dImporter_NewFromPartPtr(Topo2d.PartPtr part)
		{
			var _res = Topo2dImporter_NewFromPartPtrInternal(part.__Ptr);
			Topo2dImporterPtr _ret = Wrappable.Create<Topo2dImporterPtr>(_res, new Topo2dImporterPtr());
			GC.KeepAlive(part);
			return _ret;
		}

		public static Topo2dImporterPtr Topo2dImporter_NewFromText(Topo2d.Text text)
		{
			var _res = Topo2dImporter_NewFromTextInternal(text.__Ptr);
			Topo2dImporterPtr _ret = Wrappable.Create<Topo2dImporterPtr>(_res, new Topo2dImporterPtr());
			GC.KeepAlive(text);
			return _ret;
		}

		public static Topo2dImporterPtr Topo2dImporter_NewFromTextPtr(Topo2d.TextPtr text)
		{
			var _res = Topo2dImporter_NewFromTextPtrInternal(text.__Ptr);
			Topo2dImporterPtr _ret = Wrappable.Create<Topo2dImporterPtr>(_res, new Topo2dImporterPtr());
			GC.KeepAlive(text);
			return _ret;
		}

		/// <summary>
		/// Runs the import on the native importer. No status comes back through this wrapper, so it
		/// reports nothing to the caller.
		/// </summary>
		public static void Topo2dImporter_Import(Topo2dImporterPtr importer)
		{
			Topo2dImporter_ImportInternal(importer.__Ptr);
			GC.KeepAlive(importer);
		}

		/// <summary>
		/// Registers the native side's default filter/enricher pairs on this importer. The same set
		/// of three association calls exists for Topo2dExporterPtr further down.
		/// </summary>
		public static void Topo2dImporter_AddDefaultFilterEnricherAssociations(Topo2dImporterPtr importer)
		{
			Topo2dImporter_AddDefaultFilterEnricherAssociationsInternal(importer.__Ptr);
			GC.KeepAlive(importer);
		}

		/// <summary>
		/// Adds one filter/enricher pair to the importer. All three handles are kept alive because
		/// the native call receives all three.
		/// </summary>
		public static void Topo2dImporter_AddFilterEnricherAssociation(Topo2dImporterPtr importer, FilterPtr filter, EnricherPtr enricher)
		{
			Topo2dImporter_AddFilterEnricherAssociationInternal(importer.__Ptr, filter.__Ptr, enricher.__Ptr);
			GC.KeepAlive(importer);
			GC.KeepAlive(filter);
			GC.KeepAlive(enricher);
		}

		/// <summary>
		/// Clears all pairs on the importer, including any added by
		/// AddDefaultFilterEnricherAssociations, as far as the name goes. The wrapper itself holds
		/// no list.
		/// </summary>
		public static void Topo2dImporter_RemoveAllFilterEnricherAssociations(Topo2dImporterPtr importer)
		{
			Topo2dImporter_RemoveAllFilterEnricherAssociationsInternal(importer.__Ptr);
			GC.KeepAlive(importer);
		}

		/// <summary>
		/// The machining value is a raw int passed unchanged, unlike the Machining-typed parameters
		/// elsewhere. There is no KeepAlive because no managed argument carries a handle.
		/// </summary>
		public static FilterPtr Filter_TopoMachining_New(int topo_machining)
		{
			var _res = Filter_TopoMachining_NewInternal(topo_machining);
			FilterPtr _ret = Wrappable.Create<FilterPtr>(_res, new FilterPtr());
			return _ret;
		}

		/// <summary>
		/// Builds a part factory from the importer without view options. The overload below adds a
		/// ViewsOptionsPtr.
		/// </summary>
		public static PartFactoryPtr Topo2dImporter_NewPartFactory(Topo2dImporterPtr importer)
		{
			var _res = Topo2dImporter_NewPartFactoryInternal(importer.__Ptr);
			PartFactoryPtr _ret = Wrappable.Create<PartFactoryPtr>(_res, new PartFactoryPtr());
			GC.KeepAlive(importer);
			return _ret;
		}

		public static PartFactoryPtr Topo2dImporter_NewPartFactory_WithOptions(Topo2dImporterPtr importer, ViewsOptionsPtr views_options)
		{
			var _res = Topo2dImporter_NewPartFactory_WithOptionsInternal(importer.__Ptr, views_options.__Ptr);
			PartFactoryPtr _ret = Wrappable.Create<PartFactoryPtr>(_res, new PartFactoryPtr());
			GC.KeepAlive(importer);
			GC.KeepAlive(views_options);
			return _ret;
		}

		/// <summary>
		/// Passes an existing factory and new view options, and returns a separate PartFactoryPtr
		/// wrapper. The source factory's wrapper is kept alive, and how the two native objects
		/// share data is left to the native side.
		/// </summary>
		public static PartFactoryPtr CloneFactory_NewOptions(PartFactoryPtr part_factory_ptr, ViewsOptionsPtr new_view_options)
		{
			var _res = CloneFactory_NewOptionsInternal(part_factory_ptr.__Ptr, new_view_options.__Ptr);
			PartFactoryPtr _ret = Wrappable.Create<PartFactoryPtr>(_res, new PartFactoryPtr());
			GC.KeepAlive(part_factory_ptr);
			GC.KeepAlive(new_view_options);
			return _ret;
		}

		/// <summary>
		/// The three ViewStatus getters return the native value unchanged. GetCutPart and
		/// GetFinalPart also hand back a status through their out parameters.
		/// </summary>
		public static ViewStatus GetRelinkedViewStatus(PartFactoryPtr part_factory_ptr)
		{
			var ret__ = GetRelinkedViewStatusInternal(part_factory_ptr.__Ptr);
			GC.KeepAlive(part_factory_ptr);
			return ret__;
		}

		public static ViewStatus GetCutPartViewStatus(PartFactoryPtr part_factory_ptr)
		{
			var ret__ = GetCutPartViewStatusInternal(part_factory_ptr.__Ptr);
			GC.KeepAlive(part_factory_ptr);
			return ret__;
		}

		public static ViewStatus GetFinalPartViewStatus(PartFactoryPtr part_factory_ptr)
		{
			var ret__ = GetFinalPartViewStatusInternal(part_factory_ptr.__Ptr);
			GC.KeepAlive(part_factory_ptr);
			return ret__;
		}

		/// <summary>
		/// The int counts come back unconverted, and the wrapper does no range check on them.
		/// </summary>
		public static int GetPointsNumber(PartFactoryPtr part_factory_ptr)
		{
			var ret__ = GetPointsNumberInternal(part_factory_ptr.__Ptr);
			GC.KeepAlive(part_factory_ptr);
			return ret__;
		}

		public static int GetDimensionsNumber(PartFactoryPtr part_factory_ptr)
		{
			var ret__ = GetDimensionsNumberInternal(part_factory_ptr.__Ptr);
			GC.KeepAlive(part_factory_ptr);
			return ret__;
		}

		/// <summary>
		/// The managed key becomes a TransparentString, and only its __Ptr crosses to native code.
		/// That is why _key, not the original string, is kept alive until the call returns.
		/// </summary>
		public static StringsPtr GetForeignPropertiesValues(PartFactoryPtr part_factory_ptr, System.String key)
		{
			var _key = TransparentString.FromString(key);
			var _res = GetForeignPropertiesValuesInternal(part_factory_ptr.__Ptr, _key.__Ptr);
			StringsPtr _ret = Wrappable.Create<StringsPtr>(_res, new StringsPtr());
			GC.KeepAlive(part_factory_ptr);
			GC.KeepAlive(_key);
			return _ret;
		}

		/// <summary>
		/// Both keys are converted before the call and kept alive through it. The result is a
		/// StringsMapPtr, while the single-key version returns a StringsPtr.
		/// </summary>
		public static StringsMapPtr GetForeignPropertiesValuesDoubleKey(PartFactoryPtr part_factory_ptr, System.String first_key, System.String second_key)
		{
			var _first_key = TransparentString.FromString(first_key);
			var _second_key = TransparentString.FromString(second_key);
			var _res = GetForeignPropertiesValuesDoubleKeyInternal(part_factory_ptr.__Ptr, _first_key.__Ptr, _second_key.__Ptr);
			StringsMapPtr _ret = Wrappable.Create<StringsMapPtr>(_res, new StringsMapPtr());
			GC.KeepAlive(part_factory_ptr);
			GC.KeepAlive(_first_key);
			GC.KeepAlive(_second_key);
			return _ret;
		}

		/// <summary>
		/// The relinked view comes in three forms: all profiles, only those with a given Machining,
		/// or all except one excluded Machining. The texts getters below mirror this.
		/// </summary>
		public static Topo2d.ProfilesPtr GetRelinkedViewProfiles(PartFactoryPtr part_factory_ptr)
		{
			var _res = GetRelinkedViewProfilesInternal(part_factory_ptr.__Ptr);
			Topo2d.ProfilesPtr _ret = Wrappable.Create<Topo2d.ProfilesPtr>(_res, new Topo2d.ProfilesPtr());
			GC.KeepAlive(part_factory_ptr);
			return _ret;
		}

		/// <summary>
		/// The Machining enum is passed by value with no conversion, so the native side gets
		/// whatever value the caller supplied.
		/// </summary>
		public static Topo2d.ProfilesPtr GetRelinkedViewProfilesWithMachining(PartFactoryPtr part_factory_ptr, Machining machining)
		{
			var _res = GetRelinkedViewProfilesWithMachiningInternal(part_factory_ptr.__Ptr, machining);
			Topo2d.ProfilesPtr _ret = Wrappable.Create<Topo2d.ProfilesPtr>(_res, new Topo2d.ProfilesPtr());
			GC.KeepAlive(part_factory_ptr);
			return _ret;
		}

		public static Topo2d.ProfilesPtr GetRelinkedViewProfilesWithoutMachining(PartFactoryPtr part_factory_ptr, Machining excluded_machining)
		{
			var _res = GetRelinkedViewProfilesWithoutMachiningInternal(part_factory_ptr.__Ptr, excluded_machining);
			Topo2d.ProfilesPtr _ret = Wrappable.Create<Topo2d.ProfilesPtr>(_res, new Topo2d.ProfilesPtr());
			GC.KeepAlive(part_factory_ptr);
			return _ret;
		}

		/// <summary>
		/// Same three-way split as the relinked profiles, but it returns Topo2d.TextsPtr.
		/// </summary>
		public static Topo2d.TextsPtr GetRelinkedViewTexts(PartFactoryPtr part_factory_ptr)
		{
			var _res = GetRelinkedViewTextsInternal(part_factory_ptr.__Ptr);
			Topo2d.TextsPtr _ret = Wrappable.Create<Topo2d.TextsPtr>(_res, new Topo2d.TextsPtr());
			GC.KeepAlive(part_factory_ptr);
			return _ret;
		}

		public static Topo2d.TextsPtr GetRelinkedViewTextsWithMachining(PartFactoryPtr part_factory_ptr, Machining machining)
		{
			var _res = GetRelinkedViewTextsWithMachiningInternal(part_factory_ptr.__Ptr, machining);
			Topo2d.TextsPtr _ret = Wrappable.Create<Topo2d.TextsPtr>(_res, new Topo2d.TextsPtr());
			GC.KeepAlive(part_factory_ptr);
			return _ret;
		}

		/// <summary>
		/// The parameter is named machining here, though it plays the excluded role shown in
		/// GetRelinkedViewProfilesWithoutMachining.
		/// </summary>
		public static Topo2d.TextsPtr GetRelinkedViewTextsWithoutMachining(PartFactoryPtr part_factory_ptr, Machining machining)
		{
			var _res = GetRelinkedViewTextsWithoutMachiningInternal(part_factory_ptr.__Ptr, machining);
			Topo2d.TextsPtr _ret = Wrappable.Create<Topo2d.TextsPtr>(_res, new Topo2d.TextsPtr());
			GC.KeepAlive(part_factory_ptr);
			return _ret;
		}

		/// <summary>
		/// status is passed by out straight into the native call, so the caller's variable is set
		/// by native code. The part comes back as a Topo2d.Part value wrapper, not a PartPtr.
		/// </summary>
		public static Topo2d.Part GetCutPart(PartFactoryPtr part_factory_ptr, out ViewStatus status)
		{
			var _res = GetCutPartInternal(part_factory_ptr.__Ptr, out status);
			Topo2d.Part _ret = Wrappable.Create<Topo2d.Part>(_res, new Topo2d.Part());
			GC.KeepAlive(part_factory_ptr);
			return _ret;
		}

		public static int GetCutPartFacesNumber(PartFactoryPtr part_factory_ptr)
		{
			var ret__ = GetCutPartFacesNumberInternal(part_factory_ptr.__Ptr);
			GC.KeepAlive(part_factory_ptr);
			return ret__;
		}

		/// <summary>
		/// The cut-part view has three companion getters (faces count, open profiles, erroneous
		/// profiles). The final-part view has a matching set below.
		/// </summary>
		public static Topo2d.ProfilesPtr GetCutPartOpenProfiles(PartFactoryPtr part_factory_ptr)
		{
			var _res = GetCutPartOpenProfilesInternal(part_factory_ptr.__Ptr);
			Topo2d.ProfilesPtr _ret = Wrappable.Create<Topo2d.ProfilesPtr>(_res, new Topo2d.ProfilesPtr());
			GC.KeepAlive(part_factory_ptr);
			return _ret;
		}

		public static Topo2d.ProfilesPtr GetCutPartErroneousProfiles(PartFactoryPtr part_factory_ptr)
		{
			var _res = GetCutPartErroneousProfilesInternal(part_factory_ptr.__Ptr);
			Topo2d.ProfilesPtr _ret = Wrappable.Create<Topo2d.ProfilesPtr>(_res, new Topo2d.ProfilesPtr());
			GC.KeepAlive(part_factory_ptr);
			return _ret;
		}

		/// <summary>
		/// Works like GetCutPart, including the out ViewStatus, but for the final-part view.
		/// </summary>
		public static Topo2d.Part GetFinalPart(PartFactoryPtr part_factory_ptr, out ViewStatus status)
		{
			var _res = GetFinalPartInternal(part_factory_ptr.__Ptr, out status);
			Topo2d.Part _ret = Wrappable.Create<Topo2d.Part>(_res, new Topo2d.Part());
			GC.KeepAlive(part_factory_ptr);
			return _ret;
		}

		public static Topo2d.ProfilesPtr GetFinalPartOpenCutProfiles(PartFactoryPtr part_factory_ptr)
		{
			var _res = GetFinalPartOpenCutProfilesInternal(part_factory_ptr.__Ptr);
			Topo2d.ProfilesPtr _ret = Wrappable.Create<Topo2d.ProfilesPtr>(_res, new Topo2d.ProfilesPtr());
			GC.KeepAlive(part_factory_ptr);
			return _ret;
		}

		public static Topo2d.ProfilesPtr GetFinalPartErroneousProfiles(PartFactoryPtr part_factory_ptr)
		{
			var _res = GetFinalPartErroneousProfilesInternal(part_factory_ptr.__Ptr);
			Topo2d.ProfilesPtr _ret = Wrappable.Create<Topo2d.ProfilesPtr>(_res, new Topo2d.ProfilesPtr());
			GC.KeepAlive(part_factory_ptr);
			return _ret;
		}

		/// <summary>
		/// The exporter is created from a part factory handle. Its association calls and Export
		/// methods below all take only the exporter.
		/// </summary>
		public static Topo2dExporterPtr Topo2dExporter_New(PartFactoryPtr part_factory_ptr)
		{
			var _res = Topo2dExporter_NewInternal(part_factory_ptr.__Ptr);
			Topo2dExporterPtr _ret = Wrappable.Create<Topo2dExporterPtr>(_res, new Topo2dExporterPtr());
			GC.KeepAlive(part_factory_ptr);
			return _ret;
		}

		public static void Topo2dExporter_AddDefaultFilterEnricherAssociations(Topo2dExporterPtr exporter)
		{
			Topo2dExporter_AddDefaultFilterEnricherAssociationsInternal(exporter.__Ptr);
			GC.KeepAlive(exporter);
		}

		public static void Topo2dExporter_AddFilterEnricherAssociation(Topo2dExporterPtr exporter, FilterPtr filter, EnricherPtr enricher)
		{
			Topo2dExporter_AddFilterEnricherAssociationInternal(exporter.__Ptr, filter.__Ptr, enricher.__Ptr);
			GC.KeepAlive(exporter);
			GC.KeepAlive(filter);
			GC.KeepAlive(enricher);
		}

		public static void Topo2dExporter_RemoveAllFilterEnricherAssociations(Topo2dExporterPtr exporter)
		{
			Topo2dExporter_RemoveAllFilterEnricherAssociationsInternal(exporter.__Ptr);
			GC.KeepAlive(exporter);
		}

		/// <summary>
		/// Like Filter_TopoMachining_New, it takes a plain int, not the Machining enum, and passes
		/// it unchanged.
		/// </summary>
		public static EnricherPtr Enricher_Topo2dMachining_New(int machining)
		{
			var _res = Enricher_Topo2dMachining_NewInternal(machining);
			EnricherPtr _ret = Wrappable.Create<EnricherPtr>(_res, new EnricherPtr());
			return _ret;
		}

		/// <summary>
		/// The tool name is converted to a TransparentString, and that object is kept alive through
		/// the call. The id is passed unchanged.
		/// </summary>
		public static EnricherPtr Enricher_Topo2dTool_New(System.String tool, int id)
		{
			var _tool = TransparentString.FromString(tool);
			var _res = Enricher_Topo2dTool_NewInternal(_tool.__Ptr, id);
			EnricherPtr _ret = Wrappable.Create<EnricherPtr>(_res, new EnricherPtr());
			GC.KeepAlive(_tool);
			return _ret;
		}

		/// <summary>
		/// The relinked view is exported as ProfilesPtr. The cut and final views below are exported
		/// as Topo2d.PartPtr.
		/// </summary>
		public static Topo2d.ProfilesPtr Topo2dExporter_ExportRelinkedProfilesView(Topo2dExporterPtr exporter)
		{
			var _res = Topo2dExporter_ExportRelinkedProfilesViewInternal(exporter.__Ptr);
			Topo2d.ProfilesPtr _ret = Wrappable.Create<Topo2d.ProfilesPtr>(_res, new Topo2d.ProfilesPtr());
			GC.KeepAlive(exporter);
			return _ret;
		}

		public static Topo2d.PartPtr Topo2dExporter_ExportCutPartView(Topo2dExporterPtr exporter)
		{
			var _res = Topo2dExporter_ExportCutPartViewInternal(exporter.__Ptr);
			Topo2d.PartPtr _ret = Wrappable.Create<Topo2d.PartPtr>(_res, new Topo2d.PartPtr());
			GC.KeepAlive(exporter);
			return _ret;
		}

		public static Topo2d.PartPtr Topo2dExporter_ExportFinalPartView(Topo2dExporterPtr exporter)
		{
			var _res = Topo2dExporter_ExportFinalPartViewInternal(exporter.__Ptr);
			Topo2d.PartPtr _ret = Wrappable.Create<Topo2d.PartPtr>(_res, new Topo2d.PartPtr());
			GC.KeepAlive(exporter);
			return _ret;
		}

		/// <summary>
		/// The native call returns a string handle. It is wrapped in a TransparentString and
		/// converted to a managed string, so the caller gets an ordinary System.String.
		/// </summary>
		public static string GetCutPartViewErrorPoints(PartFactoryPtr part_factory_ptr)
		{
			var _ret = GetCutPartViewErrorPointsInternal(part_factory_ptr.__Ptr);
			GC.KeepAlive(part_factory_ptr);
			return new TransparentString(_ret).ToString();
		}

		public static string GetCutPartViewWarningPoints(PartFactoryPtr part_factory_ptr)
		{
			var _ret = GetCutPartViewWarningPointsInternal(part_factory_ptr.__Ptr);
			GC.KeepAlive(part_factory_ptr);
			return new TransparentString(_ret).ToString();
		}

		/// <summary>
		/// Same conversion as the cut-part error and warning getters, applied to the final-part
		/// view.
		/// </summary>
		public static string GetFinalPartViewErrorPoints(PartFactoryPtr part_factory_ptr)
		{
			var _ret = GetFinalPartViewErrorPointsInternal(part_factory_ptr.__Ptr);
			GC.KeepAlive(part_factory_ptr);
			return new TransparentString(_ret).ToString();
		}

		public static string GetFinalPartViewWarningPoints(PartFactoryPtr part_factory_ptr)
		{
			var _ret = GetFinalPartViewWarningPointsInternal(part_factory_ptr.__Ptr);
			GC.KeepAlive(part_factory_ptr);
			return new TransparentString(_ret).ToString();
		}

		/// <summary>
		/// The point (x, y), the distance and the include_text flag go to native code unchanged.
		/// The int result comes back as is, with no meaning applied to it here.
		/// </summary>
		public static int IsOnProfile(PartFactoryPtr part_factory_ptr, double x, double y, double distance, System.Boolean include_text)
		{
			var ret__ = IsOnProfileInternal(part_factory_ptr.__Ptr, x, y, distance, include_text);
			GC.KeepAlive(part_factory_ptr);
			return ret__;
		}

		/// <summary>
		/// All four corners are out parameters written directly by the native call. For a box from
		/// (0, 0) to (10, 5), the caller would read bottom_left_x=0, bottom_left_y=0,
		/// top_right_x=10, top_right_y=5.
		/// </summary>
		public static void GetRawProfilesBoundingBox(PartFactoryPtr part_factory_ptr, out double bottom_left_x, out double bottom_left_y, out double top_right_x, out double top_right_y)
		{
			GetRawProfilesBoundingBoxInternal(part_factory_ptr.__Ptr, out bottom_left_x, out bottom_left_y, out top_right_x, out top_right_y);
			GC.KeepAlive(part_factory_ptr);
		}

		/// <summary>
		/// Same out-parameter layout as GetRawProfilesBoundingBox, but for the final part.
		/// </summary>
		public static void GetFinalPartBoundingBox(PartFactoryPtr part_factory_ptr, out double bottom_left_x, out double bottom_left_y, out double top_right_x, out double top_right_y)
		{
			GetFinalPartBoundingBoxInternal(part_factory_ptr.__Ptr, out bottom_left_x, out bottom_left_y, out top_right_x, out top_right_y);
			GC.KeepAlive(part_factory_ptr);
		}

		/// <summary>
		/// Creates an options object with no arguments. Its settings are then changed in place by
		/// the ViewsOptions_ setters, and the object is passed to a NewPartFactory_WithOptions or
		/// CloneFactory_NewOptions call.
		/// </summary>
		public static ViewsOptionsPtr ViewsOptions_New()
		{
			var _res = ViewsOptions_NewInternal();
			ViewsOptionsPtr _ret = Wrappable.Create<ViewsOptionsPtr>(_res, new ViewsOptionsPtr());
			return _ret;
		}

		/// <summary>
		/// Each option has a boolean Activation setter, and some also have a numeric setter. They
		/// are separate native calls, so enabling relinking with a tolerance takes both
		/// RelinkActivation(opts, true) and RelinkSetEpsilon(opts, 0.01). The 0.01 is passed
		/// through with no range check in the wrapper.
		/// </summary>
		public static void ViewsOptions_RelinkActivation(ViewsOptionsPtr views_options, System.Boolean activated)
		{
			ViewsOptions_RelinkActivationInternal(views_options.__Ptr, activated);
			GC.KeepAlive(views_options);
		}

		public static void ViewsOptions_RelinkSetEpsilon(ViewsOptionsPtr views_options, double epsilon)
		{
			ViewsOptions_RelinkSetEpsilonInternal(views_options.__Ptr, epsilon);
			GC.KeepAlive(views_options);
		}

		public static void ViewsOptions_MinimalHeightActivation(ViewsOptionsPtr views_options, System.Boolean activated)
		{
			ViewsOptions_MinimalHeightActivationInternal(views_options.__Ptr, activated);
			GC.KeepAlive(views_options);
		}

		public static void ViewsOptions_RecenterActivation(ViewsOptionsPtr views_options, System.Boolean activated)
		{
			ViewsOptions_RecenterActivationInternal(views_options.__Ptr, activated);
			GC.KeepAlive(views_options);
		}

		public static void ViewsOptions_UnloopActivation(ViewsOptionsPtr views_options, System.Boolean activated)
		{
			ViewsOptions_UnloopActivationInternal(views_options.__Ptr, activated);
			GC.KeepAlive(views_options);
		}

		public static void ViewsOptions_DesuperposeActivation(ViewsOptionsPtr views_options, System.Boolean activated)
		{
			ViewsOptions_DesuperposeActivationInternal(views_options.__Ptr, activated);
			GC.KeepAlive(views_options);
		}

		/// <summary>
		/// Sets the desuperpose tolerance. This call does not change the Activation flag set above
		/// it.
		/// </summary>
		public static void ViewsOptions_DesuperposeSetEpsilon(ViewsOptionsPtr views_options, double epsilon)
		{
			ViewsOptions_DesuperposeSetEpsilonInternal(views_options.__Ptr, epsilon);
			GC.KeepAlive(views_options);
		}

		public static void ViewsOptions_RemoveNullActivation(ViewsOptionsPtr views_options, System.Boolean activated)
		{
			ViewsOptions_RemoveNullActivationInternal(views_options.__Ptr, activated);
			GC.KeepAlive(views_options);
		}

		/// <summary>
		/// The minimum area is forwarded unchanged; zero or negative values are not rejected by
		/// this wrapper.
		/// </summary>
		public static void ViewsOptions_RemoveNullAreaSetMinArea(ViewsOptionsPtr views_options, double min_area)
		{
			ViewsOptions_RemoveNullAreaSetMinAreaInternal(views_options.__Ptr, min_area);
			GC.KeepAlive(views_options);
		}

		public static void ViewsOptions_WithdrawActivation(ViewsOptionsPtr views_options, System.Boolean activated)
		{
			ViewsOptions_WithdrawActivationInternal(views_options.__Ptr, activated);
			GC.KeepAlive(views_options);
		}

		public static void ViewsOptions_SimplifyActivation(ViewsOptionsPtr views_options, System.Boolean activated)
		{
			ViewsOptions_SimplifyActivationInternal(views_options.__Ptr, activated);
			GC.KeepAlive(views_options);
		}

		public static void ViewsOptions_SimplifySetEpsilon(ViewsOptionsPtr views_options, double epsilon)
		{
			ViewsOptions_SimplifySetEpsilonInternal(views_options.__Ptr, epsilon);
			GC.KeepAlive(views_options);
		}

		public static void ViewsOptions_SimplifyPreservingDetailsActivation(ViewsOptionsPtr views_options, System.Boolean activated)
		{
			ViewsOptions_SimplifyPreservingDetailsActivationInternal(views_options.__Ptr, activated);
			GC.KeepAlive(views_options);
		}

		/// <summary>
		/// The max distance is forwarded as given, just like the FindArcs distance and the epsilon
		/// setters.
		/// </summary>
		public static void ViewsOptions_SimplifyPreservingDetailsSetMaxDistance(ViewsOptionsPtr views_options, double max_distance)
		{
			ViewsOptions_SimplifyPreservingDetailsSetMaxDistanceInternal(views_options.__Ptr, max_distance);
			GC.KeepAlive(views_options);
		}

		public static void ViewsOptions_FindArcsActivation(ViewsOptionsPtr views_options, System.Boolean activated)
		{
			ViewsOptions_FindArcsActivationInternal(views_options.__Ptr, activated);
			GC.KeepAlive(views_options);
		}

		public static void ViewsOptions_FindArcsSetMaxDistance(ViewsOptionsPtr views_options, double max_distance)
		{
			ViewsOptions_FindArcsSetMaxDistanceInternal(views_options.__Ptr, max_distance);
			GC.KeepAlive(views_options);
		}

		public static void ViewsOptions_MergeArcsActivation(ViewsOptionsPtr views_options, System.Boolean activated)
		{
			ViewsOptions_MergeArcsActivationInternal(views_options.__Ptr, activated);
			GC.KeepAlive(views_options);
		}

		public static void ViewsOptions_MergeArcsSetEpsilon(ViewsOptionsPtr views_options, double epsilon)
		{
			ViewsOptions_MergeArcsSetEpsilonInternal(views_options.__Ptr, epsilon);
			GC.KeepAlive(views_options);
		}

		public static void ViewsOptions_ForceCloseActivation(ViewsOptionsPtr views_options, System.Boolean activated)
		{
			ViewsOptions_ForceCloseActivationInternal(views_options.__Ptr, activated);
			GC.KeepAlive(views_options);
		}

		public static void ViewsOptions_ForceCloseSetEpsilon(ViewsOptionsPtr views_options, double epsilon)
		{
			ViewsOptions_ForceCloseSetEpsilonInternal(views_options.__Ptr, epsilon);
			GC.KeepAlive(views_options);
		}

		/// <summary>
		/// Each call forwards one key, converted to a TransparentString and kept alive through the
		/// call. The wrapper does not check for duplicate keys.
		/// </summary>
		public static void ViewsOptions_AddSeparateRelinkKey(ViewsOptionsPtr views_options, System.String key)
		{
			var _key = TransparentString.FromString(key);
			ViewsOptions_AddSeparateRelinkKeyInternal(views_options.__Ptr, _key.__Ptr);
			GC.KeepAlive(views_options);
			GC.KeepAlive(_key);
		}

		public static void ViewsOptions_ExportPointsActivation(ViewsOptionsPtr views_options, System.Boolean activated)
		{
			ViewsOptions_ExportPointsActivationInternal(views_options.__Ptr, activated);
			GC.KeepAlive(views_options);
		}

		/// <summary>
		/// The points limit is passed unchanged, with no check for zero or negative values. It
		/// applies to the existing factory, not to a ViewsOptionsPtr.
		/// </summary>
		public static void SetLimitToBuildPartView(PartFactoryPtr part_factory_ptr, int points_limit)
		{
			SetLimitToBuildPartViewInternal(part_factory_ptr.__Ptr, points_limit);
			GC.KeepAlive(part_factory_ptr);
		}

		/// <summary>
		/// Takes a Topo2d.Profile value wrapper and returns the Machining enum from native code,
		/// without going through any importer or factory.
		/// </summary>
		public static Machining GetCpfMachiningAttribute(Topo2d.Profile profile)
		{
			var ret__ = GetCpfMachiningAttributeInternal(profile.__Ptr);
			GC.KeepAlive(profile);
			return ret__;
		}

	} // class CutPartFactory

} // namespace Solrozo.NetWrappers2D
