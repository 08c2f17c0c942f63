/*
 * Wraps a set of handle-based operations behind static C# methods: DXF export setup and writing,
 * deduplication and face splitting, access to part-factory collections, saving and loading part
 * factories to files or byte buffers, and DSTV and INI importers. Every method follows one
 * pattern. It takes the raw `__Ptr` from each wrapper argument and passes it to the matching
 * `*Internal` method. Strings cross as `TransparentString` and byte arrays as `TransparentBytes`.
 * A returned `IntPtr` is wrapped with `Wrappable.Create`, and then `GC.KeepAlive` is called on
 * every wrapper whose pointer was passed. Exporters, deduplication options and importers are
 * long-lived handles: they are created once, configured by later calls, and then used to export,
 * deduplicate or build factories.
 */
using System;

namespace Solrozo.NetWrappers2D {
  public partial class CutPartFactory
  {
    /// <summary>
    /// Builds an exporter from the part factory's handle. The factory is kept alive until the new
    /// handle has been wrapped, so it stays reachable for the whole time its raw pointer is in use.
    /// </summary>
    public static DxfExporterPtr DxfExporter_New(PartFactoryPtr part_factory_ptr) {
      IntPtr ptr = DxfExporter_NewInternal(part_factory_ptr.__Ptr);
      
      // `Wrappable.Create` receives the raw handle and a fresh, empty wrapper instance of the
      // requested type. This same pairing is used wherever a handle is returned below.
      var result = Solrozo.NetWrappers.Wrappable.Create<DxfExporterPtr>(ptr, new DxfExporterPtr());
      // `GC.KeepAlive` only marks the wrapper as reachable up to this point. Without it, the
      // wrapper could be collected, and any finalizer run, while the call still used its pointer.
      GC.KeepAlive(part_factory_ptr);
      return result;
    }

    /// <summary>
    /// Asks the exporter to set up its default filter/enricher pairs. Only the exporter's pointer
    /// crosses the call.
    /// </summary>
    public static void DxfExporter_AddDefaultFilterEnricherAssociations(DxfExporterPtr exporter) {
      DxfExporter_AddDefaultFilterEnricherAssociationsInternal(exporter.__Ptr);

      GC.KeepAlive(exporter);
    }

    /// <summary>
    /// Pairs one filter with one enricher on the exporter. All three wrappers are kept alive
    /// because all three raw pointers were passed.
    /// </summary>
    public static void DxfExporter_AddFilterEnricherAssociation(DxfExporterPtr exporter, FilterPtr filter, EnricherPtr enricher) {
      DxfExporter_AddFilterEnricherAssociationInternal(exporter.__Ptr, filter.__Ptr, enricher.__Ptr);

      GC.KeepAlive(exporter);
      GC.KeepAlive(filter);
      GC.KeepAlive(enricher);
    }

    /// <summary>
    /// Clears every filter/enricher pair, for example before adding a custom set with
    /// `DxfExporter_AddFilterEnricherAssociation`.
    /// </summary>
    public static void DxfExporter_RemoveAllFilterEnricherAssociations(DxfExporterPtr exporter) {
      DxfExporter_RemoveAllFilterEnricherAssociationsInternal(exporter.__Ptr);

      GC.KeepAlive(exporter);
    }

    /// <summary>
    /// Creates an enricher from a layer name, ready to be paired with a filter on an exporter.
    /// </summary>
    public static EnricherPtr Enricher_DxfLayer_New(String layer) {
      // The managed string is copied into a `TransparentString`, and only that object's pointer
      // goes to the call. This is why the converted object, not `layer`, is the one kept alive
      // afterwards.
      TransparentString layer_transparent = TransparentString.FromString(layer);
      IntPtr ptr = Enricher_DxfLayer_NewInternal(layer_transparent.__Ptr);
      
      var result = Solrozo.NetWrappers.Wrappable.Create<EnricherPtr>(ptr, new EnricherPtr());
      GC.KeepAlive(layer_transparent);
      return result;
    }

    /// <summary>
    /// Same as `Enricher_DxfLayer_New`, but it also passes the color integer unchanged; no range
    /// check is done on it here.
    /// </summary>
    public static EnricherPtr Enricher_DxfLayerColor_New(String layer, int color) {
      TransparentString layer_transparent = TransparentString.FromString(layer);
      IntPtr ptr = Enricher_DxfLayerColor_NewInternal(layer_transparent.__Ptr, color);
      
      var result = Solrozo.NetWrappers.Wrappable.Create<EnricherPtr>(ptr, new EnricherPtr());
      GC.KeepAlive(layer_transparent);
      return result;
    }

    /// <summary>
    /// The version text is converted and passed as is; no validation of its content happens on this
    /// side.
    /// </summary>
    public static void DxfExporter_SetAutocadVersion(DxfExporterPtr exporter, string autocad_version) {
      TransparentString autocad_version_transparent = TransparentString.FromString(autocad_version);
      DxfExporter_SetAutocadVersionInternal(exporter.__Ptr, autocad_version_transparent.__Ptr);

      GC.KeepAlive(exporter);
      GC.KeepAlive(autocad_version_transparent);
    }

