namespace Solrozo.Skin.Properties {
    internal partial class Resources {
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SectionUB32 {
            get {
                object obj = ResourceManager.GetObject("SectionUB32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SectionUC16 {
            get {
                object obj = ResourceManager.GetObject("SectionUC16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SectionUC32 {
            get {
                object obj = ResourceManager.GetObject("SectionUC32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SectionUJIS16 {
            get {
                object obj = ResourceManager.GetObject("SectionUJIS16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SectionUJIS32 {
            get {
                object obj = ResourceManager.GetObject("SectionUJIS32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SectionUPE16 {
            get {
                object obj = ResourceManager.GetObject("SectionUPE16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SectionUPE32 {
            get {
                object obj = ResourceManager.GetObject("SectionUPE32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SectionUPFC16 {
            get {
                object obj = ResourceManager.GetObject("SectionUPFC16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SectionUPFC32 {
            get {
                object obj = ResourceManager.GetObject("SectionUPFC32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SectionUPGost16 {
            get {
                object obj = ResourceManager.GetObject("SectionUPGost16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SectionUPGost32 {
            get {
                object obj = ResourceManager.GetObject("SectionUPGost32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SectionUPN16 {
            get {
                object obj = ResourceManager.GetObject("SectionUPN16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SectionUPN32 {
            get {
                object obj = ResourceManager.GetObject("SectionUPN32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SectionW16 {
            get {
                object obj = ResourceManager.GetObject("SectionW16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SectionW32 {
            get {
                object obj = ResourceManager.GetObject("SectionW32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap Select16 {
            get {
                object obj = ResourceManager.GetObject("Select16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SendAndCloseNesting16 {
            get {
                object obj = ResourceManager.GetObject("SendAndCloseNesting16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SendAndCloseNesting32 {
            get {
                object obj = ResourceManager.GetObject("SendAndCloseNesting32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SendAndCloseNestingTube16 {
            get {
                object obj = ResourceManager.GetObject("SendAndCloseNestingTube16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SendAndCloseNestingTube32 {
            get {
                object obj = ResourceManager.GetObject("SendAndCloseNestingTube32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SendToWorkshop16 {
            get {
                object obj = ResourceManager.GetObject("SendToWorkshop16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SendToWorkshop32 {
            get {
                object obj = ResourceManager.GetObject("SendToWorkshop32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap Sequence16 {
            get {
                object obj = ResourceManager.GetObject("Sequence16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap Sequence32 {
            get {
                object obj = ResourceManager.GetObject("Sequence32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SequencedNesting16 {
            get {
                object obj = ResourceManager.GetObject("SequencedNesting16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SequencedNesting32 {
            get {
                object obj = ResourceManager.GetObject("SequencedNesting32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SequencedNestingToEvac16 {
            get {
                object obj = ResourceManager.GetObject("SequencedNestingToEvac16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SequencedNestingToEvac32 {
            get {
                object obj = ResourceManager.GetObject("SequencedNestingToEvac32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SequencedNestingTube16 {
            get {
                object obj = ResourceManager.GetObject("SequencedNestingTube16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SequencedNestingTube32 {
            get {
                object obj = ResourceManager.GetObject("SequencedNestingTube32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SequencedToCutBarTube16 {
            get {
                object obj = ResourceManager.GetObject("SequencedToCutBarTube16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SequencedToCutSheet16 {
            get {
                object obj = ResourceManager.GetObject("SequencedToCutSheet16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SequencedToCutSheetToEvac16 {
            get {
                object obj = ResourceManager.GetObject("SequencedToCutSheetToEvac16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SequenceTube16 {
            get {
                object obj = ResourceManager.GetObject("SequenceTube16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SequenceTube32 {
            get {
                object obj = ResourceManager.GetObject("SequenceTube32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap Set16 {
            get {
                object obj = ResourceManager.GetObject("Set16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap Set32 {
            get {
                object obj = ResourceManager.GetObject("Set32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SetNormalEntity16 {
            get {
                object obj = ResourceManager.GetObject("SetNormalEntity16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SetNormalEntity32 {
            get {
                object obj = ResourceManager.GetObject("SetNormalEntity32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SetObsoleteEntity16 {
            get {
                object obj = ResourceManager.GetObject("SetObsoleteEntity16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SetObsoleteEntity32 {
            get {
                object obj = ResourceManager.GetObject("SetObsoleteEntity32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SetObsoleteFormat16 {
            get {
                object obj = ResourceManager.GetObject("SetObsoleteFormat16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SetObsoleteFormat32 {
            get {
                object obj = ResourceManager.GetObject("SetObsoleteFormat32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SetOfflineMachine16 {
            get {
                object obj = ResourceManager.GetObject("SetOfflineMachine16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SetOfflineMachine32 {
            get {
                object obj = ResourceManager.GetObject("SetOfflineMachine32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SetOnlineMachine16 {
            get {
                object obj = ResourceManager.GetObject("SetOnlineMachine16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SetOnlineMachine32 {
            get {
                object obj = ResourceManager.GetObject("SetOnlineMachine32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SetupInfo16 {
            get {
                object obj = ResourceManager.GetObject("SetupInfo16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SetupInfo32 {
            get {
                object obj = ResourceManager.GetObject("SetupInfo32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SetUserReport32 {
            get {
                object obj = ResourceManager.GetObject("SetUserReport32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SheartubeQuoteOpe16 {
            get {
                object obj = ResourceManager.GetObject("SheartubeQuoteOpe16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SheartubeQuoteOpe32 {
            get {
                object obj = ResourceManager.GetObject("SheartubeQuoteOpe32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap Sheet16 {
            get {
                object obj = ResourceManager.GetObject("Sheet16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap Sheet32 {
            get {
                object obj = ResourceManager.GetObject("Sheet32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SheetBookingGroup16 {
            get {
                object obj = ResourceManager.GetObject("SheetBookingGroup16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SheetBookingGroup32 {
            get {
                object obj = ResourceManager.GetObject("SheetBookingGroup32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SheetCartouche16 {
            get {
                object obj = ResourceManager.GetObject("SheetCartouche16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SheetCartouche32 {
            get {
                object obj = ResourceManager.GetObject("SheetCartouche32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ShowError16 {
            get {
                object obj = ResourceManager.GetObject("ShowError16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ShowError32 {
            get {
                object obj = ResourceManager.GetObject("ShowError32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ShowHideAutoFilterRow16 {
            get {
                object obj = ResourceManager.GetObject("ShowHideAutoFilterRow16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ShowHideFindPanel16 {
            get {
                object obj = ResourceManager.GetObject("ShowHideFindPanel16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ShowInSeparatedWindow16 {
            get {
                object obj = ResourceManager.GetObject("ShowInSeparatedWindow16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ShowMachineCounter16 {
            get {
                object obj = ResourceManager.GetObject("ShowMachineCounter16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ShowMachineCounter32 {
            get {
                object obj = ResourceManager.GetObject("ShowMachineCounter32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SimpleFieldGreen16 {
            get {
                object obj = ResourceManager.GetObject("SimpleFieldGreen16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SimpleFieldOrange16 {
            get {
                object obj = ResourceManager.GetObject("SimpleFieldOrange16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SimpleFieldRed16 {
            get {
                object obj = ResourceManager.GetObject("SimpleFieldRed16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SimpleOperationType16 {
            get {
                object obj = ResourceManager.GetObject("SimpleOperationType16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SimpleOperationType32 {
            get {
                object obj = ResourceManager.GetObject("SimpleOperationType32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SimpleQuoteOpe16 {
            get {
                object obj = ResourceManager.GetObject("SimpleQuoteOpe16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SimpleQuoteOpe32 {
            get {
                object obj = ResourceManager.GetObject("SimpleQuoteOpe32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SimpleSet16 {
            get {
                object obj = ResourceManager.GetObject("SimpleSet16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SimpleSet32 {
            get {
                object obj = ResourceManager.GetObject("SimpleSet32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SimpleSupply16 {
            get {
                object obj = ResourceManager.GetObject("SimpleSupply16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SimpleSupply32 {
            get {
                object obj = ResourceManager.GetObject("SimpleSupply32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap Site16 {
            get {
                object obj = ResourceManager.GetObject("Site16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap Site32 {
            get {
                object obj = ResourceManager.GetObject("Site32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SkipFirst16 {
            get {
                object obj = ResourceManager.GetObject("SkipFirst16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SkipLast16 {
            get {
                object obj = ResourceManager.GetObject("SkipLast16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SlaveShape16 {
            get {
                object obj = ResourceManager.GetObject("SlaveShape16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SlaveShape32 {
            get {
                object obj = ResourceManager.GetObject("SlaveShape32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SlaveShapeConfiguration16 {
            get {
                object obj = ResourceManager.GetObject("SlaveShapeConfiguration16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SlaveShapeConfiguration32 {
            get {
                object obj = ResourceManager.GetObject("SlaveShapeConfiguration32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SlaveShapeDisplayInfo16 {
            get {
                object obj = ResourceManager.GetObject("SlaveShapeDisplayInfo16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SlaveShapeDisplayInfo32 {
            get {
                object obj = ResourceManager.GetObject("SlaveShapeDisplayInfo32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SpaceClaim16 {
            get {
                object obj = ResourceManager.GetObject("SpaceClaim16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SpaceClaim32 {
            get {
                object obj = ResourceManager.GetObject("SpaceClaim32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SplashScreen {
            get {
                object obj = ResourceManager.GetObject("SplashScreen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap Split16 {
            get {
                object obj = ResourceManager.GetObject("Split16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap Split32 {
            get {
                object obj = ResourceManager.GetObject("Split32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SquareNotchReliefFold16 {
            get {
                object obj = ResourceManager.GetObject("SquareNotchReliefFold16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SquareNotchReliefFold32 {
            get {
                object obj = ResourceManager.GetObject("SquareNotchReliefFold32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap StartCutBarTube16 {
            get {
                object obj = ResourceManager.GetObject("StartCutBarTube16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap StartCutBarTube32 {
            get {
                object obj = ResourceManager.GetObject("StartCutBarTube32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap StartCutGeneric16 {
            get {
                object obj = ResourceManager.GetObject("StartCutGeneric16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap StartCutGeneric32 {
            get {
                object obj = ResourceManager.GetObject("StartCutGeneric32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap StartCutJobOrder16 {
            get {
                object obj = ResourceManager.GetObject("StartCutJobOrder16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap StartCutJobOrder32 {
            get {
                object obj = ResourceManager.GetObject("StartCutJobOrder32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap StartCutJobOrderGeneric16 {
            get {
                object obj = ResourceManager.GetObject("StartCutJobOrderGeneric16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap StartCutJobOrderGeneric32 {
            get {
                object obj = ResourceManager.GetObject("StartCutJobOrderGeneric32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap StartCutJobOrderTube16 {
            get {
                object obj = ResourceManager.GetObject("StartCutJobOrderTube16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap StartCutJobOrderTube32 {
            get {
                object obj = ResourceManager.GetObject("StartCutJobOrderTube32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap StartCutSheet16 {
            get {
                object obj = ResourceManager.GetObject("StartCutSheet16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap StartCutSheet32 {
            get {
                object obj = ResourceManager.GetObject("StartCutSheet32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap Step16 {
            get {
                object obj = ResourceManager.GetObject("Step16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap Stock16 {
            get {
                object obj = ResourceManager.GetObject("Stock16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap Stock32 {
            get {
                object obj = ResourceManager.GetObject("Stock32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap StockBarTube16 {
            get {
                object obj = ResourceManager.GetObject("StockBarTube16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap StockBarTube32 {
            get {
                object obj = ResourceManager.GetObject("StockBarTube32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap StockSplit16 {
            get {
                object obj = ResourceManager.GetObject("StockSplit16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap StockSplit32 {
            get {
                object obj = ResourceManager.GetObject("StockSplit32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SubContractingOperationType16 {
            get {
                object obj = ResourceManager.GetObject("SubContractingOperationType16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SubContractingOperationType32 {
            get {
                object obj = ResourceManager.GetObject("SubContractingOperationType32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SubQuoteOpe16 {
            get {
                object obj = ResourceManager.GetObject("SubQuoteOpe16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SubQuoteOpe32 {
            get {
                object obj = ResourceManager.GetObject("SubQuoteOpe32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap Summary24 {
            get {
                object obj = ResourceManager.GetObject("Summary24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap Supply16 {
            get {
                object obj = ResourceManager.GetObject("Supply16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap Supply32 {
            get {
                object obj = ResourceManager.GetObject("Supply32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SynchronizeReferentialQuoteWeb16 {
            get {
                object obj = ResourceManager.GetObject("SynchronizeReferentialQuoteWeb16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap SynchronizeReferentialQuoteWeb32 {
            get {
                object obj = ResourceManager.GetObject("SynchronizeReferentialQuoteWeb32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap TappQuoteOpe16 {
            get {
                object obj = ResourceManager.GetObject("TappQuoteOpe16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap TappQuoteOpe32 {
            get {
                object obj = ResourceManager.GetObject("TappQuoteOpe32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap Task16 {
            get {
                object obj = ResourceManager.GetObject("Task16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap Task32 {
            get {
                object obj = ResourceManager.GetObject("Task32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ToCutBarTube16 {
            get {
                object obj = ResourceManager.GetObject("ToCutBarTube16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ToCutBarTube32 {
            get {
                object obj = ResourceManager.GetObject("ToCutBarTube32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ToCutJobOrder16 {
            get {
                object obj = ResourceManager.GetObject("ToCutJobOrder16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ToCutJobOrder32 {
            get {
                object obj = ResourceManager.GetObject("ToCutJobOrder32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ToCutNesting16 {
            get {
                object obj = ResourceManager.GetObject("ToCutNesting16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ToCutNesting32 {
            get {
                object obj = ResourceManager.GetObject("ToCutNesting32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ToCutNestingToEvac16 {
            get {
                object obj = ResourceManager.GetObject("ToCutNestingToEvac16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ToCutNestingToEvac32 {
            get {
                object obj = ResourceManager.GetObject("ToCutNestingToEvac32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ToCutNestingTube16 {
            get {
                object obj = ResourceManager.GetObject("ToCutNestingTube16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ToCutNestingTube32 {
            get {
                object obj = ResourceManager.GetObject("ToCutNestingTube32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ToCutSheet16 {
            get {
                object obj = ResourceManager.GetObject("ToCutSheet16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ToCutSheet32 {
            get {
                object obj = ResourceManager.GetObject("ToCutSheet32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ToCutSheetToEvac16 {
            get {
                object obj = ResourceManager.GetObject("ToCutSheetToEvac16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ToCutSheetToEvac32 {
            get {
                object obj = ResourceManager.GetObject("ToCutSheetToEvac32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ToCutSheetWorkshopDocument16 {
            get {
                object obj = ResourceManager.GetObject("ToCutSheetWorkshopDocument16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ToCutSheetWorkshopDocument32 {
            get {
                object obj = ResourceManager.GetObject("ToCutSheetWorkshopDocument32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap Today16 {
            get {
                object obj = ResourceManager.GetObject("Today16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap Today32 {
            get {
                object obj = ResourceManager.GetObject("Today32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ToEvacItem16 {
            get {
                object obj = ResourceManager.GetObject("ToEvacItem16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns a bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ToEvacPlate16 {
            get {
                object obj = ResourceManager.GetObject("ToEvacPlate16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
