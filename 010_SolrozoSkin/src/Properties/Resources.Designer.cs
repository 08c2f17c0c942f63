namespace Solrozo.Skin.Properties {
    /// <summary>
    ///   Une classe de ressource typée pour la recherche de chaînes localisées, etc.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal partial class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Retourne l'instance de ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Solrozo.Skin.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap About16 {
            get {
                object obj = ResourceManager.GetObject("About16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap About32 {
            get {
                object obj = ResourceManager.GetObject("About32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Zalvarix16 {
            get {
                object obj = ResourceManager.GetObject("Zalvarix16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Zalvarix32 {
            get {
                object obj = ResourceManager.GetObject("Zalvarix32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ZalvarixSectionImport16 {
            get {
                object obj = ResourceManager.GetObject("ZalvarixSectionImport16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ZalvarixSectionImport32 {
            get {
                object obj = ResourceManager.GetObject("ZalvarixSectionImport32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ZalvarixStock16 {
            get {
                object obj = ResourceManager.GetObject("ZalvarixStock16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ZalvarixStock32 {
            get {
                object obj = ResourceManager.GetObject("ZalvarixStock32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Action16 {
            get {
                object obj = ResourceManager.GetObject("Action16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Activity16 {
            get {
                object obj = ResourceManager.GetObject("Activity16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Activity32 {
            get {
                object obj = ResourceManager.GetObject("Activity32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Add16 {
            get {
                object obj = ResourceManager.GetObject("Add16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Add32 {
            get {
                object obj = ResourceManager.GetObject("Add32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddAction16 {
            get {
                object obj = ResourceManager.GetObject("AddAction16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddAttachment16 {
            get {
                object obj = ResourceManager.GetObject("AddAttachment16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddAttachment32 {
            get {
                object obj = ResourceManager.GetObject("AddAttachment32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddOperation16 {
            get {
                object obj = ResourceManager.GetObject("AddOperation16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddOperation32 {
            get {
                object obj = ResourceManager.GetObject("AddOperation32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddOrEditSection16 {
            get {
                object obj = ResourceManager.GetObject("AddOrEditSection16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddOrEditSection32 {
            get {
                object obj = ResourceManager.GetObject("AddOrEditSection32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddParameter16 {
            get {
                object obj = ResourceManager.GetObject("AddParameter16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddPart16 {
            get {
                object obj = ResourceManager.GetObject("AddPart16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddPart32 {
            get {
                object obj = ResourceManager.GetObject("AddPart32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddPartDpl16 {
            get {
                object obj = ResourceManager.GetObject("AddPartDpl16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddPartDpl32 {
            get {
                object obj = ResourceManager.GetObject("AddPartDpl32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddPartDpr16 {
            get {
                object obj = ResourceManager.GetObject("AddPartDpr16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddPartDpr32 {
            get {
                object obj = ResourceManager.GetObject("AddPartDpr32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddPartDstv16 {
            get {
                object obj = ResourceManager.GetObject("AddPartDstv16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddPartDstv32 {
            get {
                object obj = ResourceManager.GetObject("AddPartDstv32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddPartDxf16 {
            get {
                object obj = ResourceManager.GetObject("AddPartDxf16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddPartDxf32 {
            get {
                object obj = ResourceManager.GetObject("AddPartDxf32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddPartGeometry16 {
            get {
                object obj = ResourceManager.GetObject("AddPartGeometry16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddPartGeometry32 {
            get {
                object obj = ResourceManager.GetObject("AddPartGeometry32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddPartIges16 {
            get {
                object obj = ResourceManager.GetObject("AddPartIges16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddPartIges32 {
            get {
                object obj = ResourceManager.GetObject("AddPartIges32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddPartMe1016 {
            get {
                object obj = ResourceManager.GetObject("AddPartMe1016", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddPartMe1032 {
            get {
                object obj = ResourceManager.GetObject("AddPartMe1032", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddPartReference16 {
            get {
                object obj = ResourceManager.GetObject("AddPartReference16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddPartReference32 {
            get {
                object obj = ResourceManager.GetObject("AddPartReference32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddPartRefPart16 {
            get {
                object obj = ResourceManager.GetObject("AddPartRefPart16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddPartRefPart32 {
            get {
                object obj = ResourceManager.GetObject("AddPartRefPart32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddPartSimpleEx16 {
            get {
                object obj = ResourceManager.GetObject("AddPartSimpleEx16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddPartSimpleEx32 {
            get {
                object obj = ResourceManager.GetObject("AddPartSimpleEx32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddPartSketch16 {
            get {
                object obj = ResourceManager.GetObject("AddPartSketch16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddPartSketch32 {
            get {
                object obj = ResourceManager.GetObject("AddPartSketch32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddPartSubcontracting16 {
            get {
                object obj = ResourceManager.GetObject("AddPartSubcontracting16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddPartSubcontracting32 {
            get {
                object obj = ResourceManager.GetObject("AddPartSubcontracting32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddQuote16 {
            get {
                object obj = ResourceManager.GetObject("AddQuote16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddQuote32 {
            get {
                object obj = ResourceManager.GetObject("AddQuote32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddQuoteItem16 {
            get {
                object obj = ResourceManager.GetObject("AddQuoteItem16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddQuoteItem32 {
            get {
                object obj = ResourceManager.GetObject("AddQuoteItem32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddQuoteTemplateItem16 {
            get {
                object obj = ResourceManager.GetObject("AddQuoteTemplateItem16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddQuoteTemplateItem32 {
            get {
                object obj = ResourceManager.GetObject("AddQuoteTemplateItem32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddSection16 {
            get {
                object obj = ResourceManager.GetObject("AddSection16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddSection32 {
            get {
                object obj = ResourceManager.GetObject("AddSection32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddSet16 {
            get {
                object obj = ResourceManager.GetObject("AddSet16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddSet32 {
            get {
                object obj = ResourceManager.GetObject("AddSet32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddSetCad16 {
            get {
                object obj = ResourceManager.GetObject("AddSetCad16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddSetCad32 {
            get {
                object obj = ResourceManager.GetObject("AddSetCad32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddSetCam16 {
            get {
                object obj = ResourceManager.GetObject("AddSetCam16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddSetCam32 {
            get {
                object obj = ResourceManager.GetObject("AddSetCam32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddSetRefSet16 {
            get {
                object obj = ResourceManager.GetObject("AddSetRefSet16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddSetRefSet32 {
            get {
                object obj = ResourceManager.GetObject("AddSetRefSet32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddSetSimple16 {
            get {
                object obj = ResourceManager.GetObject("AddSetSimple16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddSetSimple32 {
            get {
                object obj = ResourceManager.GetObject("AddSetSimple32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddSimpleSet16 {
            get {
                object obj = ResourceManager.GetObject("AddSimpleSet16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddSimpleSet32 {
            get {
                object obj = ResourceManager.GetObject("AddSimpleSet32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddStep16 {
            get {
                object obj = ResourceManager.GetObject("AddStep16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddSupply16 {
            get {
                object obj = ResourceManager.GetObject("AddSupply16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddSupply32 {
            get {
                object obj = ResourceManager.GetObject("AddSupply32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddTube16 {
            get {
                object obj = ResourceManager.GetObject("AddTube16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddTube32 {
            get {
                object obj = ResourceManager.GetObject("AddTube32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddTubeCad16 {
            get {
                object obj = ResourceManager.GetObject("AddTubeCad16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddTubeCad32 {
            get {
                object obj = ResourceManager.GetObject("AddTubeCad32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddTubeReference16 {
            get {
                object obj = ResourceManager.GetObject("AddTubeReference16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddTubeReference32 {
            get {
                object obj = ResourceManager.GetObject("AddTubeReference32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddTubeRefTube16 {
            get {
                object obj = ResourceManager.GetObject("AddTubeRefTube16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddTubeRefTube32 {
            get {
                object obj = ResourceManager.GetObject("AddTubeRefTube32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddTubeSimple16 {
            get {
                object obj = ResourceManager.GetObject("AddTubeSimple16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddTubeSimple32 {
            get {
                object obj = ResourceManager.GetObject("AddTubeSimple32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AlertViewer16 {
            get {
                object obj = ResourceManager.GetObject("AlertViewer16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AllParts16 {
            get {
                object obj = ResourceManager.GetObject("AllParts16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AllParts32 {
            get {
                object obj = ResourceManager.GetObject("AllParts32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AllTime16 {
            get {
                object obj = ResourceManager.GetObject("AllTime16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AllTime32 {
            get {
                object obj = ResourceManager.GetObject("AllTime32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AllTubes16 {
            get {
                object obj = ResourceManager.GetObject("AllTubes16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AllTubes32 {
            get {
                object obj = ResourceManager.GetObject("AllTubes32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Assembly16 {
            get {
                object obj = ResourceManager.GetObject("Assembly16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Assembly32 {
            get {
                object obj = ResourceManager.GetObject("Assembly32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyAddAllSection16 {
            get {
                object obj = ResourceManager.GetObject("AssemblyAddAllSection16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyAddAllSection32 {
            get {
                object obj = ResourceManager.GetObject("AssemblyAddAllSection32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyAddAssembly16 {
            get {
                object obj = ResourceManager.GetObject("AssemblyAddAssembly16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyAddAssembly32 {
            get {
                object obj = ResourceManager.GetObject("AssemblyAddAssembly32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyAddAssemblyItem16 {
            get {
                object obj = ResourceManager.GetObject("AssemblyAddAssemblyItem16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyAddAssemblyItem32 {
            get {
                object obj = ResourceManager.GetObject("AssemblyAddAssemblyItem32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyAddNode16 {
            get {
                object obj = ResourceManager.GetObject("AssemblyAddNode16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyAddNode32 {
            get {
                object obj = ResourceManager.GetObject("AssemblyAddNode32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyAddPart2D16 {
            get {
                object obj = ResourceManager.GetObject("AssemblyAddPart2D16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyAddPart2D32 {
            get {
                object obj = ResourceManager.GetObject("AssemblyAddPart2D32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyAddPart3D16 {
            get {
                object obj = ResourceManager.GetObject("AssemblyAddPart3D16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyAddPart3D32 {
            get {
                object obj = ResourceManager.GetObject("AssemblyAddPart3D32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyAddPartDxf16 {
            get {
                object obj = ResourceManager.GetObject("AssemblyAddPartDxf16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyAddPartDxf32 {
            get {
                object obj = ResourceManager.GetObject("AssemblyAddPartDxf32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyAddPartFold16 {
            get {
                object obj = ResourceManager.GetObject("AssemblyAddPartFold16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyAddPartFold32 {
            get {
                object obj = ResourceManager.GetObject("AssemblyAddPartFold32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyAddPartReference16 {
            get {
                object obj = ResourceManager.GetObject("AssemblyAddPartReference16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyAddPartReference32 {
            get {
                object obj = ResourceManager.GetObject("AssemblyAddPartReference32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyAddSection16 {
            get {
                object obj = ResourceManager.GetObject("AssemblyAddSection16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyAddSection32 {
            get {
                object obj = ResourceManager.GetObject("AssemblyAddSection32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyAddSupply16 {
            get {
                object obj = ResourceManager.GetObject("AssemblyAddSupply16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyAddSupply32 {
            get {
                object obj = ResourceManager.GetObject("AssemblyAddSupply32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyAddTube16 {
            get {
                object obj = ResourceManager.GetObject("AssemblyAddTube16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyAddTube32 {
            get {
                object obj = ResourceManager.GetObject("AssemblyAddTube32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyConfiguration16 {
            get {
                object obj = ResourceManager.GetObject("AssemblyConfiguration16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyConfiguration32 {
            get {
                object obj = ResourceManager.GetObject("AssemblyConfiguration32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyCreatePart16 {
            get {
                object obj = ResourceManager.GetObject("AssemblyCreatePart16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyCreatePart32 {
            get {
                object obj = ResourceManager.GetObject("AssemblyCreatePart32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyCreatePartToProduce16 {
            get {
                object obj = ResourceManager.GetObject("AssemblyCreatePartToProduce16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyCreatePartToProduce32 {
            get {
                object obj = ResourceManager.GetObject("AssemblyCreatePartToProduce32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyEditItem16 {
            get {
                object obj = ResourceManager.GetObject("AssemblyEditItem16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyEditItem32 {
            get {
                object obj = ResourceManager.GetObject("AssemblyEditItem32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyGeneratedPart2D16 {
            get {
                object obj = ResourceManager.GetObject("AssemblyGeneratedPart2D16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyGeneratedPart2D32 {
            get {
                object obj = ResourceManager.GetObject("AssemblyGeneratedPart2D32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyGeneratedPart3D16 {
            get {
                object obj = ResourceManager.GetObject("AssemblyGeneratedPart3D16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyGeneratedPart3D32 {
            get {
                object obj = ResourceManager.GetObject("AssemblyGeneratedPart3D32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyGeneratedPartFold16 {
            get {
                object obj = ResourceManager.GetObject("AssemblyGeneratedPartFold16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyGeneratedPartFold32 {
            get {
                object obj = ResourceManager.GetObject("AssemblyGeneratedPartFold32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyGeneratedSection16 {
            get {
                object obj = ResourceManager.GetObject("AssemblyGeneratedSection16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyGeneratedSection32 {
            get {
                object obj = ResourceManager.GetObject("AssemblyGeneratedSection32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyItem16 {
            get {
                object obj = ResourceManager.GetObject("AssemblyItem16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyItem32 {
            get {
                object obj = ResourceManager.GetObject("AssemblyItem32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyItemView3D16 {
            get {
                object obj = ResourceManager.GetObject("AssemblyItemView3D16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyItemView3D32 {
            get {
                object obj = ResourceManager.GetObject("AssemblyItemView3D32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyNode16 {
            get {
                object obj = ResourceManager.GetObject("AssemblyNode16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyNode32 {
            get {
                object obj = ResourceManager.GetObject("AssemblyNode32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyPart2D16 {
            get {
                object obj = ResourceManager.GetObject("AssemblyPart2D16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyPart2D32 {
            get {
                object obj = ResourceManager.GetObject("AssemblyPart2D32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyPart3D16 {
            get {
                object obj = ResourceManager.GetObject("AssemblyPart3D16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyPart3D32 {
            get {
                object obj = ResourceManager.GetObject("AssemblyPart3D32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyPartFold16 {
            get {
                object obj = ResourceManager.GetObject("AssemblyPartFold16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AssemblyPartFold32 {
            get {
                object obj = ResourceManager.GetObject("AssemblyPartFold32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