    /// <summary>
    /// This and the following setters pass their `bool` straight through. The exporter wrapper is
    /// the only managed object whose pointer crosses the call, so it is the only one kept alive.
    /// </summary>
    public static void DxfExporter_SetPolylinesUse(DxfExporterPtr exporter, bool use_polylines) {
      DxfExporter_SetPolylinesUseInternal(exporter.__Ptr, use_polylines);

      GC.KeepAlive(exporter);
    }

    public static void DxfExporter_SetBlocksUse(DxfExporterPtr exporter, bool use_blocks) {
      DxfExporter_SetBlocksUseInternal(exporter.__Ptr, use_blocks);

      GC.KeepAlive(exporter);
    }

    public static void DxfExporter_SetUnit(DxfExporterPtr exporter, bool is_metric) {
      DxfExporter_SetUnitInternal(exporter.__Ptr, is_metric);

      GC.KeepAlive(exporter);
    }

    public static void DxfExporter_SetTextsExportAsProfiles(DxfExporterPtr exporter, bool activated) {
      DxfExporter_SetTextsExportAsProfilesInternal(exporter.__Ptr, activated);

      GC.KeepAlive(exporter);
    }

    public static void DxfExporter_ActivateDimensionsExport(DxfExporterPtr exporter, bool activate) {
      DxfExporter_ActivateDimensionsExportInternal(exporter.__Ptr, activate);

      GC.KeepAlive(exporter);
    }

    /// <summary>
    /// Writes one view to `filename` and returns the `ExportStatus` exactly as the internal call
    /// produced it. No exception is raised here for a failed status, so callers must inspect the
    /// result.
    /// </summary>
    public static ExportStatus DxfExporter_ExportRelinkedProfilesView(DxfExporterPtr exporter, String filename) {
      // The file name must be converted before the call and kept alive until after it. The same
      // holds for the other two export methods, which differ only in the internal call.
      TransparentString filename_transparent = TransparentString.FromString(filename);
      ExportStatus result = DxfExporter_ExportRelinkedProfilesViewInternal(exporter.__Ptr, filename_transparent.__Ptr);

      GC.KeepAlive(exporter);
      GC.KeepAlive(filename_transparent);
      return result;
    }

    /// <summary>
    /// Same shape as the relinked-profiles export; only the internal export call differs.
    /// </summary>
    public static ExportStatus DxfExporter_ExportCutPartView(DxfExporterPtr exporter, String filename) {
      TransparentString filename_transparent = TransparentString.FromString(filename);
      ExportStatus result = DxfExporter_ExportCutPartViewInternal(exporter.__Ptr, filename_transparent.__Ptr);

      GC.KeepAlive(exporter);
      GC.KeepAlive(filename_transparent);
      return result;
    }

    /// <summary>
    /// Same shape again, for the final-part view.
    /// </summary>
    public static ExportStatus DxfExporter_ExportFinalPartView(DxfExporterPtr exporter, String filename) {
      TransparentString filename_transparent = TransparentString.FromString(filename);
      ExportStatus result = DxfExporter_ExportFinalPartViewInternal(exporter.__Ptr, filename_transparent.__Ptr);

      GC.KeepAlive(exporter);
      GC.KeepAlive(filename_transparent);
      return result;
    }

    /// <summary>
    /// Runs deduplication over a collection of factories using an options handle. The returned
    /// result handle is read with `DeduplicateResult_GetGroupCount` and
    /// `DeduplicateResult_GetGroupForPart`.
    /// </summary>
    public static DeduplicateResultPtr DeduplicateAdvanced(PartFactoriesPtr part_factories_ptr, DeduplicateOptionPtr options) {
      IntPtr ptr = DeduplicateAdvancedInternal(part_factories_ptr.__Ptr, options.__Ptr);
      
      var result = Solrozo.NetWrappers.Wrappable.Create<DeduplicateResultPtr>(ptr, new DeduplicateResultPtr());
      GC.KeepAlive(part_factories_ptr);
      GC.KeepAlive(options);
      return result;
    }

    /// <summary>
    /// Takes no inputs, so nothing needs to be kept alive. The returned options are configured with
    /// `DeduplicateOption_SetNeedSameOrientation` and passed to `DeduplicateAdvanced`.
    /// </summary>
    public static DeduplicateOptionPtr DeduplicateOption_New() {
      IntPtr ptr = DeduplicateOption_NewInternal();
      
      var result = Solrozo.NetWrappers.Wrappable.Create<DeduplicateOptionPtr>(ptr, new DeduplicateOptionPtr());
      return result;
    }

    public static void DeduplicateOption_SetNeedSameOrientation(DeduplicateOptionPtr x0, bool need_same_orientation) {
      DeduplicateOption_SetNeedSameOrientationInternal(x0.__Ptr, need_same_orientation);

      GC.KeepAlive(x0);
    }

