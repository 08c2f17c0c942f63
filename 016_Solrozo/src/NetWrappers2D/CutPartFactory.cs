using System;
using System.Collections.Generic;
using Solrozo.NetWrappers;

namespace Solrozo.NetWrappers2D
{
    public partial class CutPartFactory
    {
        public static void SetLogFile(string log_file, int log_level)
        {
            var _0 = TransparentString.FromString(log_file);
            SetLogFileInternal(_0.__Ptr, log_level);
            GC.KeepAlive(_0);
        }

        /// <summary>
        /// Asks the number of items in the List of strings
        /// </summary>
        /// <param name="strings_list">List of strings</param>
        /// <returns>Return the number of items in the list</returns>
        /// func=cpf_strings_get_count
        public static int Strings_GetCount(StringsPtr strings_list)
        {
            int __ret = Strings_GetCountInternal(strings_list.__Ptr);
            GC.KeepAlive(strings_list);
            return __ret;
        }

        /// <summary>
        /// Returns a string from the list at index
        /// </summary>
        /// <param name="strings_list">List of strings</param>
        /// <param name="index">Index of wanted string</param>
        /// <returns>Returns the wanted string</returns>
        /// func=cpf_strings_get_string
        public static string Strings_GetString(StringsPtr strings_list, int index)
        {
            var __ret = Strings_GetStringInternal(strings_list.__Ptr, index);
            GC.KeepAlive(strings_list);
            return new TransparentString(__ret).ToString();
        }

        /// <summary>
        /// Asks the number of items in the Map of strings (couples of string : list of strings)
        /// </summary>
        /// <param name="strings_map">Map of strings</param>
        /// <returns>Return the number of items in the map</returns>
        /// func=cpf_strings_map_get_count
        public static int StringsMap_GetCount(StringsMapPtr strings_map)
        {
            int __ret = StringsMap_GetCountInternal(strings_map.__Ptr);
            GC.KeepAlive(strings_map);
            return __ret;
        }

        /// <summary>
        /// Returns a strings list
        /// </summary>
        /// <param name="strings_map">Map of strings</param>
        /// <param name="key">Map key of wanted list</param>
        /// <returns>Returns the wanted strings list Points to NULL if this key doesn't exist.</returns>
        /// func=cpf_strings_map_get_strings
        public static StringsPtr StringsMap_GetStrings(StringsMapPtr strings_map, string key)
        {
            var _0 = TransparentString.FromString(key);
            var __ret = StringsMap_GetStringsInternal(strings_map.__Ptr, _0.__Ptr);
            var __wrapped_ret = Wrappable.Create<StringsPtr>(__ret, new StringsPtr());
            GC.KeepAlive(strings_map);
            GC.KeepAlive(_0);
            return __wrapped_ret;
        }

        /// <summary>
        /// Contructor to implement a new properties finder
        /// </summary>
        /// <returns>Returns the new properties finder</returns>
        /// func=cpf_properties_finder_new
        public static PropertiesFinderPtr PropertiesFinder_New()
        {
            var __ret = PropertiesFinder_NewInternal();
            var __wrapped_ret = Wrappable.Create<PropertiesFinderPtr>(__ret, new PropertiesFinderPtr());
            return __wrapped_ret;
        }

        /// <summary>
        /// Set prefix to search for material name
        /// </summary>
        /// <param name="finder">The wanted properties finder</param>
        /// <param name="prefix">The wanted prefix to search for material name</param>
        /// <param name="keep_text">Is it to keep this prefix within the found texts ?</param>
        /// func=cpf_properties_finder_set_prefix_for_material_name
        public static void PropertiesFinder_SetPrefixForMaterialName(PropertiesFinderPtr finder, string prefix, bool keep_text)
        {
            var _0 = TransparentString.FromString(prefix);
            PropertiesFinder_SetPrefixForMaterialNameInternal(finder.__Ptr, _0.__Ptr, keep_text);
            GC.KeepAlive(finder);
            GC.KeepAlive(_0);
        }

        /// <summary>
        /// Set prefix to search for material thickness
        /// </summary>
        /// <param name="finder">The wanted properties finder</param>
        /// <param name="prefix">The wanted prefix to search for material thickness</param>
        /// <param name="keep_text">Is it to keep this prefix within the found texts ?</param>
        /// func=cpf_properties_finder_set_prefix_for_material_thickness
        public static void PropertiesFinder_SetPrefixForMaterialThickness(PropertiesFinderPtr finder, string prefix, bool keep_text)
        {
            var _0 = TransparentString.FromString(prefix);
            PropertiesFinder_SetPrefixForMaterialThicknessInternal(finder.__Ptr, _0.__Ptr, keep_text);
            GC.KeepAlive(finder);
            GC.KeepAlive(_0);
        }

        /// <summary>
        /// Set prefix to search for part name
        /// </summary>
        /// <param name="finder">The wanted properties finder</param>
        /// <param name="prefix">The wanted prefix to search for part name</param>
        /// <param name="keep_text">Is it to keep this prefix within the found texts ?</param>
        /// func=cpf_properties_finder_set_prefix_for_part_name
        public static void PropertiesFinder_SetPrefixForPartName(PropertiesFinderPtr finder, string prefix, bool keep_text)
        {
            var _0 = TransparentString.FromString(prefix);
            PropertiesFinder_SetPrefixForPartNameInternal(finder.__Ptr, _0.__Ptr, keep_text);
            GC.KeepAlive(finder);
            GC.KeepAlive(_0);
        }

        /// <summary>
        /// Set prefix to search for part reference
        /// </summary>
        /// <param name="finder">The wanted properties finder</param>
        /// <param name="prefix">The wanted prefix to search for part reference</param>
        /// <param name="keep_text">Is it to keep this prefix within the found texts ?</param>
        /// func=cpf_properties_finder_set_prefix_for_part_reference
        public static void PropertiesFinder_SetPrefixForPartReference(PropertiesFinderPtr finder, string prefix, bool keep_text)
        {
            var _0 = TransparentString.FromString(prefix);
            PropertiesFinder_SetPrefixForPartReferenceInternal(finder.__Ptr, _0.__Ptr, keep_text);
            GC.KeepAlive(finder);
            GC.KeepAlive(_0);
        }

