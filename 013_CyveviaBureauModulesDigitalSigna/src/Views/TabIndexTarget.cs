/*
 * Lists tab targets with indexes 0 to 4; NoTarget is -1.
 */
namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Views
{
    public enum TabIndexTarget
    {
        NoTarget = -1,
        Name = 0,
        Ssn = 1,
        Email = 2,
        SignerRoles = 3,
        Selected = 4
    }
}