    /// <summary>
    /// Returns the group count straight from the internal call.
    /// </summary>
    public static int DeduplicateResult_GetGroupCount(DeduplicateResultPtr x0) {
      int result = DeduplicateResult_GetGroupCountInternal(x0.__Ptr);

      GC.KeepAlive(x0);
      return result;
    }

    /// <summary>
    /// `part_index` is passed without any bounds check on this side. Callers should keep it within
    /// the number of factories in the collection that was deduplicated.
    /// </summary>
    public static int DeduplicateResult_GetGroupForPart(DeduplicateResultPtr x0, int part_index) {
      int result = DeduplicateResult_GetGroupForPartInternal(x0.__Ptr, part_index);

      GC.KeepAlive(x0);
      return result;
    }

    /// <summary>
    /// Produces a new collection of factories from a single factory. It can be read with
    /// `PartFactories_GetCount` and `PartFactories_GetFactory`.
    /// </summary>
    public static PartFactoriesPtr SplitFaces(PartFactoryPtr part_factory_ptr) {
      IntPtr ptr = SplitFacesInternal(part_factory_ptr.__Ptr);
      
      var result = Solrozo.NetWrappers.Wrappable.Create<PartFactoriesPtr>(ptr, new PartFactoriesPtr());
      GC.KeepAlive(part_factory_ptr);
      return result;
    }

    /// <summary>
    /// Like `SplitFaces`, but it also hands the finder's pointer to the call, so both wrappers are
    /// kept alive.
    /// </summary>
    public static PartFactoriesPtr SplitFacesFindProperties(PartFactoryPtr part_factory_ptr, PropertiesFinderPtr finder) {
      IntPtr ptr = SplitFacesFindPropertiesInternal(part_factory_ptr.__Ptr, finder.__Ptr);
      
      var result = Solrozo.NetWrappers.Wrappable.Create<PartFactoriesPtr>(ptr, new PartFactoriesPtr());
      GC.KeepAlive(part_factory_ptr);
      GC.KeepAlive(finder);
      return result;
    }

    /// <summary>
    /// Returns a list of collections rather than a flat collection. It is read with
    /// `PartFactoriesList_GetCount` and `PartFactoriesList_GetPartFactories`.
    /// </summary>
    public static PartFactoriesListPtr Deduplicate(PartFactoriesPtr part_factories_ptr) {
      IntPtr ptr = DeduplicateInternal(part_factories_ptr.__Ptr);
      
      var result = Solrozo.NetWrappers.Wrappable.Create<PartFactoriesListPtr>(ptr, new PartFactoriesListPtr());
      GC.KeepAlive(part_factories_ptr);
      return result;
    }

    /// <summary>
    /// Returns factories paired with counts. Each entry is read through
    /// `QuantifiedPartFactories_GetQuantifiedPartFactory`, then `QuantifiedPartFactory_GetQuantity`
    /// and `QuantifiedPartFactory_GetPartFactory`.
    /// </summary>
    public static QuantifiedPartFactoriesPtr SplitFacesDeduplicate(PartFactoryPtr part_factory_ptr) {
      IntPtr ptr = SplitFacesDeduplicateInternal(part_factory_ptr.__Ptr);
      
      var result = Solrozo.NetWrappers.Wrappable.Create<QuantifiedPartFactoriesPtr>(ptr, new QuantifiedPartFactoriesPtr());
      GC.KeepAlive(part_factory_ptr);
      return result;
    }

    /// <summary>
    /// Same as `SplitFacesDeduplicate`, but it starts from a collection of factories instead of
    /// one.
    /// </summary>
    public static QuantifiedPartFactoriesPtr SplitFacesDeduplicateMultiple(PartFactoriesPtr part_factories_ptr) {
      IntPtr ptr = SplitFacesDeduplicateMultipleInternal(part_factories_ptr.__Ptr);
      
      var result = Solrozo.NetWrappers.Wrappable.Create<QuantifiedPartFactoriesPtr>(ptr, new QuantifiedPartFactoriesPtr());
      GC.KeepAlive(part_factories_ptr);
      return result;
    }

    /// <summary>
    /// Creates a collection handle with no inputs. It can be filled with `AddFactoryToFactories`
    /// before being passed to the deduplicate, combine or split-multiple calls.
    /// </summary>
    public static PartFactoriesPtr PartFactories_New() {
      IntPtr ptr = PartFactories_NewInternal();
      
      var result = Solrozo.NetWrappers.Wrappable.Create<PartFactoriesPtr>(ptr, new PartFactoriesPtr());
      return result;
    }

    /// <summary>
    /// Both the collection and the added factory are kept alive, since both raw pointers reach the
    /// call.
    /// </summary>
    public static void AddFactoryToFactories(PartFactoriesPtr part_factories_ptr, PartFactoryPtr part_factory_ptr) {
      AddFactoryToFactoriesInternal(part_factories_ptr.__Ptr, part_factory_ptr.__Ptr);

      GC.KeepAlive(part_factories_ptr);
      GC.KeepAlive(part_factory_ptr);
    }

