using System;

namespace Solrozo.NetWrappers2D
{
  /// <summary>
  /// Class allowing to import files and produce part factories
  /// </summary>
  public partial class CutPartFactory
  {
    #region Ini Importer

    public static PartFactoriesPtr IniImporter_NewPartFactories_WithOptions(IniImporterPtr importer, ViewsOptionsPtr viewsOptions)
    {
      IntPtr __ret = IniImporter_NewPartFactories_WithOptionsInternal(importer.__Ptr, viewsOptions.__Ptr);
      var ret = Solrozo.NetWrappers.Wrappable.Create<PartFactoriesPtr>(__ret, new PartFactoriesPtr());
      GC.KeepAlive(importer);
      GC.KeepAlive(viewsOptions);
      return ret;
    }

    #endregion

    #region DPL Importer

    /// <summary>
    /// Create a new d.pl importer
    /// </summary>
    public static DplImporterPtr DplImporter_New(string filename)
    {
      TransparentString __stringFilename = TransparentString.FromString(filename);
      IntPtr __ret = DplImporter_NewInternal(__stringFilename.__Ptr);
      var ret =  Solrozo.NetWrappers.Wrappable.Create<DplImporterPtr>(__ret, new DplImporterPtr());
      GC.KeepAlive(__stringFilename);
      return ret;
    }

    /// <summary>
    /// Sets default import configuration
    /// </summary>
    public static void DplImporter_SetDefaultConfiguration(DplImporterPtr importer)
    {
      DplImporter_SetDefaultConfigurationInternal(importer.__Ptr);
      GC.KeepAlive(importer);
    }

    /// <summary>
    /// Sets configuration value at a specific section and key
    /// </summary>
    public static void DplImporter_SetConfigValue(DplImporterPtr importer, string section, string key, string value)
    {
      TransparentString __stringSection = TransparentString.FromString(section);
      TransparentString __stringKey = TransparentString.FromString(key);
      TransparentString __stringValue = TransparentString.FromString(value);
      DplImporter_SetConfigValueInternal(importer.__Ptr, __stringSection.__Ptr, __stringKey.__Ptr, __stringValue.__Ptr);
      GC.KeepAlive(importer);
      GC.KeepAlive(__stringSection);
      GC.KeepAlive(__stringKey);
      GC.KeepAlive(__stringValue);
    }

    /// <summary>
    /// Call import method.
    /// BEWARE THIS METHOD CAN BE VERY COSTLY:
    /// For now this method really import the file only the first time and does nothing after.
    /// This behavior will be change in next version. Import must be called before calling NewPartFactory.
    /// </summary>
    public static void DplImporter_Import(DplImporterPtr importer)
    {
      DplImporter_ImportInternal(importer.__Ptr);
      GC.KeepAlive(importer);
    }

    /// <summary>
    /// Get the status of the import
    /// </summary>
    public static ImportStatus DplImporter_GetStatus(DplImporterPtr importer)
    {
      ImportStatus __ret = DplImporter_GetStatusInternal(importer.__Ptr);
      GC.KeepAlive(importer);
      return __ret;
    }

    /// <summary>
    /// Associate all dpl tools to cpf tool.
    /// BEWARE THIS METHOD NEED TO BE CALLED BEFORE IMPORT.
    /// </summary>
    public static void DplImporter_AssociateDplToolToCpfTool(DplImporterPtr importer, double dpl_tool_value_1, double dpl_tool_value_2, int cpf_tool)
    {
      DplImporter_AssociateDplToolToCpfToolInternal(importer.__Ptr, dpl_tool_value_1, dpl_tool_value_2, cpf_tool);
      GC.KeepAlive(importer);
    }

    /// <summary>
    /// Associate all dpl machining fold line to cpf machining.
    /// BEWARE THIS METHOD NEED TO BE CALLED BEFORE IMPORT.
    /// </summary>
    public static void DplImporter_AssociateDplFoldLineMachiningToCpfMachining(DplImporterPtr importer, Machining cpf_machining)
    {
      DplImporter_AssociateDplFoldLineMachiningToCpfMachiningInternal(importer.__Ptr, cpf_machining);
      GC.KeepAlive(importer);
    }

    /// <summary>
    /// Get the number of folds for the first face
    /// </summary>
    public static int DplImporter_GetNbFolds(DplImporterPtr importer)
    {
      int __ret = DplImporter_GetNbFoldsInternal(importer.__Ptr);
      GC.KeepAlive(importer);
      return __ret;
    }

