/*
 * Wraps an existing rich-edit command factory. It replaces only the paste-selection command with a
 * custom one bound to the given control and passes every other command id to the wrapped service.
 */
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Services;

namespace ppcdebugger
{
    // colle le texte sans mise en forme dans les éditeurs de code
    public class CustomRichEditCommandFactoryService : IRichEditCommandFactoryService
    {
        private readonly RichEditControl _Control;
        private readonly IRichEditCommandFactoryService _Service;

        public CustomRichEditCommandFactoryService(RichEditControl control, IRichEditCommandFactoryService service)
        {
            _Control = control;
            _Service = service;
        }

        public RichEditCommand CreateCommand(RichEditCommandId id)
        {
            // Only this id is intercepted.
            if (id == RichEditCommandId.PasteSelection)
            {
                return new CustomPasteSelectionCommand(_Control);
            }
            // Any other id goes to the wrapped service.
            return _Service.CreateCommand(id);
        }
    }
}