        /// <summary>
        /// Set prefix to search for a custom string property
        /// </summary>
        /// <param name="finder">The wanted properties finder</param>
        /// <param name="prefix">The wanted prefix to search for the custom string property</param>
        /// <param name="key">Name of the custom string property</param>
        /// <param name="keep_text">Is it to keep this prefix within the found texts ?</param>
        /// func=cpf_properties_finder_set_prefix_for_custom_string_property
        public static void PropertiesFinder_SetPrefixForCustomStringProperty(PropertiesFinderPtr finder, string prefix, string key, bool keep_text)
        {
            var _0 = TransparentString.FromString(prefix);
            var _1 = TransparentString.FromString(key);
            PropertiesFinder_SetPrefixForCustomStringPropertyInternal(finder.__Ptr, _0.__Ptr, _1.__Ptr, keep_text);
            GC.KeepAlive(finder);
            GC.KeepAlive(_0);
            GC.KeepAlive(_1);
        }

        /// <summary>
        /// Set prefix to search for a custom double property
        /// </summary>
        /// <param name="finder">The wanted properties finder</param>
        /// <param name="prefix">The wanted prefix to search for the custom double property</param>
        /// <param name="key">Name of the custom double property</param>
        /// <param name="keep_text">Is it to keep this prefix within the found texts ?</param>
        /// func=cpf_properties_finder_set_prefix_for_custom_double_property
        public static void PropertiesFinder_SetPrefixForCustomDoubleProperty(PropertiesFinderPtr finder, string prefix, string key, bool keep_text)
        {
            var _0 = TransparentString.FromString(prefix);
            var _1 = TransparentString.FromString(key);
            PropertiesFinder_SetPrefixForCustomDoublePropertyInternal(finder.__Ptr, _0.__Ptr, _1.__Ptr, keep_text);
            GC.KeepAlive(finder);
            GC.KeepAlive(_0);
            GC.KeepAlive(_1);
        }

        /// <summary>
        /// Set prefix to search for a custom int property
        /// </summary>
        /// <param name="finder">The wanted properties finder</param>
        /// <param name="prefix">The wanted prefix to search for the custom int property</param>
        /// <param name="key">Name of the custom int property</param>
        /// <param name="keep_text">Is it to keep this prefix within the found texts ?</param>
        /// func=cpf_properties_finder_set_prefix_for_custom_int_property
        public static void PropertiesFinder_SetPrefixForCustomIntProperty(PropertiesFinderPtr finder, string prefix, string key, bool keep_text)
        {
            var _0 = TransparentString.FromString(prefix);
            var _1 = TransparentString.FromString(key);
            PropertiesFinder_SetPrefixForCustomIntPropertyInternal(finder.__Ptr, _0.__Ptr, _1.__Ptr, keep_text);
            GC.KeepAlive(finder);
            GC.KeepAlive(_0);
            GC.KeepAlive(_1);
        }

        /// <summary>
        /// Constructor of default pseudo filter to select all profiles
        /// </summary>
        /// <returns>the created filter</returns>
        /// func=cpf_filter_all_profiles_new
        public static FilterPtr Filter_AllProfiles_New()
        {
            var __ret = Filter_AllProfiles_NewInternal();
            var __wrapped_ret = Wrappable.Create<FilterPtr>(__ret, new FilterPtr());
            return __wrapped_ret;
        }

        /// <summary>
        /// Constructor of default pseudo filter to select all texts
        /// </summary>
        /// <returns>the created filter</returns>
        /// func=cpf_filter_all_texts_new
        public static FilterPtr Filter_AllTexts_New()
        {
            var __ret = Filter_AllTexts_NewInternal();
            var __wrapped_ret = Wrappable.Create<FilterPtr>(__ret, new FilterPtr());
            return __wrapped_ret;
        }

        /// <summary>
        /// Constructor of default pseudo filter to select edges
        /// </summary>
        /// <returns>the created filter</returns>
        /// func=cpf_filter_all_edges_new
        public static FilterPtr Filter_AllEdges_New()
        {
            var __ret = Filter_AllEdges_NewInternal();
            var __wrapped_ret = Wrappable.Create<FilterPtr>(__ret, new FilterPtr());
            return __wrapped_ret;
        }

        /// <summary>
        /// Contructor for the Machining's enricher (see cpf_enricher_machining_set)
        /// </summary>
        /// <param name="machining">the machining to be enriched</param>
        /// <returns>Returns the new Machining's enricher</returns>
        /// func=cpf_enricher_cpf_machining_new
        public static EnricherPtr Enricher_CpfMachining_New(Machining machining)
        {
            var __ret = Enricher_CpfMachining_NewInternal(machining);
            var __wrapped_ret = Wrappable.Create<EnricherPtr>(__ret, new EnricherPtr());
            return __wrapped_ret;
        }

        /// <summary>
        /// Constructor for the Foreign property enricher (see cpf_enricher_foreign_property_set)
        /// </summary>
        /// <param name="key">Foreign property's key wanted for enricher</param>
        /// <param name="value">Foreign property's value wanted for enricher</param>
        /// <returns>returns the newly created enricher</returns>
        /// func=cpf_enricher_cpf_foreign_property_new
        public static EnricherPtr Enricher_CpfForeignProperty_New(string key, string value)
        {
            var _0 = TransparentString.FromString(key);
            var _1 = TransparentString.FromString(value);
            var __ret = Enricher_CpfForeignProperty_NewInternal(_0.__Ptr, _1.__Ptr);
            var __wrapped_ret = Wrappable.Create<EnricherPtr>(__ret, new EnricherPtr());
            GC.KeepAlive(_0);
            GC.KeepAlive(_1);
            return __wrapped_ret;
        }