    /// <summary>
    /// Get the thickness of the material stored at the DPL file.
    /// </summary>
    public static double DplImporter_GetMaterialThickness(DplImporterPtr importer)
    {
      double __ret = DplImporter_GetMaterialThicknessInternal(importer.__Ptr);
      GC.KeepAlive(importer);
      return __ret;
    }

    /// <summary>
    /// Create factories to build parts.
    /// BEWARE IMPORT NEED TO BE CALLED BEFORE.
    /// </summary>
    public static PartFactoryPtr DplImporter_NewPartFactory(DplImporterPtr importer)
    {
      IntPtr __ret = DplImporter_NewPartFactoryInternal(importer.__Ptr);
      var ret = Solrozo.NetWrappers.Wrappable.Create<PartFactoryPtr>(__ret, new PartFactoryPtr());
      GC.KeepAlive(importer);
      return ret;
    }

    /// <summary>
    /// Create a view builder to setup view parameters.
    /// </summary>
    public static PartFactoryPtr DplImporter_WithOptions(DplImporterPtr importer, ViewsOptionsPtr viewsOptions)
    {
      IntPtr __ret = DplImporter_WithOptionsInternal(importer.__Ptr, viewsOptions.__Ptr);
      var ret = Solrozo.NetWrappers.Wrappable.Create<PartFactoryPtr>(__ret, new PartFactoryPtr());
      GC.KeepAlive(importer);
      GC.KeepAlive(viewsOptions);
      return ret;
    }

    #endregion

    #region Geo Importer

    /// <summary>
    /// Create a new geo importer
    /// </summary>
    public static GeoImporterPtr GeoImporter_New(string filename)
    {
      TransparentString __stringFilename = TransparentString.FromString(filename);
      IntPtr __ret = GeoImporter_NewInternal(__stringFilename.__Ptr);
      var ret =  Solrozo.NetWrappers.Wrappable.Create<GeoImporterPtr>(__ret, new GeoImporterPtr());
      GC.KeepAlive(__stringFilename);
      return ret;
    }

    /// <summary>
    /// Sets default import configuration
    /// </summary>
    public static void GeoImporter_SetDefaultConfiguration(GeoImporterPtr importer)
    {
      GeoImporter_SetDefaultConfigurationInternal(importer.__Ptr);
      GC.KeepAlive(importer);
    }

    /// <summary>
    /// Call import method.
    /// BEWARE THIS METHOD CAN BE VERY COSTLY:
    /// For now this method really import the file only the first time and does nothing after.
    /// This behavior will be change in next version. Import must be called before calling NewPartFactory.
    /// </summary>
    public static void GeoImporter_Import(GeoImporterPtr importer)
    {
      GeoImporter_ImportInternal(importer.__Ptr);
      GC.KeepAlive(importer);
    }

    /// <summary>
    /// Get the status of the import
    /// </summary>
    public static ImportStatus GeoImporter_GetStatus(GeoImporterPtr importer)
    {
      ImportStatus __ret = GeoImporter_GetStatusInternal(importer.__Ptr);
      GC.KeepAlive(importer);
      return __ret;
    }

    /// <summary>
    /// Associate all Geo machining to CPF machining by default.
    /// </summary>
    public static void GeoImporter_AssociateGeoMachiningToCpfMachiningByDefault(GeoImporterPtr importer)
    {
      GeoImporter_AssociateGeoMachiningToCpfMachiningByDefaultInternal(importer.__Ptr);
      GC.KeepAlive(importer);
    }

    /// <summary>
    /// Associate a specific geo machining to CPF machining.
    /// </summary>
    public static void GeoImporter_AssociateGeoMachiningToCpfMachining(GeoImporterPtr importer, int geo_color, int geo_machining, Machining cpf_machining)
    {
      GeoImporter_AssociateGeoMachiningToCpfMachiningInternal(importer.__Ptr, geo_color, geo_machining, cpf_machining);
      GC.KeepAlive(importer);
    }

    /// <summary>
    /// Associate a specific geo machining to CPF color.
    /// </summary>
    public static void GeoImporter_AssociateGeoMachiningToCpfColor(GeoImporterPtr importer, int geo_color, int geo_machining, int color)
    {
      GeoImporter_AssociateGeoMachiningToCpfColorInternal(importer.__Ptr, geo_color, geo_machining, color);
      GC.KeepAlive(importer);
    }

    /// <summary>
    /// Associate a specific geo machining to CPF tool.
    /// </summary>
    public static void GeoImporter_AssociateGeoMachiningToCpfTool(GeoImporterPtr importer, int geo_color, int geo_machining, int tool)
    {
      GeoImporter_AssociateGeoMachiningToCpfToolInternal(importer.__Ptr, geo_color, geo_machining, tool);
      GC.KeepAlive(importer);
    }

