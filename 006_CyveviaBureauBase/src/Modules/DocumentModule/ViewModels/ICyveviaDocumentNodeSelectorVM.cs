/*
 * View-model contract for choosing one document node from a list. The list is a plain List, while
 * the selection and the message are bound properties, and OkClicked records the outcome as a bool.
 * OK and cancel commands and close requests come from the inherited interfaces.
 */
using System.Collections.Generic;

using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.ViewModels
{
    public interface ICyveviaDocumentNodeSelectorVM : IOkCancelCommands, ICanRequestClose
    {
        IBoundProperty<DocumentNode> SelectedDocumentNodeB { get; set; }
        List<DocumentNode> DocumentNodeList { get; set; }
        IBoundProperty<string> MessageB { get; set; }
        bool OkClicked { get; set; }
    }
}
