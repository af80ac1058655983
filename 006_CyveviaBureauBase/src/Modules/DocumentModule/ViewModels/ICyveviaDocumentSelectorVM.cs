/*
 * View-model contract for choosing one document from a plain list. It has a bound selection and a
 * bound message, an OkClicked bool, and the inherited OK and cancel commands and close request.
 */
using System.Collections.Generic;

using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Data.Entities.Impl;

using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.ViewModels
{
    public interface ICyveviaDocumentSelectorVM : IOkCancelCommands, ICanRequestClose
    {
        bool OkClicked { get; set; }
        IBoundProperty<Document> SelectedDocumentB { get; set; }
        List<Document> DocumentsList { get; set; }
        IBoundProperty<string> MessageB { get; set; }

        /// <summary>
        /// Takes no argument, so the caller does not pass in any document that it opens.
        /// </summary>
        void OpenDocumentCommandExecute();
    }
}