    /// <summary>
    /// Associate all Geo text machining to CPF font by default.
    /// </summary>
    public static void GeoImporter_AssociateGeoTextMachiningToCpfFontByDefault(GeoImporterPtr importer)
    {
      GeoImporter_AssociateGeoTextMachiningToCpfFontByDefaultInternal(importer.__Ptr);
      GC.KeepAlive(importer);
    }

    /// <summary>
    /// Associate all Geo text machining to CPF font.
    /// </summary>
    public static void GeoImporter_AssociateGeoTextMachningToCpfFont(GeoImporterPtr importer, int geo_machining_color, int geo_machining_type, string font_name, Topo2d.AttachmentType attachment_type)
    {
      TransparentString __stringFont_name = TransparentString.FromString(font_name);
      GeoImporter_AssociateGeoTextMachningToCpfFontInternal(importer.__Ptr, geo_machining_color, geo_machining_type, __stringFont_name.__Ptr, attachment_type);
      GC.KeepAlive(importer);
      GC.KeepAlive(__stringFont_name);
    }

    /// <summary>
    /// Create factories to build parts.
    /// BEWARE IMPORT NEED TO BE CALLED BEFORE.
    /// </summary>
    public static PartFactoryPtr GeoImporter_NewPartFactory(GeoImporterPtr importer)
    {
      IntPtr __ret = GeoImporter_NewPartFactoryInternal(importer.__Ptr);
      var ret = Solrozo.NetWrappers.Wrappable.Create<PartFactoryPtr>(__ret, new PartFactoryPtr());
      GC.KeepAlive(importer);
      return ret;
    }

    public static PartFactoryPtr GeoImporter_NewPartFactory_WithOptions(GeoImporterPtr importer, ViewsOptionsPtr viewsOptions)
    {
      IntPtr __ret = GeoImporter_NewPartFactory_WithOptionsInternal(importer.__Ptr, viewsOptions.__Ptr);
      var ret = Solrozo.NetWrappers.Wrappable.Create<PartFactoryPtr>(__ret, new PartFactoryPtr());
      GC.KeepAlive(importer);
      GC.KeepAlive(viewsOptions);
      return ret;
    }

    #endregion

    #region Mec Importer

    public static MecImporterPtr MecImporter_New(string filename)
    {
      TransparentString __stringFilename = TransparentString.FromString(filename);
      IntPtr __ret = MecImporter_NewInternal(__stringFilename.__Ptr);
      var ret =  Solrozo.NetWrappers.Wrappable.Create<MecImporterPtr>(__ret, new MecImporterPtr());
      GC.KeepAlive(__stringFilename);
      return ret;
    }

    public static void MecImporter_SetDefaultConfiguration(MecImporterPtr importer)
    {
      MecImporter_SetDefaultConfigurationInternal(importer.__Ptr);
      GC.KeepAlive(importer);
    }

    public static void MecImporter_Import(MecImporterPtr importer)
    {
      MecImporter_ImportInternal(importer.__Ptr);
      GC.KeepAlive(importer);
    }

    /// <summary>
    /// Get the status of the import
    /// </summary>
    public static ImportStatus MecImporter_GetStatus(MecImporterPtr importer)
    {
      ImportStatus __ret = MecImporter_GetStatusInternal(importer.__Ptr);
      GC.KeepAlive(importer);
      return __ret;
    }

    /// <summary>
    /// Associate all profiles to CPF machining by default.
    /// </summary>
    public static void MecImporter_AssociateAllProfilesToCpfMachiningByDefault(MecImporterPtr importer)
    {
      MecImporter_AssociateAllProfilesToCpfMachiningByDefaultInternal(importer.__Ptr);
      GC.KeepAlive(importer);
    }

    /// <summary>
    /// Associate all profiles to CPF machining.
    /// </summary>
    public static void MecImporter_AssociateAllProfilesToCpfMachining(MecImporterPtr importer, Machining cpf_machining)
    {
      MecImporter_AssociateAllProfilesToCpfMachiningInternal(importer.__Ptr, cpf_machining);
      GC.KeepAlive(importer);
    }

    /// <summary>
    /// Create factories to build parts.
    /// BEWARE IMPORT NEED TO BE CALLED BEFORE.
    /// </summary>
    public static PartFactoryPtr MecImporter_NewPartFactory(MecImporterPtr importer)
    {
      IntPtr __ret = MecImporter_NewPartFactoryInternal(importer.__Ptr);
      var ret = Solrozo.NetWrappers.Wrappable.Create<PartFactoryPtr>(__ret, new PartFactoryPtr());
      GC.KeepAlive(importer);
      return ret;
    }