        /// <summary>
        /// Constructor for the Tool Enricher
        /// </summary>
        /// <param name="tool">tool to be enriched</param>
        /// <returns>Returns the new tool enricher</returns>
        /// func=cpf_enricher_cpf_tool_new
        public static EnricherPtr Enricher_CpfTool_New(string tool)
        {
            var _0 = TransparentString.FromString(tool);
            var __ret = Enricher_CpfTool_NewInternal(_0.__Ptr);
            var __wrapped_ret = Wrappable.Create<EnricherPtr>(__ret, new EnricherPtr());
            GC.KeepAlive(_0);
            return __wrapped_ret;
        }

        /// <summary>
        /// Constructor for the Font Enricher
        /// </summary>
        /// <param name="font">font to be enriched</param>
        /// <returns>Returns the new font enricher</returns>
        /// func=cpf_enricher_cpf_font_new
        public static EnricherPtr Enricher_CpfFont_New(string font)
        {
            var _0 = TransparentString.FromString(font);
            var __ret = Enricher_CpfFont_NewInternal(_0.__Ptr);
            var __wrapped_ret = Wrappable.Create<EnricherPtr>(__ret, new EnricherPtr());
            GC.KeepAlive(_0);
            return __wrapped_ret;
        }

        /// <summary>
        /// Constructor for the Cpf machining's filter
        /// </summary>
        /// <param name="filtered_machining">the machining to be filtered</param>
        /// <returns>Returns the newly created filter</returns>
        /// func=cpf_filter_cpf_machining_new
        public static FilterPtr Filter_CpfMachining_New(Machining filtered_machining)
        {
            var __ret = Filter_CpfMachining_NewInternal(filtered_machining);
            var __wrapped_ret = Wrappable.Create<FilterPtr>(__ret, new FilterPtr());
            return __wrapped_ret;
        }

        /// <summary>
        /// Constructor for the Foreign Property filter
        /// </summary>
        /// <param name="key">key for filtered foreign Property</param>
        /// <param name="value">value for filtered foreign Property</param>
        /// <returns>returns the created filter</returns>
        /// func=cpf_filter_cpf_foreign_property_new
        public static FilterPtr Filter_CpfForeignProperty_New(string key, string value)
        {
            var _0 = TransparentString.FromString(key);
            var _1 = TransparentString.FromString(value);
            var __ret = Filter_CpfForeignProperty_NewInternal(_0.__Ptr, _1.__Ptr);
            var __wrapped_ret = Wrappable.Create<FilterPtr>(__ret, new FilterPtr());
            GC.KeepAlive(_0);
            GC.KeepAlive(_1);
            return __wrapped_ret;
        }

        /// <summary>
        /// Constructor for the Tool Filter
        /// </summary>
        /// <param name="filtered_tool">tool to be filtered</param>
        /// <returns>Returns the new tool filter</returns>
        /// func=cpf_filter_cpf_tool_new
        public static FilterPtr Filter_CpfTool_New(string filtered_tool)
        {
            var _0 = TransparentString.FromString(filtered_tool);
            var __ret = Filter_CpfTool_NewInternal(_0.__Ptr);
            var __wrapped_ret = Wrappable.Create<FilterPtr>(__ret, new FilterPtr());
            GC.KeepAlive(_0);
            return __wrapped_ret;
        }

        /// <summary>
        /// Constructor of pseudo filter count to apply multiple filters.
        /// </summary>
        /// <param name="filter_a">Pointer to the filter_a</param>
        /// <param name="filter_b">Pointer to the filter_b</param>
        /// <returns>Returns the new pseudo filter included filter_a AND filter_b condition</returns>
        /// func=cpf_filter_combined_AND_new
        public static FilterPtr Filter_CombinedAND(FilterPtr filter_a, FilterPtr filter_b)
        {
            var __ret = Filter_CombinedANDInternal(filter_a.__Ptr, filter_b.__Ptr);
            var __wrapped_ret = Wrappable.Create<FilterPtr>(__ret, new FilterPtr());
            GC.KeepAlive(filter_a);
            GC.KeepAlive(filter_b);
            return __wrapped_ret;
        }

        /// <summary>
        /// Constructor for the color enricher
        /// </summary>
        /// <param name="color">the color which is initialized with the first machining color of the imported file</param>
        /// <returns>Returns the newly created enricher</returns>
        /// func=cpf_enricher_cpf_color_new
        public static EnricherPtr Enricher_CpfColor_New(int color)
        {
            var __ret = Enricher_CpfColor_NewInternal(color);
            var __wrapped_ret = Wrappable.Create<EnricherPtr>(__ret, new EnricherPtr());
            return __wrapped_ret;
        }

        /// <summary>
        /// CPF DPR importer constructor
        /// </summary>
        /// <param name="filename">input file</param>
        /// <returns>Returns the new DPR importer</returns>
        /// func=cpf_dpr_importer_new
        public static DprImporterPtr DprImporter_New(string filename)
        {
            var _0 = TransparentString.FromString(filename);
            var __ret = DprImporter_NewInternal(_0.__Ptr);
            var __wrapped_ret = Wrappable.Create<DprImporterPtr>(__ret, new DprImporterPtr());
            GC.KeepAlive(_0);
            return __wrapped_ret;
        }

        /// <summary>
        /// Enable or disable dimensions import
        /// </summary>
        /// <param name="importer">The DPR importer</param>
        /// <param name="activate">Is it to activate or deactivate dimensions import</param>
        /// func=cpf_dpr_importer_activate_dimensions_import
        public static void DprImporter_ActivateDimensionsImport(DprImporterPtr importer, bool activate)
        {
            DprImporter_ActivateDimensionsImportInternal(importer.__Ptr, activate);
            GC.KeepAlive(importer);
        }

        /// <summary>
        /// CPF DPR importer import. This function open the DPR file and reads it.
        /// </summary>
        /// <param name="importer">the DPR importer</param>
        /// func=cpf_dpr_importer_import
        public static void DprImporter_Import(DprImporterPtr importer)
        {
            DprImporter_ImportInternal(importer.__Ptr);
            GC.KeepAlive(importer);
        }

        /// func=cpf_dpr_importer_get_status
        public static ImportStatus DprImporter_GetStatus(DprImporterPtr importer)
        {
            ImportStatus __ret = DprImporter_GetStatusInternal(importer.__Ptr);
            GC.KeepAlive(importer);
            return __ret;
        }

