/*
 * Extends the document selection dialog with OK and cancel commands, keeping the edited file name
 * and its extension as two separate bound strings.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.DocumentManagerModule.Source.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.AgreementTab.ViewModels
{
    public interface ISelectNewDocumentDialogVM : ISelectDocumentDialogVM, IOkCancelCommands
    {
        IBoundProperty<string> EditedFileName { get; set; }
        IBoundProperty<string> FileExtension { get; set; }
    }
}
