/*
 * Collects six dialog-view member names as string constants; ButtonPanelVisibility is the only one
 * given a PropertyPath.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.Dialogs.Views.Metadata
{
    public static class DialogViewMetadata
    {
        public const String DefaultButtonPanelVisibility = "DefaultButtonPanelVisibility";
        public const String LeftMouseDown_Event = "LeftMouseDown_Event";
        /// <summary>
        /// The value here keeps the "Property" suffix, so it is a different string from
        /// ButtonPanelVisibility below.
        /// </summary>
        public const String ButtonPanelVisibilityProperty = "ButtonPanelVisibilityProperty";
        public const String ButtonPanelVisibility = "ButtonPanelVisibility";
        public const String OnCancelButtonClick = "OnCancelButtonClick";
        public const String OnAcceptButtonClick = "OnAcceptButtonClick";

        public static PropertyPath ButtonPanelVisibilityPath { get { return new PropertyPath(DialogViewMetadata.ButtonPanelVisibility); } }
    }
}