    /// <summary>
    /// Create a view builder to setup view parameters.
    /// </summary>
    public static PartFactoryPtr MecImporter_NewPartFactory_WithOptions(MecImporterPtr importer, ViewsOptionsPtr viewsOptions)
    {
      IntPtr __ret = MecImporter_NewPartFactory_WithOptionsInternal(importer.__Ptr, viewsOptions.__Ptr);
      var ret = Solrozo.NetWrappers.Wrappable.Create<PartFactoryPtr>(__ret, new PartFactoryPtr());
      GC.KeepAlive(importer);
      GC.KeepAlive(viewsOptions);
      return ret;
    }
    #endregion

    #region NC Importer

    public static NcImporterPtr NcImporter_New(string filename)
    {
      TransparentString __stringFilename = TransparentString.FromString(filename);
      IntPtr __ret = NcImporter_NewInternal(__stringFilename.__Ptr);
      var ret =  Solrozo.NetWrappers.Wrappable.Create<NcImporterPtr>(__ret, new NcImporterPtr());
      GC.KeepAlive(__stringFilename);
      return ret;
    }

    /// <summary>
    /// Sets configuration value at a specific section and key
    /// </summary>
    public static void NcImporter_SetConfigValue(NcImporterPtr importer, string data_type, string key, string value)
    {
      TransparentString __stringData_type = TransparentString.FromString(data_type);
      TransparentString __stringKey = TransparentString.FromString(key);
      TransparentString __stringValue = TransparentString.FromString(value);
      NcImporter_SetConfigValueInternal(importer.__Ptr, __stringData_type.__Ptr, __stringKey.__Ptr, __stringValue.__Ptr);
      GC.KeepAlive(importer);
      GC.KeepAlive(__stringData_type);
      GC.KeepAlive(__stringKey);
      GC.KeepAlive(__stringValue);
    }

    public static void NcImporter_Import(NcImporterPtr importer)
    {
      NcImporter_ImportInternal(importer.__Ptr);
      GC.KeepAlive(importer);
    }

    /// <summary>
    /// Get the status of the import
    /// </summary>
    public static ImportStatus NcImporter_GetStatus(NcImporterPtr importer)
    {
      ImportStatus __ret = NcImporter_GetStatusInternal(importer.__Ptr);
      GC.KeepAlive(importer);
      return __ret;
    }

    /// <summary>
    /// Associate all NC machining to CPF machining by default.
    /// </summary>
    public static void NcImporter_AssociateNcMachiningToCpfMachiningByDefault(NcImporterPtr importer)
    {
      NcImporter_AssociateNcMachiningToCpfMachiningByDefaultInternal(importer.__Ptr);
      GC.KeepAlive(importer);
    }

    /// <summary>
    /// Associate all NC machining to CPF machining.
    /// </summary>
    public static void NcImporter_AssociateNcMachiningToCpfMachining(NcImporterPtr importer, int nc_machining, Machining cpf_machining)
    {
      NcImporter_AssociateNcMachiningToCpfMachiningInternal(importer.__Ptr, nc_machining, cpf_machining);
      GC.KeepAlive(importer);
    }

    /// <summary>
    /// Associate all NC machining to CPF color.
    /// </summary>
    public static void NcImporter_AssociateNcMachiningToCpfColor(NcImporterPtr importer, int nc_machining, int color)
    {
      NcImporter_AssociateNcMachiningToCpfColorInternal(importer.__Ptr, nc_machining, color);
      GC.KeepAlive(importer);
    }

    /// <summary>
    /// Associate all NC machining to CPF tool.
    /// </summary>
    public static void NcImporter_AssociateNcMachiningToCpfTool(NcImporterPtr importer, int nc_machining, int tool)
    {
      NcImporter_AssociateNcMachiningToCpfToolInternal(importer.__Ptr, nc_machining, tool);
      GC.KeepAlive(importer);
    }

    /// <summary>
    /// Create factories to build parts.
    /// BEWARE IMPORT NEED TO BE CALLED BEFORE.
    /// </summary>
    public static PartFactoryPtr NcImporter_NewPartFactory(NcImporterPtr importer)
    {
      IntPtr __ret = NcImporter_NewPartFactoryInternal(importer.__Ptr);
      var ret = Solrozo.NetWrappers.Wrappable.Create<PartFactoryPtr>(__ret, new PartFactoryPtr());
      GC.KeepAlive(importer);
      return ret;
    }