        /// <summary>
        /// Add default filters/enrichers associations (based on DPR machinings and tools) to the DPR importer
        /// </summary>
        /// <param name="importer">the DPR importer</param>
        /// func=cpf_dpr_importer_add_default_machining_associations
        public static void DprImporter_AddDefaultMachiningAssociations(DprImporterPtr importer)
        {
            DprImporter_AddDefaultMachiningAssociationsInternal(importer.__Ptr);
            GC.KeepAlive(importer);
        }

        /// <summary>
        /// Adds the filter/enricher association to the Dpr importer. Therefore, each profile or text of thhe DPR corresponding to the filter will be enriched by the enricher.
        /// </summary>
        /// <param name="importer">the DPR importer</param>
        /// <param name="filter">the filter to be applied</param>
        /// <param name="enricher">the enricher to be applied</param>
        /// func=cpf_dpr_importer_add_filter_enricher_association
        public static void DprImporter_AddFilterEnricherAssociation(DprImporterPtr importer, FilterPtr filter, EnricherPtr enricher)
        {
            DprImporter_AddFilterEnricherAssociationInternal(importer.__Ptr, filter.__Ptr, enricher.__Ptr);
            GC.KeepAlive(importer);
            GC.KeepAlive(filter);
            GC.KeepAlive(enricher);
        }

        /// <summary>
        /// Reset all filters/enrichers associations to the Dpr importer.
        /// </summary>
        /// <param name="importer">the DPR importer</param>
        /// func=cpf_dpr_importer_remove_all_filter_enricher_associations
        public static void DprImporter_RemoveAllFilterEnricherAssociations(DprImporterPtr importer)
        {
            DprImporter_RemoveAllFilterEnricherAssociationsInternal(importer.__Ptr);
            GC.KeepAlive(importer);
        }

        /// <summary>
        /// Constructor for the Dpr Machining's filter
        /// </summary>
        /// <param name="dpr_machining">the machining to be filtered</param>
        /// <returns>Returns the newly created filter</returns>
        /// func=cpf_filter_dpr_machining_new
        public static FilterPtr Filter_DprMachining_New(int dpr_machining)
        {
            var __ret = Filter_DprMachining_NewInternal(dpr_machining);
            var __wrapped_ret = Wrappable.Create<FilterPtr>(__ret, new FilterPtr());
            return __wrapped_ret;
        }

        /// <summary>
        /// Constructor for the Dpr Machining's filter without taking care about nesting
        /// </summary>
        /// <param name="dpr_machining">the machining to be filtered</param>
        /// <returns>Returns the newly created filter</returns>
        /// func=cpf_filter_dpr_machining_nesting_ignored_new
        public static FilterPtr Filter_DprMachiningNestingIgnored_New(int dpr_machining)
        {
            var __ret = Filter_DprMachiningNestingIgnored_NewInternal(dpr_machining);
            var __wrapped_ret = Wrappable.Create<FilterPtr>(__ret, new FilterPtr());
            return __wrapped_ret;
        }

        /// <summary>
        /// Constructor for the Dpr tool filter
        /// </summary>
        /// <param name="dpr_tool">the tool to be filter</param>
        /// <returns>Returns the newly created filter</returns>
        /// func=cpf_filter_dpr_tool_new
        public static FilterPtr Filter_DprTool_New(string dpr_tool)
        {
            var _0 = TransparentString.FromString(dpr_tool);
            var __ret = Filter_DprTool_NewInternal(_0.__Ptr);
            var __wrapped_ret = Wrappable.Create<FilterPtr>(__ret, new FilterPtr());
            GC.KeepAlive(_0);
            return __wrapped_ret;
        }

        /// <summary>
        /// Associates a properties finder to a DPR importer
        /// </summary>
        /// <param name="importer">The DPR importer</param>
        /// <param name="finder">The wanted properties finder</param>
        /// func=cpf_dpr_importer_associate_properties_finder
        public static void DprImporter_AssociatePropertiesFinder(DprImporterPtr importer, PropertiesFinderPtr finder)
        {
            DprImporter_AssociatePropertiesFinderInternal(importer.__Ptr, finder.__Ptr);
            GC.KeepAlive(importer);
            GC.KeepAlive(finder);
        }

        /// <summary>
        /// Create a new part factory with a DPR importer
        /// </summary>
        /// <param name="importer">The DPR importer</param>
        /// <returns>Return a new part factory</returns>
        /// func=cpf_dpr_importer_new_part_factory
        public static PartFactoryPtr DprImporter_NewPartFactory(DprImporterPtr importer)
        {
            var __ret = DprImporter_NewPartFactoryInternal(importer.__Ptr);
            var __wrapped_ret = Wrappable.Create<PartFactoryPtr>(__ret, new PartFactoryPtr());
            GC.KeepAlive(importer);
            return __wrapped_ret;
        }

        /// <summary>
        /// Create a new part factory with DPR importer and view options
        /// </summary>
        /// <param name="importer">The DPR importer</param>
        /// <param name="views_options">The views options</param>
        /// <returns>Return a new part factory</returns>
        /// func=cpf_dpr_importer_new_part_factory_with_options
        public static PartFactoryPtr DprImporter_NewPartFactory_WithOptions(DprImporterPtr importer, ViewsOptionsPtr views_options)
        {
            var __ret = DprImporter_NewPartFactory_WithOptionsInternal(importer.__Ptr, views_options.__Ptr);
            var __wrapped_ret = Wrappable.Create<PartFactoryPtr>(__ret, new PartFactoryPtr());
            GC.KeepAlive(importer);
            GC.KeepAlive(views_options);
            return __wrapped_ret;
        }

        /// <summary>
        /// CPF DXF importer constructor
        /// </summary>
        /// <param name="filename">input file</param>
        /// <returns>Returns the new DXF importer</returns>
        /// func=cpf_dxf_importer_new
        public static DxfImporterPtr DxfImporter_New(string filename)
        {
            var _0 = TransparentString.FromString(filename);
            var __ret = DxfImporter_NewInternal(_0.__Ptr);
            var __wrapped_ret = Wrappable.Create<DxfImporterPtr>(__ret, new DxfImporterPtr());
            GC.KeepAlive(_0);
            return __wrapped_ret;
        }

