/*
 * Defines an e-mail choice (Email1, Email2 or Both) and a tag dialog contract that exposes the
 * selected tag ids, that choice and whether tags are in use.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels
{
    public enum EMailType
    {
        Email1,
        Email2,
        Both,
    }

    public interface IAddTagsDialogVM : IOkCommand, ICanRequestClose
    {
        bool IsTagsBeingUsed { get; }
        int[] SelectedTagIds { get; }
        EMailType SelectedEMailType { get; }
    }
}
