/*
 * Lists eight dialog-option member names as string constants with matching values, and gives each
 * one a PropertyPath getter that builds a new path from the constant on every read.
 */
using System;
using Cyvevia.Bureau.Base.Services.Dialogs.ViewModels;
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.Dialogs.Model.Metadata
{
    public static class DialogOptionsMetadata
    {
        /// <summary>
        /// Constants are compile-time values copied into callers, so a changed string reaches other
        /// assemblies only after they are rebuilt.
        /// </summary>
        public const String DialogTitle = "DialogTitle";
        public const String ShowInTaskBar = "ShowInTaskBar";
        public const String AllowResize = "AllowResize";
        public const String HideOkCancelButtons = "HideOkCancelButtons";
        public const String DialogSize = "DialogSize";
        public const String AlternativeOkButtonText = "AlternativeOkButtonText";
        public const String AlternativeCancelButtonText = "AlternativeCancelButtonText";
        /// <summary>
        /// CancelButtonVisibility has the same value as the constant of that name in
        /// DialogVMMetadata and IDialogVMMetadata.
        /// </summary>
        public const String CancelButtonVisibility = "CancelButtonVisibility";

        /// <summary>
        /// The paths follow the constants in the same order, one for each.
        /// </summary>
        public static PropertyPath DialogTitlePath { get { return new PropertyPath(DialogOptionsMetadata.DialogTitle); } }
        public static PropertyPath ShowInTaskBarPath { get { return new PropertyPath(DialogOptionsMetadata.ShowInTaskBar); } }
        public static PropertyPath AllowResizePath { get { return new PropertyPath(DialogOptionsMetadata.AllowResize); } }
        public static PropertyPath HideOkCancelButtonsPath { get { return new PropertyPath(DialogOptionsMetadata.HideOkCancelButtons); } }
        public static PropertyPath DialogSizePath { get { return new PropertyPath(DialogOptionsMetadata.DialogSize); } }
        public static PropertyPath AlternativeOkButtonTextPath { get { return new PropertyPath(DialogOptionsMetadata.AlternativeOkButtonText); } }
        public static PropertyPath AlternativeCancelButtonTextPath { get { return new PropertyPath(DialogOptionsMetadata.AlternativeCancelButtonText); } }
        public static PropertyPath CancelButtonVisibilityPath { get { return new PropertyPath(DialogOptionsMetadata.CancelButtonVisibility); } }
    }
}