    /// <summary>
    /// Returns a new factory handle derived from the given one; the input wrapper is kept alive
    /// only for the duration of the call.
    /// </summary>
    public static PartFactoryPtr FactoryWithoutSheetProfile(PartFactoryPtr part_factory_ptr) {
      IntPtr ptr = FactoryWithoutSheetProfileInternal(part_factory_ptr.__Ptr);
      
      var result = Solrozo.NetWrappers.Wrappable.Create<PartFactoryPtr>(ptr, new PartFactoryPtr());
      GC.KeepAlive(part_factory_ptr);
      return result;
    }

    public static PartFactoryPtr FactoryWithoutBiggestProfile(PartFactoryPtr part_factory_ptr) {
      IntPtr ptr = FactoryWithoutBiggestProfileInternal(part_factory_ptr.__Ptr);
      
      var result = Solrozo.NetWrappers.Wrappable.Create<PartFactoryPtr>(ptr, new PartFactoryPtr());
      GC.KeepAlive(part_factory_ptr);
      return result;
    }

    /// <summary>
    /// The three `out` doubles are bound directly to the internal call's `out` parameters, so no
    /// conversion step is needed. The `bool` result is returned unchanged, and the `out` values are
    /// written regardless of it.
    /// </summary>
    public static bool IdentifyNestingProperties(PartFactoryPtr part_factory_ptr, out double width, out double height, out double efficiency) {
      bool result = IdentifyNestingPropertiesInternal(part_factory_ptr.__Ptr, out width, out height, out efficiency);

      GC.KeepAlive(part_factory_ptr);
      return result;
    }

    /// <summary>
    /// Reads one double from the factory handle; no conversion is applied.
    /// </summary>
    public static double GetInterFaceDistance(PartFactoryPtr part_factory_ptr) {
      double result = GetInterFaceDistanceInternal(part_factory_ptr.__Ptr);

      GC.KeepAlive(part_factory_ptr);
      return result;
    }

    /// <summary>
    /// Returns the internal call's double as is.
    /// </summary>
    public static double ComputeMacroTextsCurvilinearLength(PartFactoryPtr factory) {
      double result = ComputeMacroTextsCurvilinearLengthInternal(factory.__Ptr);

      GC.KeepAlive(factory);
      return result;
    }

    /// <summary>
    /// Tries two candidate texts at two sizes for a given rotation and flip. It reports a position,
    /// the chosen text and the chosen size through `out` parameters, along with a `bool` result.
    /// </summary>
    public static bool ComputeBestFittingPositionOfTextInFactory(PartFactoryPtr factory, double rotation, bool flip, String text_1st_choice, String text_2nd_choice, double text_full_size, double text_reduced_size, bool display_anyway, out double out_fitting_position_x, out double out_fitting_position_y, out string out_text_chosen, out double out_chosen_size) {
      // Both candidate strings are converted up front, and each converted object is kept alive
      // after the call, because their pointers were in use during it.
      TransparentString text_1st_choice_transparent = TransparentString.FromString(text_1st_choice);
      TransparentString text_2nd_choice_transparent = TransparentString.FromString(text_2nd_choice);
      // The chosen text comes back as a raw handle rather than a managed string. It starts at
      // `IntPtr.Zero` and is overwritten by the call's `out` parameter.
      IntPtr out_text_chosen_transparent = IntPtr.Zero;
      bool result = ComputeBestFittingPositionOfTextInFactoryInternal(factory.__Ptr, rotation, flip, text_1st_choice_transparent.__Ptr, text_2nd_choice_transparent.__Ptr, text_full_size, text_reduced_size, display_anyway, out out_fitting_position_x, out out_fitting_position_y, out out_text_chosen_transparent, out out_chosen_size);

      GC.KeepAlive(factory);
      GC.KeepAlive(text_1st_choice_transparent);
      GC.KeepAlive(text_2nd_choice_transparent);
      // The returned handle is turned into a managed string only after the call has completed.
      // This step runs even when `result` is `false`.
      out_text_chosen = new TransparentString(out_text_chosen_transparent).ToString();
      return result;
    }

    /// <summary>
    /// Returns nothing, so a failed save is not reported through a return value from this method.
    /// </summary>
    public static void SavePartFactory(PartFactoryPtr part_factory_ptr, String filename) {
      TransparentString filename_transparent = TransparentString.FromString(filename);
      SavePartFactoryInternal(part_factory_ptr.__Ptr, filename_transparent.__Ptr);

      GC.KeepAlive(part_factory_ptr);
      GC.KeepAlive(filename_transparent);
    }

    /// <summary>
    /// Unlike `SavePartFactory`, this returns the internal call's `bool` and takes an explicit
    /// `SerializationVersion`.
    /// </summary>
    public static bool SavePartFactoryInVersion(PartFactoryPtr part_factory_ptr, String filename, SerializationVersion version) {
      TransparentString filename_transparent = TransparentString.FromString(filename);
      bool result = SavePartFactoryInVersionInternal(part_factory_ptr.__Ptr, filename_transparent.__Ptr, version);

      GC.KeepAlive(part_factory_ptr);
      GC.KeepAlive(filename_transparent);
      return result;
    }

