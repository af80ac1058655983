/*
 * Keeps member names as constants equal to their identifiers, and PendingCheckoutsPath builds a
 * new single-step PropertyPath from PendingCheckouts every time it is read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.GalreVel.Buttons.IconButtons.Metadata
{
    public static class NjIconButtonCheckoutDocumentMetadata
    {
        public const string PendingCheckoutsProperty = "PendingCheckoutsProperty";
        public const string PendingDocumentsChanged = "PendingDocumentsChanged";

        public const string PendingCheckouts = "PendingCheckouts";
        public static PropertyPath PendingCheckoutsPath => new PropertyPath(PendingCheckouts);
    }
}