        /// <summary>
        /// CPF DXF importer file buffer constructor
        /// </summary>
        /// <returns>Returns the new DXF importer</returns>
        /// func=cpf_dxf_importer_new_from_buffer
        public static DxfImporterPtr DxfImporter_NewFromBuffer(byte[] bytes_ptr)
        {
            var _0 = TransparentBytes.FromBytes(bytes_ptr);
            var __ret = DxfImporter_NewFromBufferInternal(_0.__Ptr);
            var __wrapped_ret = Wrappable.Create<DxfImporterPtr>(__ret, new DxfImporterPtr());
            GC.KeepAlive(_0);
            return __wrapped_ret;
        }

        /// <summary>
        /// Set approximation precision that will be used to convert all DXF curves into polylines. If a precision is not set by cpf_dxf_importer_set_approximation_precision, a default approximation precision stored in CPF preferences will be used.
        /// </summary>
        /// <param name="importer">The DXF importer</param>
        /// <param name="precision">The wanted precision</param>
        /// func=cpf_dxf_importer_set_approximation_precision
        public static void DxfImporter_SetApproximationPrecision(DxfImporterPtr importer, double precision)
        {
            DxfImporter_SetApproximationPrecisionInternal(importer.__Ptr, precision);
            GC.KeepAlive(importer);
        }

        /// <summary>
        /// Enable or disable dimensions import
        /// </summary>
        /// <param name="importer">The DXF importer</param>
        /// <param name="activate">Is it to activate or deactivate dimensions import</param>
        /// func=cpf_dxf_importer_activate_dimensions_import
        public static void DxfImporter_ActivateDimensionsImport(DxfImporterPtr importer, bool activate)
        {
            DxfImporter_ActivateDimensionsImportInternal(importer.__Ptr, activate);
            GC.KeepAlive(importer);
        }

        /// <summary>
        /// Initializes the DXF importer: files is opened and main indicators are extracted (layer names, units, layouts). Based on these elements, association filter/enricher are then lauch : Only the selected layout is imported, Only default profiles, texts and edges layers are imported, machining. After this the file is closed.
        /// </summary>
        /// func=cpf_dxf_importer_initialize
        public static void DxfImporter_Initialize(DxfImporterPtr importer)
        {
            DxfImporter_InitializeInternal(importer.__Ptr);
            GC.KeepAlive(importer);
        }

        /// <summary>
        /// Returns the list of DXF layer's names
        /// </summary>
        /// <param name="importer">The DXF importer</param>
        /// <returns>Return the list of DXF layer's names</returns>
        /// func=cpf_dxf_importer_get_layers_names
        public static StringsPtr DxfImporter_GetLayersNames(DxfImporterPtr importer)
        {
            var __ret = DxfImporter_GetLayersNamesInternal(importer.__Ptr);
            var __wrapped_ret = Wrappable.Create<StringsPtr>(__ret, new StringsPtr());
            GC.KeepAlive(importer);
            return __wrapped_ret;
        }

        /// <summary>
        /// DXF Layers and colors properties
        /// </summary>
        /// func=cpf_dxf_importer_get_layers_colors
        public static DxfLayersColorsPtr DxfImporter_GetLayersColors(DxfImporterPtr importer)
        {
            var __ret = DxfImporter_GetLayersColorsInternal(importer.__Ptr);
            var __wrapped_ret = Wrappable.Create<DxfLayersColorsPtr>(__ret, new DxfLayersColorsPtr());
            GC.KeepAlive(importer);
            return __wrapped_ret;
        }

        /// <summary>
        /// Returns the amount of DXF colors corresponding to the list of layer names
        /// </summary>
        /// func=cpf_dxf_layers_colors_get_count
        public static int DxfLayersColors_GetCount(DxfLayersColorsPtr layers_colors)
        {
            int __ret = DxfLayersColors_GetCountInternal(layers_colors.__Ptr);
            GC.KeepAlive(layers_colors);
            return __ret;
        }

        /// <summary>
        /// Returns the list of DXF layer's names corresponding to the color and its value in color_index
        /// </summary>
        /// func=cpf_dxf_layers_colors_get_layers_names_and_color
        public static StringsPtr DxfLayersColors_GetLayersNamesAndColor(DxfLayersColorsPtr layers_colors, int color_index, out int out_color)
        {
            var __ret = DxfLayersColors_GetLayersNamesAndColorInternal(layers_colors.__Ptr, color_index, out out_color);
            var __wrapped_ret = Wrappable.Create<StringsPtr>(__ret, new StringsPtr());
            GC.KeepAlive(layers_colors);
            return __wrapped_ret;
        }

        /// <summary>
        /// Asks the number of DXF layouts
        /// </summary>
        /// <param name="importer">The DXF importer</param>
        /// <returns>Number of layouts</returns>
        /// func=cpf_dxf_importer_get_layouts_count
        public static int DxfImporter_GetLayoutsCount(DxfImporterPtr importer)
        {
            int __ret = DxfImporter_GetLayoutsCountInternal(importer.__Ptr);
            GC.KeepAlive(importer);
            return __ret;
        }

        /// <summary>
        /// Returns a DXF layout name by index
        /// </summary>
        /// <param name="importer">The DXF importer</param>
        /// <param name="layout_index">The index of DXF layout</param>
        /// <returns>Layout name</returns>
        /// func=cpf_dxf_importer_get_layout_name
        public static string DxfImporter_GetLayoutName(DxfImporterPtr importer, int layout_index)
        {
            var __ret = DxfImporter_GetLayoutNameInternal(importer.__Ptr, layout_index);
            GC.KeepAlive(importer);
            return new TransparentString(__ret).ToString();
        }

        /// <summary>
        /// Asks if the DXF layout is the model space
        /// </summary>
        /// <param name="importer">The DXF importer</param>
        /// <param name="layout_index">The index of DXF layout</param>
        /// <returns>True or false</returns>
        /// func=cpf_dxf_importer_is_layout_in_model_space
        public static bool DxfImporter_IsLayoutInModelSpace(DxfImporterPtr importer, int layout_index)
        {
            bool __ret = DxfImporter_IsLayoutInModelSpaceInternal(importer.__Ptr, layout_index);
            GC.KeepAlive(importer);
            return __ret;
        }