    /// <summary>
    /// Builds a factory from a file. The converted file name is the only managed object whose
    /// pointer crosses the call, so it is the only one kept alive.
    /// </summary>
    public static PartFactoryPtr LoadPartFactory(String filename) {
      TransparentString filename_transparent = TransparentString.FromString(filename);
      IntPtr ptr = LoadPartFactoryInternal(filename_transparent.__Ptr);
      
      var result = Solrozo.NetWrappers.Wrappable.Create<PartFactoryPtr>(ptr, new PartFactoryPtr());
      GC.KeepAlive(filename_transparent);
      return result;
    }

    /// <summary>
    /// The internal call returns a raw bytes handle, which `TransparentBytes` converts to a managed
    /// array after the factory has been kept alive past the call.
    /// </summary>
    public static byte[] SavePartFactoryToBuffer(PartFactoryPtr part_factory_ptr) {
      IntPtr result = SavePartFactoryToBufferInternal(part_factory_ptr.__Ptr);

      GC.KeepAlive(part_factory_ptr);
      return new TransparentBytes(result).ToBytes();
    }

    /// <summary>
    /// The bytes come back through an `out` handle, and the `bool` result is returned separately.
    /// The array is built from the handle whatever the result.
    /// </summary>
    public static bool SavePartFactoryToBufferInVersion(PartFactoryPtr part_factory_ptr, SerializationVersion version, out byte[] out_bytes) {
      IntPtr out_bytes_transparent = IntPtr.Zero;
      bool result = SavePartFactoryToBufferInVersionInternal(part_factory_ptr.__Ptr, version, out out_bytes_transparent);

      GC.KeepAlive(part_factory_ptr);
      out_bytes = new TransparentBytes(out_bytes_transparent).ToBytes();
      return result;
    }

    /// <summary>
    /// Copies the managed array into a `TransparentBytes` and passes its pointer. This is the
    /// buffer counterpart of `LoadPartFactory`, and the converted buffer is kept alive until after
    /// the handle is wrapped.
    /// </summary>
    public static PartFactoryPtr LoadPartFactoryFromBuffer(byte[] bytes_ptr) {
      TransparentBytes bytes_ptr_transparent = TransparentBytes.FromBytes(bytes_ptr);
      IntPtr ptr = LoadPartFactoryFromBufferInternal(bytes_ptr_transparent.__Ptr);
      
      var result = Solrozo.NetWrappers.Wrappable.Create<PartFactoryPtr>(ptr, new PartFactoryPtr());
      GC.KeepAlive(bytes_ptr_transparent);
      return result;
    }

    /// <summary>
    /// Count of factories in the collection, used as the upper bound for `index` in
    /// `PartFactories_GetFactory`.
    /// </summary>
    public static int PartFactories_GetCount(PartFactoriesPtr x0) {
      int result = PartFactories_GetCountInternal(x0.__Ptr);

      GC.KeepAlive(x0);
      return result;
    }

    /// <summary>
    /// `index` is not checked here. Valid values run from 0 to `PartFactories_GetCount` minus one;
    /// for a collection of 3, that is 0, 1 and 2.
    /// </summary>
    public static PartFactoryPtr PartFactories_GetFactory(PartFactoriesPtr x0, int index) {
      IntPtr ptr = PartFactories_GetFactoryInternal(x0.__Ptr, index);
      
      var result = Solrozo.NetWrappers.Wrappable.Create<PartFactoryPtr>(ptr, new PartFactoryPtr());
      GC.KeepAlive(x0);
      return result;
    }

    /// <summary>
    /// Count of collections in a list returned by `Deduplicate`.
    /// </summary>
    public static int PartFactoriesList_GetCount(PartFactoriesListPtr x0) {
      int result = PartFactoriesList_GetCountInternal(x0.__Ptr);

      GC.KeepAlive(x0);
      return result;
    }

    /// <summary>
    /// Returns one collection from the list, wrapped as a new `PartFactoriesPtr`; the index is
    /// passed unchecked.
    /// </summary>
    public static PartFactoriesPtr PartFactoriesList_GetPartFactories(PartFactoriesListPtr x0, int index) {
      IntPtr ptr = PartFactoriesList_GetPartFactoriesInternal(x0.__Ptr, index);
      
      var result = Solrozo.NetWrappers.Wrappable.Create<PartFactoriesPtr>(ptr, new PartFactoriesPtr());
      GC.KeepAlive(x0);
      return result;
    }

    /// <summary>
    /// Count of quantified entries, the bound for
    /// `QuantifiedPartFactories_GetQuantifiedPartFactory`.
    /// </summary>
    public static int QuantifiedPartFactories_GetCount(QuantifiedPartFactoriesPtr x0) {
      int result = QuantifiedPartFactories_GetCountInternal(x0.__Ptr);

      GC.KeepAlive(x0);
      return result;
    }

