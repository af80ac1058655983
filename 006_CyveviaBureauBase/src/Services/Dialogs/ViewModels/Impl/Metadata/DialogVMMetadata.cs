/*
 * Holds six dialog view-model member names as constants, three with a lowercase first letter and
 * three capitalized, and PropertyPath getters for only the three capitalized names.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.Dialogs.ViewModels.Impl.Metadata
{
    public static class DialogVMMetadata
    {
        /// <summary>
        /// The lowercase entries are separate strings from their capitalized counterparts below,
        /// since the values differ in case; they get no PropertyPath.
        /// </summary>
        public const String cancelButtonContent = "cancelButtonContent";
        public const String cancelButtonVisibility = "cancelButtonVisibility";
        public const String okButtonContent = "okButtonContent";
        public const String OkButtonContent = "OkButtonContent";
        public const String CancelButtonContent = "CancelButtonContent";
        public const String CancelButtonVisibility = "CancelButtonVisibility";

        public static PropertyPath OkButtonContentPath { get { return new PropertyPath(DialogVMMetadata.OkButtonContent); } }
        public static PropertyPath CancelButtonContentPath { get { return new PropertyPath(DialogVMMetadata.CancelButtonContent); } }
        public static PropertyPath CancelButtonVisibilityPath { get { return new PropertyPath(DialogVMMetadata.CancelButtonVisibility); } }
    }
}
