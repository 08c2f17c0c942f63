namespace Solrozo.Skin.Properties {
    internal partial class Resources {

        internal static global::System.Drawing.Bitmap Pie16 {
            get {
                object obj = ResourceManager.GetObject("Pie16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Pie32 {
            get {
                object obj = ResourceManager.GetObject("Pie32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap PlanningAutoSchedule16 {
            get {
                object obj = ResourceManager.GetObject("PlanningAutoSchedule16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap PlanningAutoSchedule32 {
            get {
                object obj = ResourceManager.GetObject("PlanningAutoSchedule32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap PlasmaQuoteOpe16 {
            get {
                object obj = ResourceManager.GetObject("PlasmaQuoteOpe16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap PlasmaQuoteOpe32 {
            get {
                object obj = ResourceManager.GetObject("PlasmaQuoteOpe32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap PlayPause16 {
            get {
                object obj = ResourceManager.GetObject("PlayPause16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Preparation16 {
            get {
                object obj = ResourceManager.GetObject("Preparation16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap PreparationAutoTooling16 {
            get {
                object obj = ResourceManager.GetObject("PreparationAutoTooling16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap PreparationAutoTooling32 {
            get {
                object obj = ResourceManager.GetObject("PreparationAutoTooling32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap PreparationFold16 {
            get {
                object obj = ResourceManager.GetObject("PreparationFold16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap PreparationSetDefaultGeometry16 {
            get {
                object obj = ResourceManager.GetObject("PreparationSetDefaultGeometry16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap PreparationSetDefaultGeometry32 {
            get {
                object obj = ResourceManager.GetObject("PreparationSetDefaultGeometry32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Print16 {
            get {
                object obj = ResourceManager.GetObject("Print16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Print32 {
            get {
                object obj = ResourceManager.GetObject("Print32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Process16 {
            get {
                object obj = ResourceManager.GetObject("Process16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Process32 {
            get {
                object obj = ResourceManager.GetObject("Process32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ProducedReference16 {
            get {
                object obj = ResourceManager.GetObject("ProducedReference16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ProducedReference32 {
            get {
                object obj = ResourceManager.GetObject("ProducedReference32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ProducedReferenceSetUnproduced16 {
            get {
                object obj = ResourceManager.GetObject("ProducedReferenceSetUnproduced16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ProducedReferenceSetUnproduced32 {
            get {
                object obj = ResourceManager.GetObject("ProducedReferenceSetUnproduced32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ProducedReferenceTube16 {
            get {
                object obj = ResourceManager.GetObject("ProducedReferenceTube16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ProducedReferenceTube32 {
            get {
                object obj = ResourceManager.GetObject("ProducedReferenceTube32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ProducedRefTubeSetUnproduced16 {
            get {
                object obj = ResourceManager.GetObject("ProducedRefTubeSetUnproduced16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ProducedRefTubeSetUnproduced32 {
            get {
                object obj = ResourceManager.GetObject("ProducedRefTubeSetUnproduced32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ProgrammedNestingTube16 {
            get {
                object obj = ResourceManager.GetObject("ProgrammedNestingTube16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ProgrammedNestingTube32 {
            get {
                object obj = ResourceManager.GetObject("ProgrammedNestingTube32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Provider16 {
            get {
                object obj = ResourceManager.GetObject("Provider16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Provider32 {
            get {
                object obj = ResourceManager.GetObject("Provider32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap PunchQuoteOpe16 {
            get {
                object obj = ResourceManager.GetObject("PunchQuoteOpe16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap PunchQuoteOpe32 {
            get {
                object obj = ResourceManager.GetObject("PunchQuoteOpe32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Purge16 {
            get {
                object obj = ResourceManager.GetObject("Purge16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Purge32 {
            get {
                object obj = ResourceManager.GetObject("Purge32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap PutSetup16 {
            get {
                object obj = ResourceManager.GetObject("PutSetup16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap PutSetup32 {
            get {
                object obj = ResourceManager.GetObject("PutSetup32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Quality16 {
            get {
                object obj = ResourceManager.GetObject("Quality16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Quality32 {
            get {
                object obj = ResourceManager.GetObject("Quality32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QualityMap16 {
            get {
                object obj = ResourceManager.GetObject("QualityMap16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QualityMap32 {
            get {
                object obj = ResourceManager.GetObject("QualityMap32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QualityMapItem16 {
            get {
                object obj = ResourceManager.GetObject("QualityMapItem16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QualityMapItem32 {
            get {
                object obj = ResourceManager.GetObject("QualityMapItem32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QualitySet16 {
            get {
                object obj = ResourceManager.GetObject("QualitySet16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QualitySet32 {
            get {
                object obj = ResourceManager.GetObject("QualitySet32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Quit16 {
            get {
                object obj = ResourceManager.GetObject("Quit16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Quit32 {
            get {
                object obj = ResourceManager.GetObject("Quit32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Quote16 {
            get {
                object obj = ResourceManager.GetObject("Quote16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Quote32 {
            get {
                object obj = ResourceManager.GetObject("Quote32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteAccept16 {
            get {
                object obj = ResourceManager.GetObject("QuoteAccept16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteAccept32 {
            get {
                object obj = ResourceManager.GetObject("QuoteAccept32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteClosed16 {
            get {
                object obj = ResourceManager.GetObject("QuoteClosed16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteClosed32 {
            get {
                object obj = ResourceManager.GetObject("QuoteClosed32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteCopy16 {
            get {
                object obj = ResourceManager.GetObject("QuoteCopy16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteCopy32 {
            get {
                object obj = ResourceManager.GetObject("QuoteCopy32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteCut16 {
            get {
                object obj = ResourceManager.GetObject("QuoteCut16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteCut32 {
            get {
                object obj = ResourceManager.GetObject("QuoteCut32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteEvaluate16 {
            get {
                object obj = ResourceManager.GetObject("QuoteEvaluate16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteEvaluate32 {
            get {
                object obj = ResourceManager.GetObject("QuoteEvaluate32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteFinalization16 {
            get {
                object obj = ResourceManager.GetObject("QuoteFinalization16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteFinalization32 {
            get {
                object obj = ResourceManager.GetObject("QuoteFinalization32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteFinalizationBack16 {
            get {
                object obj = ResourceManager.GetObject("QuoteFinalizationBack16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteFinalizationBack32 {
            get {
                object obj = ResourceManager.GetObject("QuoteFinalizationBack32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteFinalizationEditPrice16 {
            get {
                object obj = ResourceManager.GetObject("QuoteFinalizationEditPrice16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteFinalizationEditPrice32 {
            get {
                object obj = ResourceManager.GetObject("QuoteFinalizationEditPrice32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteFinalizationItem16 {
            get {
                object obj = ResourceManager.GetObject("QuoteFinalizationItem16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteFinalizationItem32 {
            get {
                object obj = ResourceManager.GetObject("QuoteFinalizationItem32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteFinalize16 {
            get {
                object obj = ResourceManager.GetObject("QuoteFinalize16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteFinalize32 {
            get {
                object obj = ResourceManager.GetObject("QuoteFinalize32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteGoto16 {
            get {
                object obj = ResourceManager.GetObject("QuoteGoto16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteGoto32 {
            get {
                object obj = ResourceManager.GetObject("QuoteGoto32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteItemWeb16 {
            get {
                object obj = ResourceManager.GetObject("QuoteItemWeb16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteItemWeb32 {
            get {
                object obj = ResourceManager.GetObject("QuoteItemWeb32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteMultyQty32 {
            get {
                object obj = ResourceManager.GetObject("QuoteMultyQty32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteNest16 {
            get {
                object obj = ResourceManager.GetObject("QuoteNest16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteNest32 {
            get {
                object obj = ResourceManager.GetObject("QuoteNest32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteNesting16 {
            get {
                object obj = ResourceManager.GetObject("QuoteNesting16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteNesting32 {
            get {
                object obj = ResourceManager.GetObject("QuoteNesting32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteNestPart16 {
            get {
                object obj = ResourceManager.GetObject("QuoteNestPart16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteNestTube16 {
            get {
                object obj = ResourceManager.GetObject("QuoteNestTube16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteObjectError {
            get {
                object obj = ResourceManager.GetObject("QuoteObjectError", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteObjectOverlay {
            get {
                object obj = ResourceManager.GetObject("QuoteObjectOverlay", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteObjectWarning {
            get {
                object obj = ResourceManager.GetObject("QuoteObjectWarning", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteOperationWeb16 {
            get {
                object obj = ResourceManager.GetObject("QuoteOperationWeb16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteOperationWeb32 {
            get {
                object obj = ResourceManager.GetObject("QuoteOperationWeb32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteParameter16 {
            get {
                object obj = ResourceManager.GetObject("QuoteParameter16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteParameter32 {
            get {
                object obj = ResourceManager.GetObject("QuoteParameter32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuotePartEvaluate16 {
            get {
                object obj = ResourceManager.GetObject("QuotePartEvaluate16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuotePartEvaluate32 {
            get {
                object obj = ResourceManager.GetObject("QuotePartEvaluate32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuotePartViewCopyQuote16 {
            get {
                object obj = ResourceManager.GetObject("QuotePartViewCopyQuote16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuotePartViewCopyQuote32 {
            get {
                object obj = ResourceManager.GetObject("QuotePartViewCopyQuote32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuotePartWeb16 {
            get {
                object obj = ResourceManager.GetObject("QuotePartWeb16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuotePartWeb32 {
            get {
                object obj = ResourceManager.GetObject("QuotePartWeb32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuotePaste16 {
            get {
                object obj = ResourceManager.GetObject("QuotePaste16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuotePaste32 {
            get {
                object obj = ResourceManager.GetObject("QuotePaste32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteRecoveried16 {
            get {
                object obj = ResourceManager.GetObject("QuoteRecoveried16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteRecoveried32 {
            get {
                object obj = ResourceManager.GetObject("QuoteRecoveried32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteRecovery16 {
            get {
                object obj = ResourceManager.GetObject("QuoteRecovery16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteRecovery32 {
            get {
                object obj = ResourceManager.GetObject("QuoteRecovery32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteRefuse16 {
            get {
                object obj = ResourceManager.GetObject("QuoteRefuse16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteRefuse32 {
            get {
                object obj = ResourceManager.GetObject("QuoteRefuse32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteRenegociate16 {
            get {
                object obj = ResourceManager.GetObject("QuoteRenegociate16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteRenegociate32 {
            get {
                object obj = ResourceManager.GetObject("QuoteRenegociate32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteRequest16 {
            get {
                object obj = ResourceManager.GetObject("QuoteRequest16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteRequest32 {
            get {
                object obj = ResourceManager.GetObject("QuoteRequest32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteRequestView16 {
            get {
                object obj = ResourceManager.GetObject("QuoteRequestView16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteRequestView32 {
            get {
                object obj = ResourceManager.GetObject("QuoteRequestView32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteRequestWeb16 {
            get {
                object obj = ResourceManager.GetObject("QuoteRequestWeb16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteRequestWeb32 {
            get {
                object obj = ResourceManager.GetObject("QuoteRequestWeb32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteResend16 {
            get {
                object obj = ResourceManager.GetObject("QuoteResend16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteResend32 {
            get {
                object obj = ResourceManager.GetObject("QuoteResend32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteResetEvaluate16 {
            get {
                object obj = ResourceManager.GetObject("QuoteResetEvaluate16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteResetEvaluate32 {
            get {
                object obj = ResourceManager.GetObject("QuoteResetEvaluate32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteSend16 {
            get {
                object obj = ResourceManager.GetObject("QuoteSend16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteSend32 {
            get {
                object obj = ResourceManager.GetObject("QuoteSend32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteSent16 {
            get {
                object obj = ResourceManager.GetObject("QuoteSent16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteSent32 {
            get {
                object obj = ResourceManager.GetObject("QuoteSent32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteSentReplied16 {
            get {
                object obj = ResourceManager.GetObject("QuoteSentReplied16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteSentReplied32 {
            get {
                object obj = ResourceManager.GetObject("QuoteSentReplied32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteTemplate16 {
            get {
                object obj = ResourceManager.GetObject("QuoteTemplate16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteTemplate32 {
            get {
                object obj = ResourceManager.GetObject("QuoteTemplate32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteToAssembly16 {
            get {
                object obj = ResourceManager.GetObject("QuoteToAssembly16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteToAssembly32 {
            get {
                object obj = ResourceManager.GetObject("QuoteToAssembly32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteToProduceReference16 {
            get {
                object obj = ResourceManager.GetObject("QuoteToProduceReference16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteToProduceReference32 {
            get {
                object obj = ResourceManager.GetObject("QuoteToProduceReference32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteTubeNest16 {
            get {
                object obj = ResourceManager.GetObject("QuoteTubeNest16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteTubeNest32 {
            get {
                object obj = ResourceManager.GetObject("QuoteTubeNest32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuotetubeViewCopyQuote16 {
            get {
                object obj = ResourceManager.GetObject("QuotetubeViewCopyQuote16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuotetubeViewCopyQuote32 {
            get {
                object obj = ResourceManager.GetObject("QuotetubeViewCopyQuote32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteValidation16 {
            get {
                object obj = ResourceManager.GetObject("QuoteValidation16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteValidation32 {
            get {
                object obj = ResourceManager.GetObject("QuoteValidation32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteValidationBack16 {
            get {
                object obj = ResourceManager.GetObject("QuoteValidationBack16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteValidationBack32 {
            get {
                object obj = ResourceManager.GetObject("QuoteValidationBack32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteViewPreparationOrder16 {
            get {
                object obj = ResourceManager.GetObject("QuoteViewPreparationOrder16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteViewPreparationOrder32 {
            get {
                object obj = ResourceManager.GetObject("QuoteViewPreparationOrder32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteViewProposal16 {
            get {
                object obj = ResourceManager.GetObject("QuoteViewProposal16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteViewProposal32 {
            get {
                object obj = ResourceManager.GetObject("QuoteViewProposal32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteWebChat16 {
            get {
                object obj = ResourceManager.GetObject("QuoteWebChat16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteWebChat32 {
            get {
                object obj = ResourceManager.GetObject("QuoteWebChat32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteWebReject16 {
            get {
                object obj = ResourceManager.GetObject("QuoteWebReject16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap QuoteWebReject32 {
            get {
                object obj = ResourceManager.GetObject("QuoteWebReject32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Recenter16 {
            get {
                object obj = ResourceManager.GetObject("Recenter16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Recenter32 {
            get {
                object obj = ResourceManager.GetObject("Recenter32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Reference16 {
            get {
                object obj = ResourceManager.GetObject("Reference16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Reference32 {
            get {
                object obj = ResourceManager.GetObject("Reference32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ReferenceActShapes16 {
            get {
                object obj = ResourceManager.GetObject("ReferenceActShapes16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