    /// <summary>
    /// Wraps the entry at `index` in a new `QuantifiedPartFactoryPtr`; no range check is done on
    /// this side.
    /// </summary>
    public static QuantifiedPartFactoryPtr QuantifiedPartFactories_GetQuantifiedPartFactory(QuantifiedPartFactoriesPtr x0, int index) {
      IntPtr ptr = QuantifiedPartFactories_GetQuantifiedPartFactoryInternal(x0.__Ptr, index);
      
      var result = Solrozo.NetWrappers.Wrappable.Create<QuantifiedPartFactoryPtr>(ptr, new QuantifiedPartFactoryPtr());
      GC.KeepAlive(x0);
      return result;
    }

    /// <summary>
    /// Reads the count stored with one quantified entry.
    /// </summary>
    public static int QuantifiedPartFactory_GetQuantity(QuantifiedPartFactoryPtr x0) {
      int result = QuantifiedPartFactory_GetQuantityInternal(x0.__Ptr);

      GC.KeepAlive(x0);
      return result;
    }

    /// <summary>
    /// Returns the factory part of a quantified entry, wrapped in a new `PartFactoryPtr`.
    /// </summary>
    public static PartFactoryPtr QuantifiedPartFactory_GetPartFactory(QuantifiedPartFactoryPtr x0) {
      IntPtr ptr = QuantifiedPartFactory_GetPartFactoryInternal(x0.__Ptr);
      
      var result = Solrozo.NetWrappers.Wrappable.Create<PartFactoryPtr>(ptr, new PartFactoryPtr());
      GC.KeepAlive(x0);
      return result;
    }

    /// <summary>
    /// Merges every factory in the collection into one returned factory handle.
    /// </summary>
    public static PartFactoryPtr CombinePartFactories(PartFactoriesPtr factories) {
      IntPtr ptr = CombinePartFactoriesInternal(factories.__Ptr);
      
      var result = Solrozo.NetWrappers.Wrappable.Create<PartFactoryPtr>(ptr, new PartFactoryPtr());
      GC.KeepAlive(factories);
      return result;
    }

    /// <summary>
    /// The translation, rotation and flip arguments are single scalars, passed unchanged together
    /// with the collection handle.
    /// </summary>
    public static PartFactoryPtr CombinePartFactoriesWithTransformations(PartFactoriesPtr factories, double in_x_translations, double in_y_translations, double in_rotations, bool in_flips) {
      IntPtr ptr = CombinePartFactoriesWithTransformationsInternal(factories.__Ptr, in_x_translations, in_y_translations, in_rotations, in_flips);
      
      var result = Solrozo.NetWrappers.Wrappable.Create<PartFactoryPtr>(ptr, new PartFactoryPtr());
      GC.KeepAlive(factories);
      return result;
    }

    /// <summary>
    /// Creates a DSTV importer from a file name. The later configure, `DstvImporter_Import`, status
    /// and factory calls all act on this one handle.
    /// </summary>
    public static DstvImporterPtr DstvImporter_New(String filename) {
      TransparentString filename_transparent = TransparentString.FromString(filename);
      IntPtr ptr = DstvImporter_NewInternal(filename_transparent.__Ptr);
      
      var result = Solrozo.NetWrappers.Wrappable.Create<DstvImporterPtr>(ptr, new DstvImporterPtr());
      GC.KeepAlive(filename_transparent);
      return result;
    }

    /// <summary>
    /// Returns nothing; the outcome is read afterwards with `DstvImporter_GetStatus` on the same
    /// handle.
    /// </summary>
    public static void DstvImporter_Import(DstvImporterPtr importer) {
      DstvImporter_ImportInternal(importer.__Ptr);

      GC.KeepAlive(importer);
    }

    /// <summary>
    /// Returns the status value exactly as the internal call gives it.
    /// </summary>
    public static ImportStatus DstvImporter_GetStatus(DstvImporterPtr importer) {
      ImportStatus result = DstvImporter_GetStatusInternal(importer.__Ptr);

      GC.KeepAlive(importer);
      return result;
    }

    public static int DstvImporter_GetQuantity(DstvImporterPtr importer) {
      int result = DstvImporter_GetQuantityInternal(importer.__Ptr);

      GC.KeepAlive(importer);
      return result;
    }

    /// <summary>
    /// Four string identifiers come back as raw handles, each starting at `IntPtr.Zero`. All four
    /// are converted to managed strings after the call, whatever the `bool` result.
    /// </summary>
    public static bool DstvImporter_GetIds(DstvImporterPtr importer, out string out_order, out string out_drawing, out string out_phase, out string out_part) {
      IntPtr out_order_transparent = IntPtr.Zero;
      IntPtr out_drawing_transparent = IntPtr.Zero;
      IntPtr out_phase_transparent = IntPtr.Zero;
      IntPtr out_part_transparent = IntPtr.Zero;
      bool result = DstvImporter_GetIdsInternal(importer.__Ptr, out out_order_transparent, out out_drawing_transparent, out out_phase_transparent, out out_part_transparent);

      GC.KeepAlive(importer);
      out_order = new TransparentString(out_order_transparent).ToString();
      out_drawing = new TransparentString(out_drawing_transparent).ToString();
      out_phase = new TransparentString(out_phase_transparent).ToString();
      out_part = new TransparentString(out_part_transparent).ToString();
      return result;
    }