        /// <summary>
        /// Asks if the DXF layout is selected
        /// </summary>
        /// <param name="importer">The DXF importer</param>
        /// <param name="layout_index">The index of DXF layout</param>
        /// <returns>True or false</returns>
        /// func=cpf_dxf_importer_is_selected_layout
        public static bool DxfImporter_IsSelectedLayout(DxfImporterPtr importer, int layout_index)
        {
            bool __ret = DxfImporter_IsSelectedLayoutInternal(importer.__Ptr, layout_index);
            GC.KeepAlive(importer);
            return __ret;
        }

        /// <summary>
        /// Defines the DXF layout which mus be imported
        /// </summary>
        /// <param name="importer">The DXF importer</param>
        /// <param name="layout_index">The index of DXF layout</param>
        /// func=cpf_dxf_importer_set_selected_layout
        public static void DxfImporter_SetSelectedLayout(DxfImporterPtr importer, int layout_index)
        {
            DxfImporter_SetSelectedLayoutInternal(importer.__Ptr, layout_index);
            GC.KeepAlive(importer);
        }

        /// <summary>
        /// Asks if the unit is known
        /// </summary>
        /// <param name="importer">The DXF importer</param>
        /// <returns>True if the unit is known, false otherwise</returns>
        /// func=cpf_dxf_importer_is_unit_known
        public static bool DxfImporter_IsUnitKnown(DxfImporterPtr importer)
        {
            bool __ret = DxfImporter_IsUnitKnownInternal(importer.__Ptr);
            GC.KeepAlive(importer);
            return __ret;
        }

        /// <summary>
        /// Asks if DXF file is in imperial unit (inch or foot)
        /// </summary>
        /// <param name="importer">The DXF importer</param>
        /// <returns>True if DXF file is in imperial unit, false otherwise</returns>
        /// func=cpf_dxf_importer_is_in_imperial_unit
        public static bool DxfImporter_IsInImperialUnit(DxfImporterPtr importer)
        {
            bool __ret = DxfImporter_IsInImperialUnitInternal(importer.__Ptr);
            GC.KeepAlive(importer);
            return __ret;
        }

        /// <summary>
        /// Defines the unit as imperial (inch or foot)
        /// </summary>
        /// <param name="importer">The DXF importer</param>
        /// func=cpf_dxf_importer_set_imperial_unit
        public static void DxfImporter_SetImperialUnit(DxfImporterPtr importer)
        {
            DxfImporter_SetImperialUnitInternal(importer.__Ptr);
            GC.KeepAlive(importer);
        }

        /// <summary>
        /// Defines the unit like metric (mm)
        /// </summary>
        /// <param name="importer">The DXF importer</param>
        /// func=cpf_dxf_importer_set_metric_unit
        public static void DxfImporter_SetMetricUnit(DxfImporterPtr importer)
        {
            DxfImporter_SetMetricUnitInternal(importer.__Ptr);
            GC.KeepAlive(importer);
        }

        /// <summary>
        /// Defines the scale factor to convert DXF geometry in mm
        /// </summary>
        /// <param name="importer">The DXF importer</param>
        /// <param name="scale_factor">The geometry scale factor</param>
        /// func=cpf_dxf_importer_set_scale_factor
        public static void DxfImporter_SetScaleFactor(DxfImporterPtr importer, double scale_factor)
        {
            DxfImporter_SetScaleFactorInternal(importer.__Ptr, scale_factor);
            GC.KeepAlive(importer);
        }

        /// <summary>
        /// Asks the DXF dimensions scale factor
        /// </summary>
        /// <param name="importer">The DXF importer</param>
        /// <returns>The dimensions scale factor</returns>
        /// func=cpf_dxf_importer_get_dimensions_scale_factor
        public static double DxfImporter_GetDimensionsScaleFactor(DxfImporterPtr importer)
        {
            double __ret = DxfImporter_GetDimensionsScaleFactorInternal(importer.__Ptr);
            GC.KeepAlive(importer);
            return __ret;
        }

        /// <summary>
        /// Enables or disables the reading of proxy entities
        /// </summary>
        /// <param name="importer">The DXF importer</param>
        /// <param name="read_proxy">True to read proxy entities, false otherwise</param>
        /// func=cpf_dxf_importer_set_proxy_import
        public static void DxfImporter_SetProxyImport(DxfImporterPtr importer, bool read_proxy)
        {
            DxfImporter_SetProxyImportInternal(importer.__Ptr, read_proxy);
            GC.KeepAlive(importer);
        }

        /// <summary>
        /// CPF DXF importing processing: import profiles, texts, dimensions, layout texts and edges
        /// </summary>
        /// <param name="importer">the DXF importer</param>
        /// func=cpf_dxf_importer_import
        public static void DxfImporter_Import(DxfImporterPtr importer)
        {
            DxfImporter_ImportInternal(importer.__Ptr);
            GC.KeepAlive(importer);
        }

        /// <summary>
        /// DXF import status
        /// </summary>
        /// <param name="importer">the DXF importer</param>
        /// <returns>an import status value</returns>
        /// func=cpf_dxf_importer_get_status
        public static ImportStatus DxfImporter_GetStatus(DxfImporterPtr importer)
        {
            ImportStatus __ret = DxfImporter_GetStatusInternal(importer.__Ptr);
            GC.KeepAlive(importer);
            return __ret;
        }

        /// <summary>
        /// Constructor for the Dxf layer's profiles filter
        /// </summary>
        /// <param name="layer_name">layer to be filtered</param>
        /// <returns>Returns the newly created filter</returns>
        /// func=cpf_filter_dxf_layer_profiles_new
        public static FilterPtr Filter_DxfLayer_Profiles_New(string layer_name)
        {
            var _0 = TransparentString.FromString(layer_name);
            var __ret = Filter_DxfLayer_Profiles_NewInternal(_0.__Ptr);
            var __wrapped_ret = Wrappable.Create<FilterPtr>(__ret, new FilterPtr());
            GC.KeepAlive(_0);
            return __wrapped_ret;
        }

