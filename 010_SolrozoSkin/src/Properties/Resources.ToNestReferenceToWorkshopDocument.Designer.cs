namespace Solrozo.Skin.Properties {
    internal partial class Resources {

        internal static System.Drawing.Bitmap ToNestReference16 {
            get {
                object obj = ResourceManager.GetObject("ToNestReference16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToProduceReference16 {
            get {
                object obj = ResourceManager.GetObject("ToProduceReference16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToProduceReference32 {
            get {
                object obj = ResourceManager.GetObject("ToProduceReference32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToProduceReferenceAutoNesting16 {
            get {
                object obj = ResourceManager.GetObject("ToProduceReferenceAutoNesting16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToProduceReferenceAutoNesting32 {
            get {
                object obj = ResourceManager.GetObject("ToProduceReferenceAutoNesting32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToProduceReferenceChangeMaterial16 {
            get {
                object obj = ResourceManager.GetObject("ToProduceReferenceChangeMaterial16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToProduceReferenceChangeMaterial32 {
            get {
                object obj = ResourceManager.GetObject("ToProduceReferenceChangeMaterial32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToProduceReferenceSetProduced16 {
            get {
                object obj = ResourceManager.GetObject("ToProduceReferenceSetProduced16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToProduceReferenceSetProduced32 {
            get {
                object obj = ResourceManager.GetObject("ToProduceReferenceSetProduced32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToProduceReferenceTube16 {
            get {
                object obj = ResourceManager.GetObject("ToProduceReferenceTube16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToProduceReferenceTube32 {
            get {
                object obj = ResourceManager.GetObject("ToProduceReferenceTube32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToProduceReferenceTubeAutoNesting16 {
            get {
                object obj = ResourceManager.GetObject("ToProduceReferenceTubeAutoNesting16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToProduceReferenceTubeAutoNesting32 {
            get {
                object obj = ResourceManager.GetObject("ToProduceReferenceTubeAutoNesting32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToProduceReferenceTubeUnitaryCN16 {
            get {
                object obj = ResourceManager.GetObject("ToProduceReferenceTubeUnitaryCN16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToProduceReferenceTubeUnitaryCN32 {
            get {
                object obj = ResourceManager.GetObject("ToProduceReferenceTubeUnitaryCN32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToProduceRefTubeSetProduced16 {
            get {
                object obj = ResourceManager.GetObject("ToProduceRefTubeSetProduced16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToProduceRefTubeSetProduced32 {
            get {
                object obj = ResourceManager.GetObject("ToProduceRefTubeSetProduced32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TransferUserView32 {
            get {
                object obj = ResourceManager.GetObject("TransferUserView32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TransformQualitySetToCondition16 {
            get {
                object obj = ResourceManager.GetObject("TransformQualitySetToCondition16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TransformQualitySetToCondition32 {
            get {
                object obj = ResourceManager.GetObject("TransformQualitySetToCondition32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Tube16 {
            get {
                object obj = ResourceManager.GetObject("Tube16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Tube32 {
            get {
                object obj = ResourceManager.GetObject("Tube32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TubeConfiguration16 {
            get {
                object obj = ResourceManager.GetObject("TubeConfiguration16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TubeConfiguration32 {
            get {
                object obj = ResourceManager.GetObject("TubeConfiguration32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Tutorial16 {
            get {
                object obj = ResourceManager.GetObject("Tutorial16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Tutorial32 {
            get {
                object obj = ResourceManager.GetObject("Tutorial32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap UnbookFormat16 {
            get {
                object obj = ResourceManager.GetObject("UnbookFormat16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap UnbookFormat32 {
            get {
                object obj = ResourceManager.GetObject("UnbookFormat32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap UncheckAllFilter16 {
            get {
                object obj = ResourceManager.GetObject("UncheckAllFilter16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        
        internal static System.Drawing.Bitmap UNotchEndCut16 {
            get {
                object obj = ResourceManager.GetObject("UNotchEndCut16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap UNotchEndCut32 {
            get {
                object obj = ResourceManager.GetObject("UNotchEndCut32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Up16 {
            get {
                object obj = ResourceManager.GetObject("Up16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap UpdateMachinableFold {
            get {
                object obj = ResourceManager.GetObject("UpdateMachinableFold", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap UpdateMachinableFold16 {
            get {
                object obj = ResourceManager.GetObject("UpdateMachinableFold16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap UpdateMachinableFold32 {
            get {
                object obj = ResourceManager.GetObject("UpdateMachinableFold32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap UpdateMachinableFoldFromExternalSoftWare16 {
            get {
                object obj = ResourceManager.GetObject("UpdateMachinableFoldFromExternalSoftWare16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap UpdateMachinableFoldFromExternalSoftWare32 {
            get {
                object obj = ResourceManager.GetObject("UpdateMachinableFoldFromExternalSoftWare32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap UpdateMachinableFoldProterty16 {
            get {
                object obj = ResourceManager.GetObject("UpdateMachinableFoldProterty16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap UpdateMachinableFoldProterty32 {
            get {
                object obj = ResourceManager.GetObject("UpdateMachinableFoldProterty32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap UpdateModel16 {
            get {
                object obj = ResourceManager.GetObject("UpdateModel16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap UpdateModel32 {
            get {
                object obj = ResourceManager.GetObject("UpdateModel32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap UpdateName16 {
            get {
                object obj = ResourceManager.GetObject("UpdateName16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap UpdateName32 {
            get {
                object obj = ResourceManager.GetObject("UpdateName32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap UpdateQuoteMachine16 {
            get {
                object obj = ResourceManager.GetObject("UpdateQuoteMachine16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        
        internal static System.Drawing.Bitmap UpdateQuoteMachine32 {
            get {
                object obj = ResourceManager.GetObject("UpdateQuoteMachine32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        
        internal static System.Drawing.Bitmap Users16 {
            get {
                object obj = ResourceManager.GetObject("Users16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Users32 {
            get {
                object obj = ResourceManager.GetObject("Users32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap UserSectionEditor16 {
            get {
                object obj = ResourceManager.GetObject("UserSectionEditor16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap UserSectionEditor32 {
            get {
                object obj = ResourceManager.GetObject("UserSectionEditor32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap UserSupplyEditor16 {
            get {
                object obj = ResourceManager.GetObject("UserSupplyEditor16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap UserSupplyEditor32 {
            get {
                object obj = ResourceManager.GetObject("UserSupplyEditor32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap VaccumModel16 {
            get {
                object obj = ResourceManager.GetObject("VaccumModel16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap VaccumModel32 {
            get {
                object obj = ResourceManager.GetObject("VaccumModel32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Valid16 {
            get {
                object obj = ResourceManager.GetObject("Valid16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Valid32 {
            get {
                object obj = ResourceManager.GetObject("Valid32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ValidData16 {
            get {
                object obj = ResourceManager.GetObject("ValidData16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap VFold16 {
            get {
                object obj = ResourceManager.GetObject("VFold16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap VFold32 {
            get {
                object obj = ResourceManager.GetObject("VFold32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap View16 {
            get {
                object obj = ResourceManager.GetObject("View16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap View32 {
            get {
                object obj = ResourceManager.GetObject("View32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap View3DAngleMeasure16 {
            get {
                object obj = ResourceManager.GetObject("View3DAngleMeasure16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap View3DAngleMeasure32 {
            get {
                object obj = ResourceManager.GetObject("View3DAngleMeasure32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap View3DBest16 {
            get {
                object obj = ResourceManager.GetObject("View3DBest16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap View3DBest32 {
            get {
                object obj = ResourceManager.GetObject("View3DBest32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap View3DDistanceMeasure16 {
            get {
                object obj = ResourceManager.GetObject("View3DDistanceMeasure16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap View3DDistanceMeasure32 {
            get {
                object obj = ResourceManager.GetObject("View3DDistanceMeasure32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap View3DExplode16 {
            get {
                object obj = ResourceManager.GetObject("View3DExplode16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap View3DExplode32 {
            get {
                object obj = ResourceManager.GetObject("View3DExplode32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap View3dFull16 {
            get {
                object obj = ResourceManager.GetObject("View3dFull16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap View3dFull32 {
            get {
                object obj = ResourceManager.GetObject("View3dFull32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap View3DMixte16 {
            get {
                object obj = ResourceManager.GetObject("View3DMixte16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap View3DMixte32 {
            get {
                object obj = ResourceManager.GetObject("View3DMixte32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap View3dOnlySelectedObject16 {
            get {
                object obj = ResourceManager.GetObject("View3dOnlySelectedObject16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap View3dOnlySelectedObject32 {
            get {
                object obj = ResourceManager.GetObject("View3dOnlySelectedObject32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap View3DPick16 {
            get {
                object obj = ResourceManager.GetObject("View3DPick16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap View3DPick32 {
            get {
                object obj = ResourceManager.GetObject("View3DPick32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap View3DRotate16 {
            get {
                object obj = ResourceManager.GetObject("View3DRotate16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap View3DRotate32 {
            get {
                object obj = ResourceManager.GetObject("View3DRotate32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap View3DScale16 {
            get {
                object obj = ResourceManager.GetObject("View3DScale16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap View3DScale32 {
            get {
                object obj = ResourceManager.GetObject("View3DScale32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap View3DTranslate16 {
            get {
                object obj = ResourceManager.GetObject("View3DTranslate16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap View3DTranslate32 {
            get {
                object obj = ResourceManager.GetObject("View3DTranslate32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewItem16 {
            get {
                object obj = ResourceManager.GetObject("ViewItem16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewItem32 {
            get {
                object obj = ResourceManager.GetObject("ViewItem32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewNesting16 {
            get {
                object obj = ResourceManager.GetObject("ViewNesting16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        
        internal static System.Drawing.Bitmap ViewNesting32 {
            get {
                object obj = ResourceManager.GetObject("ViewNesting32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewOperation16 {
            get {
                object obj = ResourceManager.GetObject("ViewOperation16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewOperation32 {
            get {
                object obj = ResourceManager.GetObject("ViewOperation32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Washer16 {
            get {
                object obj = ResourceManager.GetObject("Washer16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Washer32 {
            get {
                object obj = ResourceManager.GetObject("Washer32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Web16 {
            get {
                object obj = ResourceManager.GetObject("Web16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Web32 {
            get {
                object obj = ResourceManager.GetObject("Web32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap WebAttachmentViewer16 {
            get {
                object obj = ResourceManager.GetObject("WebAttachmentViewer16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap WebAttachmentViewer32 {
            get {
                object obj = ResourceManager.GetObject("WebAttachmentViewer32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap WebConfiguration16 {
            get {
                object obj = ResourceManager.GetObject("WebConfiguration16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap WebConfiguration32 {
            get {
                object obj = ResourceManager.GetObject("WebConfiguration32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap WebEvent16 {
            get {
                object obj = ResourceManager.GetObject("WebEvent16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        
        internal static System.Drawing.Bitmap WebEvent32 {
            get {
                object obj = ResourceManager.GetObject("WebEvent32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        
        internal static System.Drawing.Bitmap WeldQuoteOpe16 {
            get {
                object obj = ResourceManager.GetObject("WeldQuoteOpe16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        
        internal static System.Drawing.Bitmap WeldQuoteOpe32 {
            get {
                object obj = ResourceManager.GetObject("WeldQuoteOpe32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        
        internal static System.Drawing.Bitmap WjetQuoteOpe16 {
            get {
                object obj = ResourceManager.GetObject("WjetQuoteOpe16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        
        internal static System.Drawing.Bitmap WjetQuoteOpe32 {
            get {
                object obj = ResourceManager.GetObject("WjetQuoteOpe32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        
        internal static System.Drawing.Bitmap WorkerManagerViewer16 {
            get {
                object obj = ResourceManager.GetObject("WorkerManagerViewer16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Workshopdocument16 {
            get {
                object obj = ResourceManager.GetObject("Workshopdocument16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        
        internal static System.Drawing.Bitmap Workshopdocument32 {
            get {
                object obj = ResourceManager.GetObject("Workshopdocument32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