    /// <summary>
    /// Same pattern with two string outputs: both are converted after the call and after the
    /// importer has been kept alive.
    /// </summary>
    public static bool DstvImporter_GetProfile(DstvImporterPtr importer, out string out_profile, out string out_code_profile) {
      IntPtr out_profile_transparent = IntPtr.Zero;
      IntPtr out_code_profile_transparent = IntPtr.Zero;
      bool result = DstvImporter_GetProfileInternal(importer.__Ptr, out out_profile_transparent, out out_code_profile_transparent);

      GC.KeepAlive(importer);
      out_profile = new TransparentString(out_profile_transparent).ToString();
      out_code_profile = new TransparentString(out_code_profile_transparent).ToString();
      return result;
    }

    /// <summary>
    /// The font name is converted and kept alive past the call, as with every string argument in
    /// this file.
    /// </summary>
    public static void DstvImporter_ForceFont(DstvImporterPtr importer, String font) {
      TransparentString font_transparent = TransparentString.FromString(font);
      DstvImporter_ForceFontInternal(importer.__Ptr, font_transparent.__Ptr);

      GC.KeepAlive(importer);
      GC.KeepAlive(font_transparent);
    }

    /// <summary>
    /// Sets the importer's default machining mapping; it takes only the importer handle.
    /// </summary>
    public static void DstvImporter_AssociateDstvMachiningToCpfMachiningByDefault(DstvImporterPtr importer) {
      DstvImporter_AssociateDstvMachiningToCpfMachiningByDefaultInternal(importer.__Ptr);

      GC.KeepAlive(importer);
    }

    /// <summary>
    /// Both enum values are passed unchanged alongside the importer pointer.
    /// </summary>
    public static void DstvImporter_AssociateDstvMachiningToCpfMachining(DstvImporterPtr importer, DSTVMachining dstv_machining, Machining cpf_machining) {
      DstvImporter_AssociateDstvMachiningToCpfMachiningInternal(importer.__Ptr, dstv_machining, cpf_machining);

      GC.KeepAlive(importer);
    }

    /// <summary>
    /// The color integer is passed unchanged, with no range check on this side.
    /// </summary>
    public static void DstvImporter_AssociateDstvMachiningToCpfColor(DstvImporterPtr importer, DSTVMachining dstv_machining, int color) {
      DstvImporter_AssociateDstvMachiningToCpfColorInternal(importer.__Ptr, dstv_machining, color);

      GC.KeepAlive(importer);
    }

    /// <summary>
    /// Builds one factory from the importer's handle and wraps it.
    /// </summary>
    public static PartFactoryPtr DstvImporter_NewPartFactory(DstvImporterPtr importer) {
      IntPtr ptr = DstvImporter_NewPartFactoryInternal(importer.__Ptr);
      
      var result = Solrozo.NetWrappers.Wrappable.Create<PartFactoryPtr>(ptr, new PartFactoryPtr());
      GC.KeepAlive(importer);
      return result;
    }

    /// <summary>
    /// Same as `DstvImporter_NewPartFactory`, but it also passes a views-options handle, so both
    /// wrappers are kept alive.
    /// </summary>
    public static PartFactoryPtr DstvImporter_NewPartFactory_WithOptions(DstvImporterPtr importer, ViewsOptionsPtr viewsOptions) {
      IntPtr ptr = DstvImporter_NewPartFactory_WithOptionsInternal(importer.__Ptr, viewsOptions.__Ptr);
      
      var result = Solrozo.NetWrappers.Wrappable.Create<PartFactoryPtr>(ptr, new PartFactoryPtr());
      GC.KeepAlive(importer);
      GC.KeepAlive(viewsOptions);
      return result;
    }

    /// <summary>
    /// Creates an INI importer from a file name. It follows the same create, configure, import,
    /// status and build sequence as the DSTV importer.
    /// </summary>
    public static IniImporterPtr IniImporter_New(String filename) {
      TransparentString filename_transparent = TransparentString.FromString(filename);
      IntPtr ptr = IniImporter_NewInternal(filename_transparent.__Ptr);
      
      var result = Solrozo.NetWrappers.Wrappable.Create<IniImporterPtr>(ptr, new IniImporterPtr());
      GC.KeepAlive(filename_transparent);
      return result;
    }

    /// <summary>
    /// Applies a default configuration through the importer handle alone.
    /// </summary>
    public static void IniImporter_SetDefaultConfiguration(IniImporterPtr importer) {
      IniImporter_SetDefaultConfigurationInternal(importer.__Ptr);

      GC.KeepAlive(importer);
    }

