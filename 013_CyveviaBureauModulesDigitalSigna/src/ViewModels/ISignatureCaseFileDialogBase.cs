using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.ViewModels
{
    /// <summary>
    /// The signing dialogs' common part: the open or closed state of their two option panels.
    /// </summary>
    public interface ISignatureCaseFileDialogBase
    {
        IBoundProperty<bool> IsExpanderExpandedB { get; set; }

        IBoundProperty<bool> IsCopyRecipientsExpanderExpandedB { get; set; }
    }
}