    public static PartFactoryPtr NcImporter_NewPartFactory_WithOptions(NcImporterPtr importer, ViewsOptionsPtr viewsOptions)
    {
      IntPtr __ret = NcImporter_NewPartFactory_WithOptionsInternal(importer.__Ptr, viewsOptions.__Ptr);
      var ret = Solrozo.NetWrappers.Wrappable.Create<PartFactoryPtr>(__ret, new PartFactoryPtr());
      GC.KeepAlive(importer);
      GC.KeepAlive(viewsOptions);
      return ret;
    }
    #endregion

    #region Me10 Importer

    /// <summary>
    /// Create a new Me10 importer
    /// </summary>
    public static Me10ImporterPtr Me10Importer_New(string filename)
    {
      TransparentString __stringFilename = TransparentString.FromString(filename);
      IntPtr __ret = Me10Importer_NewInternal(__stringFilename.__Ptr);
      var ret =  Solrozo.NetWrappers.Wrappable.Create<Me10ImporterPtr>(__ret, new Me10ImporterPtr());
      GC.KeepAlive(__stringFilename);
      return ret;
    }

    public static void Me10Importer_SetApproximationPrecision(Me10ImporterPtr importer, double precision)
    {
      Me10Importer_SetApproximationPrecisionInternal(importer.__Ptr, precision);
      GC.KeepAlive(importer);
    }

    /// <summary>
    /// Read importer parameters from file.
    /// </summary>
    public static void Me10Importer_Initialize(Me10ImporterPtr importer)
    {
      Me10Importer_InitializeInternal(importer.__Ptr);
      GC.KeepAlive(importer);
    }

    /// <summary>
    /// Call Initialize before calling this function.
    /// 
    /// BEWARE THIS METHOD CAN BE VERY COSTLY:
    /// For now this method really import the file only the first time and does nothing after.
    /// This behavior will be change in next version. Import must be called before calling NewPartFactory.
    /// </summary>
    public static void Me10Importer_Import(Me10ImporterPtr importer)
    {
      Me10Importer_ImportInternal(importer.__Ptr);
      GC.KeepAlive(importer);
    }

    /// <summary>
    /// Get the status of the import
    /// </summary>
    public static ImportStatus Me10Importer_GetStatus(Me10ImporterPtr importer)
    {
      ImportStatus __ret = Me10Importer_GetStatusInternal(importer.__Ptr);
      GC.KeepAlive(importer);
      return __ret;
    }

    /// <summary>
    /// Get the number of layers stored in the importer
    /// </summary>
    public static int Me10Importer_GetLayersCount(Me10ImporterPtr importer)
    {
      int __ret = Me10Importer_GetLayersCountInternal(importer.__Ptr);
      GC.KeepAlive(importer);
      return __ret;
    }

    /// <summary>
    /// Get a layer name at a specific index
    /// </summary>
    public static string Me10Importer_GetLayerName(Me10ImporterPtr importer, int layer_index)
    {
      IntPtr __ret = Me10Importer_GetLayerNameInternal(importer.__Ptr, layer_index);
      var ___ret = new TransparentString(__ret).ToString();
      GC.KeepAlive(importer);
      return ___ret;
    }

    /// <summary>
    /// Get the number of individual color types in the importer
    /// </summary>
    public static int Me10Importer_GetColorTypesCount(Me10ImporterPtr importer)
    {
      int __ret = Me10Importer_GetColorTypesCountInternal(importer.__Ptr);
      GC.KeepAlive(importer);
      return __ret;
    }

    /// <summary>
    /// Get an individual color type at a specific index
    /// </summary>
    public static bool Me10Importer_GetColorType(Me10ImporterPtr importer, int color_type_index, out int out_color, out int out_type)
    {
      bool __ret = Me10Importer_GetColorTypeInternal(importer.__Ptr, color_type_index, out out_color, out out_type);
      GC.KeepAlive(importer);
      return __ret;
    }

    /// <summary>
    /// Get the number of layer/color types in the importer
    /// </summary>
    public static int Me10Importer_GetLayerColorTypesCount(Me10ImporterPtr importer)
    {
      int __ret = Me10Importer_GetLayerColorTypesCountInternal(importer.__Ptr);
      GC.KeepAlive(importer);
      return __ret;
    }

    /// <summary>
    /// Get a layer/color type at a specific index
    /// </summary>
    public static string Me10Importer_GetLayerColorType(Me10ImporterPtr importer, int layer_color_type_index, out int out_color, out int out_type)
    {
      IntPtr __ret = Me10Importer_GetLayerColorTypeInternal(importer.__Ptr, layer_color_type_index, out out_color, out out_type);
      var ___ret = new TransparentString(__ret).ToString();
      GC.KeepAlive(importer);
      return ___ret;
    }