        /// <summary>
        /// Constructor for the Dxf layer's texts filter
        /// </summary>
        /// <param name="layer_name">layer to be filtered</param>
        /// <returns>Returns the newly created filter</returns>
        /// func=cpf_filter_dxf_layer_texts_new
        public static FilterPtr Filter_DxfLayer_Texts_New(string layer_name)
        {
            var _0 = TransparentString.FromString(layer_name);
            var __ret = Filter_DxfLayer_Texts_NewInternal(_0.__Ptr);
            var __wrapped_ret = Wrappable.Create<FilterPtr>(__ret, new FilterPtr());
            GC.KeepAlive(_0);
            return __wrapped_ret;
        }

        /// <summary>
        /// Constructor for the Dxf layer's edges filter
        /// </summary>
        /// <param name="layer_name">layer to be filtered</param>
        /// <returns>Returns the newly created filter</returns>
        /// func=cpf_filter_dxf_layer_edges_new
        public static FilterPtr Filter_DxfLayer_Edges_New(string layer_name)
        {
            var _0 = TransparentString.FromString(layer_name);
            var __ret = Filter_DxfLayer_Edges_NewInternal(_0.__Ptr);
            var __wrapped_ret = Wrappable.Create<FilterPtr>(__ret, new FilterPtr());
            GC.KeepAlive(_0);
            return __wrapped_ret;
        }

        /// <summary>
        /// Constructor for the Dxf color's profiles filter
        /// </summary>
        /// <param name="color">DXF color to be filtered</param>
        /// <returns>Returns the newly created filter</returns>
        /// func=cpf_filter_dxf_color_profiles_new
        public static FilterPtr Filter_DxfColor_Profiles_New(int color)
        {
            var __ret = Filter_DxfColor_Profiles_NewInternal(color);
            var __wrapped_ret = Wrappable.Create<FilterPtr>(__ret, new FilterPtr());
            return __wrapped_ret;
        }

        /// <summary>
        /// Constructor for the Dxf color's texts filter
        /// </summary>
        /// <param name="color">DXF color to be filtered</param>
        /// <returns>Returns the newly created filter</returns>
        /// func=cpf_filter_dxf_color_texts_new
        public static FilterPtr Filter_DxfColor_Texts_New(int color)
        {
            var __ret = Filter_DxfColor_Texts_NewInternal(color);
            var __wrapped_ret = Wrappable.Create<FilterPtr>(__ret, new FilterPtr());
            return __wrapped_ret;
        }

        /// <summary>
        /// Constructor for the Dxf color's edges filter
        /// </summary>
        /// <param name="color">DXF color to be filtered</param>
        /// <returns>Returns the newly created filter</returns>
        /// func=cpf_filter_dxf_color_edges_new
        public static FilterPtr Filter_DxfColor_Edges_New(int color)
        {
            var __ret = Filter_DxfColor_Edges_NewInternal(color);
            var __wrapped_ret = Wrappable.Create<FilterPtr>(__ret, new FilterPtr());
            return __wrapped_ret;
        }

        /// <summary>
        /// Constructor for the Dxf layer's profiles filter
        /// </summary>
        /// <param name="layer_name">layer to be filtered</param>
        /// <param name="color">DXF color to be filtered</param>
        /// <returns>Returns the newly created filter</returns>
        /// func=cpf_filter_dxf_layer_color_profiles_new
        public static FilterPtr Filter_DxfLayerColor_Profiles_New(string layer_name, int color)
        {
            var _0 = TransparentString.FromString(layer_name);
            var __ret = Filter_DxfLayerColor_Profiles_NewInternal(_0.__Ptr, color);
            var __wrapped_ret = Wrappable.Create<FilterPtr>(__ret, new FilterPtr());
            GC.KeepAlive(_0);
            return __wrapped_ret;
        }

        /// <summary>
        /// Constructor for the Dxf layer's texts filter
        /// </summary>
        /// <param name="layer_name">layer to be filtered</param>
        /// <param name="color">DXF color to be filtered</param>
        /// <returns>Returns the newly created filter</returns>
        /// func=cpf_filter_dxf_layer_color_texts_new
        public static FilterPtr Filter_DxfLayerColor_Texts_New(string layer_name, int color)
        {
            var _0 = TransparentString.FromString(layer_name);
            var __ret = Filter_DxfLayerColor_Texts_NewInternal(_0.__Ptr, color);
            var __wrapped_ret = Wrappable.Create<FilterPtr>(__ret, new FilterPtr());
            GC.KeepAlive(_0);
            return __wrapped_ret;
        }

        /// <summary>
        /// Constructor for the Dxf layer's edges filter
        /// </summary>
        /// <param name="layer_name">layer to be filtered</param>
        /// <param name="color">DXF color to be filtered</param>
        /// <returns>Returns the newly created filter</returns>
        /// func=cpf_filter_dxf_layer_color_edges_new
        public static FilterPtr Filter_DxfLayerColor_Edges_New(string layer_name, int color)
        {
            var _0 = TransparentString.FromString(layer_name);
            var __ret = Filter_DxfLayerColor_Edges_NewInternal(_0.__Ptr, color);
            var __wrapped_ret = Wrappable.Create<FilterPtr>(__ret, new FilterPtr());
            GC.KeepAlive(_0);
            return __wrapped_ret;
        }

        /// <summary>
        /// Adds the filter/enricher association to the Dxf importer. Therefore, each profile or text corresponding to the filter will be enriched by the enricher.
        /// </summary>
        /// <param name="importer">the DXF importer</param>
        /// <param name="filter">the filter to be applied</param>
        /// <param name="enricher">the enricher to be applied</param>
        /// func=cpf_dxf_importer_add_filter_enricher_association
        public static void DxfImporter_AddFilterEnricherAssociation(DxfImporterPtr importer, FilterPtr filter, EnricherPtr enricher)
        {
            DxfImporter_AddFilterEnricherAssociationInternal(importer.__Ptr, filter.__Ptr, enricher.__Ptr);
            GC.KeepAlive(importer);
            GC.KeepAlive(filter);
            GC.KeepAlive(enricher);
        }