    /// <summary>
    /// Three strings are converted and all three converted objects are kept alive, because each of
    /// their pointers reached the call.
    /// </summary>
    public static void IniImporter_SetConfigValue(IniImporterPtr importer, String section, String key, String value) {
      TransparentString section_transparent = TransparentString.FromString(section);
      TransparentString key_transparent = TransparentString.FromString(key);
      TransparentString value_transparent = TransparentString.FromString(value);
      IniImporter_SetConfigValueInternal(importer.__Ptr, section_transparent.__Ptr, key_transparent.__Ptr, value_transparent.__Ptr);

      GC.KeepAlive(importer);
      GC.KeepAlive(section_transparent);
      GC.KeepAlive(key_transparent);
      GC.KeepAlive(value_transparent);
    }

    /// <summary>
    /// Returns nothing; check `IniImporter_GetStatus` afterwards.
    /// </summary>
    public static void IniImporter_Import(IniImporterPtr importer) {
      IniImporter_ImportInternal(importer.__Ptr);

      GC.KeepAlive(importer);
    }

    public static ImportStatus IniImporter_GetStatus(IniImporterPtr importer) {
      ImportStatus result = IniImporter_GetStatusInternal(importer.__Ptr);

      GC.KeepAlive(importer);
      return result;
    }

    public static void IniImporter_AssociateIniMachiningToCpfMachiningByDefault(IniImporterPtr importer) {
      IniImporter_AssociateIniMachiningToCpfMachiningByDefaultInternal(importer.__Ptr);

      GC.KeepAlive(importer);
    }

    /// <summary>
    /// The INI machining is a plain `int` here, unlike the DSTV enum. It is passed unchanged with
    /// the target machining.
    /// </summary>
    public static void IniImporter_AssociateIniMachiningToCpfMachining(IniImporterPtr importer, int Ini_machining, Machining cpf_machining) {
      IniImporter_AssociateIniMachiningToCpfMachiningInternal(importer.__Ptr, Ini_machining, cpf_machining);

      GC.KeepAlive(importer);
    }

    /// <summary>
    /// Both integers are passed through without checks.
    /// </summary>
    public static void IniImporter_AssociateIniMachiningToCpfColor(IniImporterPtr importer, int Ini_machining, int color) {
      IniImporter_AssociateIniMachiningToCpfColorInternal(importer.__Ptr, Ini_machining, color);

      GC.KeepAlive(importer);
    }

    /// <summary>
    /// Maps an INI machining number to a tool number; both are plain integers.
    /// </summary>
    public static void IniImporter_AssociateIniMachiningToCpfTool(IniImporterPtr importer, int Ini_machining, int tool) {
      IniImporter_AssociateIniMachiningToCpfToolInternal(importer.__Ptr, Ini_machining, tool);

      GC.KeepAlive(importer);
    }

    /// <summary>
    /// The two double values describe the INI tool alongside its number. All four values are passed
    /// unchanged.
    /// </summary>
    public static void IniImporter_AssociateIniToolToCpfTool(IniImporterPtr importer, int ini_tool, double ini_tool_value_1, double ini_tool_value_2, int cpf_tool) {
      IniImporter_AssociateIniToolToCpfToolInternal(importer.__Ptr, ini_tool, ini_tool_value_1, ini_tool_value_2, cpf_tool);

      GC.KeepAlive(importer);
    }

    /// <summary>
    /// Sets the importer's default font mapping using only the importer handle.
    /// </summary>
    public static void IniImporter_AssociateIniFontToCpfFontByDefault(IniImporterPtr importer) {
      IniImporter_AssociateIniFontToCpfFontByDefaultInternal(importer.__Ptr);

      GC.KeepAlive(importer);
    }

    /// <summary>
    /// Only `font_name` needs conversion. The font number, size and `Topo2d.AttachmentType` value
    /// cross the call as they are.
    /// </summary>
    public static void IniImporter_AssociateIniFontToCpfFont(IniImporterPtr importer, int ini_font_number, String font_name, int font_size, Topo2d.AttachmentType attachment_type) {
      TransparentString font_name_transparent = TransparentString.FromString(font_name);
      IniImporter_AssociateIniFontToCpfFontInternal(importer.__Ptr, ini_font_number, font_name_transparent.__Ptr, font_size, attachment_type);

      GC.KeepAlive(importer);
      GC.KeepAlive(font_name_transparent);
    }

    /// <summary>
    /// Clears the importer's associations, for example before setting custom ones with the
    /// association methods above.
    /// </summary>
    public static void IniImporter_RemoveAllAssociations(IniImporterPtr importer) {
      IniImporter_RemoveAllAssociationsInternal(importer.__Ptr);

      GC.KeepAlive(importer);
    }

    /// <summary>
    /// Unlike the DSTV importer, this returns a collection of factories. It is read with
    /// `PartFactories_GetCount` and `PartFactories_GetFactory`.
    /// </summary>
    public static PartFactoriesPtr IniImporter_NewPartFactories(IniImporterPtr importer) {
      IntPtr ptr = IniImporter_NewPartFactoriesInternal(importer.__Ptr);
      
      var result = Solrozo.NetWrappers.Wrappable.Create<PartFactoriesPtr>(ptr, new PartFactoriesPtr());
      GC.KeepAlive(importer);
      return result;
    }


  }
}