    /// <summary>
    /// Replace the font name stored in the file by a specific font name 
    /// </summary>
    public static void Me10Importer_ForceFont(Me10ImporterPtr importer, string font_name)
    {
      TransparentString __stringFont_name = TransparentString.FromString(font_name);
      Me10Importer_ForceFontInternal(importer.__Ptr, __stringFont_name.__Ptr);
      GC.KeepAlive(importer);
      GC.KeepAlive(__stringFont_name);
    }

    /// <summary>
    /// Get the forced font
    /// </summary>
    public static string Me10Importer_GetForcedFont(Me10ImporterPtr importer)
    {
      IntPtr __ret = Me10Importer_GetForcedFontInternal(importer.__Ptr);
      var ___ret = new TransparentString(__ret).ToString();
      GC.KeepAlive(importer);
      return ___ret;
    }

    /// <summary>
    /// Create a new filter (on layer/color type) on Profile.
    /// One filter can be associate to several Enricher.
    /// </summary>
    public static FilterPtr Filter_Me10LayerColorType_Profiles_New(string layer_name, int color, int type2)
    {
      TransparentString __stringLayer_name = TransparentString.FromString(layer_name);
      IntPtr __ret = Filter_Me10LayerColorType_Profiles_NewInternal(__stringLayer_name.__Ptr, color, type2);
      var ret = Solrozo.NetWrappers.Wrappable.Create<FilterPtr>(__ret, new FilterPtr());
      GC.KeepAlive(__stringLayer_name);
      return ret;
    }

    /// <summary>
    /// Create a new filter (on layer/color type) on Text.
    /// One filter can be associate to several Enricher.
    /// </summary>
    public static FilterPtr Filter_Me10LayerColorType_Texts_New(string layer_name, int color, int type2)
    {
      TransparentString __stringLayer_name = TransparentString.FromString(layer_name);
      IntPtr __ret = Filter_Me10LayerColorType_Texts_NewInternal(__stringLayer_name.__Ptr, color, type2);
      var ret = Solrozo.NetWrappers.Wrappable.Create<FilterPtr>(__ret, new FilterPtr());
      GC.KeepAlive(__stringLayer_name);
      return ret;
    }

    /// <summary>
    /// Create a new filter (on layer/color type) on Edge.
    /// One filter can be associate to several Enricher.
    /// </summary>
    public static FilterPtr Filter_Me10LayerColorType_Edges_New(string layer_name, int color, int type2)
    {
      TransparentString __stringLayer_name = TransparentString.FromString(layer_name);
      IntPtr __ret = Filter_Me10LayerColorType_Edges_NewInternal(__stringLayer_name.__Ptr, color, type2);
      var ret = Solrozo.NetWrappers.Wrappable.Create<FilterPtr>(__ret, new FilterPtr());
      GC.KeepAlive(__stringLayer_name);
      return ret;
    }

    /// <summary>
    /// Associate a filter and an enricher 
    /// </summary>
    public static void Me10Importer_AddFilterEnricherAssociation(Me10ImporterPtr importer, FilterPtr filter, EnricherPtr enricher)
    {
      Me10Importer_AddFilterEnricherAssociationInternal(importer.__Ptr, filter.__Ptr, enricher.__Ptr);
      GC.KeepAlive(importer);
      GC.KeepAlive(filter);
      GC.KeepAlive(enricher);
    }

    public static void Me10Importer_RemoveAllFilterEnricherAssociations(Me10ImporterPtr importer)
    {
      Me10Importer_RemoveAllFilterEnricherAssociationsInternal(importer.__Ptr);
      GC.KeepAlive(importer);
    }

    /// <summary>
    /// Create factories to build parts.
    /// BEWARE IMPORT NEED TO BE CALLED BEFORE.
    /// </summary>
    public static PartFactoryPtr Me10Importer_NewPartFactory(Me10ImporterPtr importer)
    {
      IntPtr __ret = Me10Importer_NewPartFactoryInternal(importer.__Ptr);
      var ret = Solrozo.NetWrappers.Wrappable.Create<PartFactoryPtr>(__ret, new PartFactoryPtr());
      GC.KeepAlive(importer);
      return ret;
    }

