/*
 * Carries OkButtonContent, CancelButtonContent and CancelButtonVisibility as constants, the same
 * values DialogVMMetadata defines, each with a PropertyPath getter.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.Dialogs.ViewModels.Metadata
{
    public static class IDialogVMMetadata
    {
        public const String OkButtonContent = "OkButtonContent";
        public const String CancelButtonContent = "CancelButtonContent";
        public const String CancelButtonVisibility = "CancelButtonVisibility";

        /// <summary>
        /// Each getter allocates a new PropertyPath from the constant on every read.
        /// </summary>
        public static PropertyPath OkButtonContentPath { get { return new PropertyPath(IDialogVMMetadata.OkButtonContent); } }
        public static PropertyPath CancelButtonContentPath { get { return new PropertyPath(IDialogVMMetadata.CancelButtonContent); } }
        public static PropertyPath CancelButtonVisibilityPath { get { return new PropertyPath(IDialogVMMetadata.CancelButtonVisibility); } }
    }
}
