/*
 * Holds a single string constant whose value is its own identifier.
 */
namespace Cyvevia.Bureau.Base.GalreVel.Metadata
{
    public static class NjComboBoxMetadata
    {
        public const string OnCreateAutomationPeer = "OnCreateAutomationPeer";
    }
}