    /// <summary>
    /// Create a view builder to setup view parameters.
    /// </summary>
    public static PartFactoryPtr Me10Importer_NewPartFactory_WithOptions(Me10ImporterPtr importer, ViewsOptionsPtr viewsOptions)
    {
      IntPtr __ret = Me10Importer_NewPartFactory_WithOptionsInternal(importer.__Ptr, viewsOptions.__Ptr);
      var ret = Solrozo.NetWrappers.Wrappable.Create<PartFactoryPtr>(__ret, new PartFactoryPtr());
      GC.KeepAlive(importer);
      GC.KeepAlive(viewsOptions);
      return ret;
    }

    #endregion

    #region Iges
    /// <summary>
    /// Create a new Iges Filter by Color and LineType
    /// </summary>
    public static IgesFilterPtr IgesFilter_NewByColorType(int color, int line_type)
    {
      IntPtr __ret = IgesFilter_NewByColorTypeInternal(color, line_type);
      var ret = Solrozo.NetWrappers.Wrappable.Create<IgesFilterPtr>(__ret, new IgesFilterPtr());
      return ret;
    }

    /// <summary>
    /// Create a filters iterator
    /// </summary>
    public static IgesFiltersIteratorPtr IgesFilter_NewIterator(IgesFiltersPtr filters)
    {
      IntPtr __ret = IgesFilter_NewIteratorInternal(filters.__Ptr);
      var ret = Solrozo.NetWrappers.Wrappable.Create<IgesFiltersIteratorPtr>(__ret, new IgesFiltersIteratorPtr());
      GC.KeepAlive(filters);
      return ret;
    }

    /// <summary>
    /// Returns true if there is at least one more filter to iterate on
    /// </summary>
    public static bool IgesFilter_IteratorHasNext(IgesFiltersIteratorPtr it)
    {
      bool __ret = IgesFilter_IteratorHasNextInternal(it.__Ptr);
      GC.KeepAlive(it);
      return __ret;
    }

    /// <summary>
    /// Returns the next filter 
    /// </summary>
    public static IgesFilterPtr IgesFilter_IteratorNext(IgesFiltersIteratorPtr it)
    {
      IntPtr __ret = IgesFilter_IteratorNextInternal(it.__Ptr);
      var ret = Solrozo.NetWrappers.Wrappable.Create<IgesFilterPtr>(__ret, new IgesFilterPtr());
      GC.KeepAlive(it);
      return ret;
    }

    /// <summary>
    /// Retrieves color
    /// </summary>
    public static int IgesFilter_GetColor(IgesFilterPtr filter)
    {
      int __ret = IgesFilter_GetColorInternal(filter.__Ptr);
      GC.KeepAlive(filter);
      return __ret;
    }

    /// <summary>
    /// Retrieves line type
    /// </summary>
    public static int IgesFilter_GetType(IgesFilterPtr filter)
    {
      int __ret = IgesFilter_GetTypeInternal(filter.__Ptr);
      GC.KeepAlive(filter);
      return __ret;
    }

    /// <summary>
    /// Create a new IGES Importer
    /// </summary>
    public static IgesImporterPtr IgesImporter_New(string filename)
    {
      TransparentString __stringFilename = TransparentString.FromString(filename);
      IntPtr __ret = IgesImporter_NewInternal(__stringFilename.__Ptr);
      var ret = Solrozo.NetWrappers.Wrappable.Create<IgesImporterPtr>(__ret, new IgesImporterPtr());
      GC.KeepAlive(__stringFilename);
      return ret;
    }

    /// <summary>
    /// BEWARE THIS METHOD CAN BE VERY COSTLY
    /// </summary>
    public static void IgesImporter_Initialize(IgesImporterPtr importer)
    {
      IgesImporter_InitializeInternal(importer.__Ptr);
      GC.KeepAlive(importer);
    }

    public static void IgesImporter_Import(IgesImporterPtr importer)
    {
      IgesImporter_ImportInternal(importer.__Ptr);
      GC.KeepAlive(importer);
    }

    /// <summary>
    /// Get the status of the import
    /// </summary>
    public static ImportStatus IgesImporter_GetStatus(IgesImporterPtr importer)
    {
      ImportStatus __ret = IgesImporter_GetStatusInternal(importer.__Ptr);
      GC.KeepAlive(importer);
      return __ret;
    }

    /// <summary>
    /// Get the number of individual color / type in the importer
    /// </summary>
    public static int IgesImporter_GetColorTypesCount(IgesImporterPtr importer)
    {
      int __ret = IgesImporter_GetColorTypesCountInternal(importer.__Ptr);
      GC.KeepAlive(importer);
      return __ret;
    }

