/*
 * Declares signature groups, starting at None, and the modes a case file dialog can open in.
 */
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.ViewModels.Impl
{
    public enum DigitalSignatureSignatureGroup
    {
        None,        
        Group1,
        Group2,
        Group3
    }

    /// <summary>
    /// Passed to IClientDigitalSignatureCaseFileDialogVM.Init to choose the dialog's mode.
    /// </summary>
    public enum DigitalSignatureCaseFileDialogMode
    {
        Create,
        Edit,
        ReadOnly,
        Archive
    }
}
