/*
 * Names two history-tracking flags with PropertyPath getters, and two navigation members,
 * MoveNextHistory and MovePreviousHistory, held only as strings because no path is built for them.
 */
using System.Windows;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.ApplicationWindowMgr.Metadata
{
    public static class IHistoryTrackingMetadata
    {
        public const string IsHistoryTrackingEnabled = "IsHistoryTrackingEnabled";
        public static PropertyPath IsHistoryTrackingEnabledPath { get { return new PropertyPath(IsHistoryTrackingEnabled); } }

        public const string UseHistoryTrackingButtons = "UseHistoryTrackingButtons";
        public static PropertyPath UseHistoryTrackingButtonsPath { get { return new PropertyPath(UseHistoryTrackingButtons); } }

        public const string MoveNextHistory = "MoveNextHistory";
        public const string MovePreviousHistory = "MovePreviousHistory";
    }
}