        /// <summary>
        /// Reset all filters/enrichers associations to the Dxf importer.
        /// </summary>
        /// <param name="importer">the DXF importer</param>
        /// func=cpf_dxf_importer_remove_all_filter_enricher_associations
        public static void DxfImporter_RemoveAllFilterEnricherAssociations(DxfImporterPtr importer)
        {
            DxfImporter_RemoveAllFilterEnricherAssociationsInternal(importer.__Ptr);
            GC.KeepAlive(importer);
        }

        /// <summary>
        /// Associates a properties finder to a DXF importer
        /// </summary>
        /// <param name="importer">The DXF importer</param>
        /// <param name="finder">The wanted properties finder</param>
        /// func=cpf_dxf_importer_associate_properties_finder
        public static void DxfImporter_AssociatePropertiesFinder(DxfImporterPtr importer, PropertiesFinderPtr finder)
        {
            DxfImporter_AssociatePropertiesFinderInternal(importer.__Ptr, finder.__Ptr);
            GC.KeepAlive(importer);
            GC.KeepAlive(finder);
        }

        /// <summary>
        /// Create a new part factory with a DXF importer
        /// </summary>
        /// <param name="importer">The DXF importer</param>
        /// <returns>Return a new part factory</returns>
        /// func=cpf_dxf_importer_new_part_factory
        public static PartFactoryPtr DxfImporter_NewPartFactory(DxfImporterPtr importer)
        {
            var __ret = DxfImporter_NewPartFactoryInternal(importer.__Ptr);
            var __wrapped_ret = Wrappable.Create<PartFactoryPtr>(__ret, new PartFactoryPtr());
            GC.KeepAlive(importer);
            return __wrapped_ret;
        }

        /// <summary>
        /// Create a new part factory with DXF importer and view options
        /// </summary>
        /// <param name="importer">The DXF importer</param>
        /// <param name="views_options">The views options</param>
        /// <returns>Return a new part factory</returns>
        /// func=cpf_dxf_importer_new_part_factory_with_options
        public static PartFactoryPtr DxfImporter_NewPartFactory_WithOptions(DxfImporterPtr importer, ViewsOptionsPtr views_options)
        {
            var __ret = DxfImporter_NewPartFactory_WithOptionsInternal(importer.__Ptr, views_options.__Ptr);
            var __wrapped_ret = Wrappable.Create<PartFactoryPtr>(__ret, new PartFactoryPtr());
            GC.KeepAlive(importer);
            GC.KeepAlive(views_options);
            return __wrapped_ret;
        }

        /// <summary>
        /// CPF P01 importer constructor
        /// </summary>
        /// <param name="filename">input file</param>
        /// <returns>Returns the new P01 importer</returns>
        /// func=cpf_p01_importer_new
        public static P01ImporterPtr P01Importer_New(string filename)
        {
            var _0 = TransparentString.FromString(filename);
            var __ret = P01Importer_NewInternal(_0.__Ptr);
            var __wrapped_ret = Wrappable.Create<P01ImporterPtr>(__ret, new P01ImporterPtr());
            GC.KeepAlive(_0);
            return __wrapped_ret;
        }

        /// <summary>
        /// CPF P01 importing process
        /// </summary>
        /// <param name="importer">the P01 importer</param>
        /// func=cpf_p01_importer_import
        public static void P01Importer_Import(P01ImporterPtr importer)
        {
            P01Importer_ImportInternal(importer.__Ptr);
            GC.KeepAlive(importer);
        }

        /// <summary>
        /// Add default filters/enrichers associations (based on CPF machinings and tools) to the P01 importer
        /// </summary>
        /// <param name="importer">the P01 importer</param>
        /// func=cpf_p01_importer_add_default_filter_enricher_associations
        public static void P01Importer_AddDefaultFilterEnricherAssociations(P01ImporterPtr importer)
        {
            P01Importer_AddDefaultFilterEnricherAssociationsInternal(importer.__Ptr);
            GC.KeepAlive(importer);
        }

        /// <summary>
        /// Adds the filter/enricher association to the P01 importer. Therefore, each profile or text of the P01 corresponding to the filter will be enriched by the enricher.
        /// </summary>
        /// <param name="importer">the P01 importer</param>
        /// <param name="filter">the filter to be applied</param>
        /// <param name="enricher">the enricher to be applied</param>
        /// func=cpf_p01_importer_add_filter_enricher_association
        public static void P01Importer_AddFilterEnricherAssociation(P01ImporterPtr importer, FilterPtr filter, EnricherPtr enricher)
        {
            P01Importer_AddFilterEnricherAssociationInternal(importer.__Ptr, filter.__Ptr, enricher.__Ptr);
            GC.KeepAlive(importer);
            GC.KeepAlive(filter);
            GC.KeepAlive(enricher);
        }

        /// <summary>
        /// Reset all filters/enrichers associations to the P01 importer.
        /// </summary>
        /// <param name="importer">the P01 importer</param>
        /// func=cpf_p01_importer_remove_all_filter_enricher_associations
        public static void P01Importer_RemoveAllFilterEnricherAssociations(P01ImporterPtr importer)
        {
            P01Importer_RemoveAllFilterEnricherAssociationsInternal(importer.__Ptr);
            GC.KeepAlive(importer);
        }

        /// <summary>
        /// Create a new part factory with a P01 importer
        /// </summary>
        /// <param name="importer">The P01 importer</param>
        /// <returns>Return a new part factory</returns>
        /// func=cpf_p01_importer_new_part_factory
        public static PartFactoryPtr P01Importer_NewPartFactory(P01ImporterPtr importer)
        {
            var __ret = P01Importer_NewPartFactoryInternal(importer.__Ptr);
            var __wrapped_ret = Wrappable.Create<PartFactoryPtr>(__ret, new PartFactoryPtr());
            GC.KeepAlive(importer);
            return __wrapped_ret;
        }
    }
}