    /// <summary>
    /// Get an individual color / type
    /// </summary>
    public static bool IgesImporter_GetColorType(IgesImporterPtr importer, int color_type_index, out int out_color, out int out_type)
    {
      bool __ret = IgesImporter_GetColorTypeInternal(importer.__Ptr, color_type_index, out out_color, out out_type);
      GC.KeepAlive(importer);
      return __ret;
    }

    /// <summary>
    /// Get the filters generated by the importer. Each filter corresponds to one color
    /// </summary>
    public static IgesFiltersPtr IgesImporter_NewFiltersBasedOnColors(IgesImporterPtr importer)
    {
      IntPtr __ret = IgesImporter_NewFiltersBasedOnColorsInternal(importer.__Ptr);
      var ret = Solrozo.NetWrappers.Wrappable.Create<IgesFiltersPtr>(__ret, new IgesFiltersPtr());
      GC.KeepAlive(importer);
      return ret;
    }

    /// <summary>
    /// Get the filters generated by the importer.  Each filter corresponds to one color/type association
    /// </summary>
    public static IgesFiltersPtr IgesImporter_NewFiltersBasedOnColorTypes(IgesImporterPtr importer)
    {
      IntPtr __ret = IgesImporter_NewFiltersBasedOnColorTypesInternal(importer.__Ptr);
      var ret = Solrozo.NetWrappers.Wrappable.Create<IgesFiltersPtr>(__ret, new IgesFiltersPtr());
      GC.KeepAlive(importer);
      return ret;
    }

    /// <summary>
    /// Replace the font name stored in the file by a specific font name 
    /// </summary>
    public static void IgesImporter_ForceFont(IgesImporterPtr importer, string font_name)
    {
      TransparentString __stringFont_name = TransparentString.FromString(font_name);
      IgesImporter_ForceFontInternal(importer.__Ptr, __stringFont_name.__Ptr);
      GC.KeepAlive(importer);
      GC.KeepAlive(__stringFont_name);
    }

    /// <summary>
    /// Get the forced font
    /// </summary>
    public static string IgesImporter_GetForcedFont(IgesImporterPtr importer)
    {
      IntPtr __ret = IgesImporter_GetForcedFontInternal(importer.__Ptr);
      var ___ret = new TransparentString(__ret).ToString();
      GC.KeepAlive(importer);
      return ___ret;
    }

    /// <summary>
    /// One filter can only be associate to one CPF machining 
    /// </summary>
    public static void IgesImporter_AddFilterToMachiningAssociation(IgesImporterPtr importer, IgesFilterPtr filter, Machining cpf_machining)
    {
      IgesImporter_AddFilterToMachiningAssociationInternal(importer.__Ptr, filter.__Ptr, cpf_machining);
      GC.KeepAlive(importer);
      GC.KeepAlive(filter);
    }

    /// <summary>
    /// One filter can only be associate to one CPF machining for text
    /// </summary>
    public static void IgesImporter_AddFilterTextsToMachiningAssociation(IgesImporterPtr importer, IgesFilterPtr filter, Machining cpf_machining)
    {
      IgesImporter_AddFilterTextsToMachiningAssociationInternal(importer.__Ptr, filter.__Ptr, cpf_machining);
      GC.KeepAlive(importer);
      GC.KeepAlive(filter);
    }

    /// <summary>
    /// One filter can only be associate to one color
    /// </summary>
    public static void IgesImporter_AddFilterToColorAssociation(IgesImporterPtr importer, IgesFilterPtr filter, int color)
    {
      IgesImporter_AddFilterToColorAssociationInternal(importer.__Ptr, filter.__Ptr, color);
      GC.KeepAlive(importer);
      GC.KeepAlive(filter);
    }

    /// <summary>
    /// One filter can only be associate to one tool
    /// </summary>
    public static void IgesImporter_AddFilterToToolAssociation(IgesImporterPtr importer, IgesFilterPtr filter, int tool)
    {
      IgesImporter_AddFilterToToolAssociationInternal(importer.__Ptr, filter.__Ptr, tool);
      GC.KeepAlive(importer);
      GC.KeepAlive(filter);
    }

    /// <summary>
    /// Get all filters associated to a specific CPF machining
    /// </summary>
    public static IgesFiltersPtr IgesImporter_GetFiltersFromMachiningAssociation(IgesImporterPtr importer, Machining cpf_machining)
    {
      IntPtr __ret = IgesImporter_GetFiltersFromMachiningAssociationInternal(importer.__Ptr, cpf_machining);
      var ret = Solrozo.NetWrappers.Wrappable.Create<IgesFiltersPtr>(__ret, new IgesFiltersPtr());
      GC.KeepAlive(importer);
      return ret;
    }

    #endregion
  }
}
