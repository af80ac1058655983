/*
 * Gathers eleven member names of the renamed-files view model as string constants, each valued as
 * its identifier, and provides PropertyPath getters for six of them.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.DuplicateFile.ViewModels.Impl.Metadata
{
    public static class RenamedFilesViewModelMetadata
    {
        /// <summary>
        /// Each value must stay equal to the member it names; nothing here checks that at compile
        /// time.
        /// </summary>
        public const String RenamedFiles = "RenamedFiles";
        public const String Init = "Init";
        public const String OkCommand = "OkCommand";
        public const String OkClicked = "OkClicked";
        public const String CloseWindow = "CloseWindow";
        public const String CanBeClosed = "CanBeClosed";
        public const String PerformOnClose = "PerformOnClose";
        public const String ReturnedOnClose = "ReturnedOnClose";
        public const String CancelCommandExecute = "CancelCommandExecute";
        /// <summary>
        /// OKCommandCanExecute and OKCommandExecute use an upper-case "OK", unlike OkCommand and
        /// OkClicked, and the strings keep that difference.
        /// </summary>
        public const String OKCommandCanExecute = "OKCommandCanExecute";
        public const String OKCommandExecute = "OKCommandExecute";

        /// <summary>
        /// Paths exist for RenamedFiles, OkCommand, OkClicked, CanBeClosed, PerformOnClose and
        /// ReturnedOnClose; Init, CloseWindow and the three command-method names have none.
        /// </summary>
        public static PropertyPath RenamedFilesPath { get { return new PropertyPath(RenamedFilesViewModelMetadata.RenamedFiles); } }
        public static PropertyPath OkCommandPath { get { return new PropertyPath(RenamedFilesViewModelMetadata.OkCommand); } }
        public static PropertyPath OkClickedPath { get { return new PropertyPath(RenamedFilesViewModelMetadata.OkClicked); } }
        public static PropertyPath CanBeClosedPath { get { return new PropertyPath(RenamedFilesViewModelMetadata.CanBeClosed); } }
        public static PropertyPath PerformOnClosePath { get { return new PropertyPath(RenamedFilesViewModelMetadata.PerformOnClose); } }
        public static PropertyPath ReturnedOnClosePath { get { return new PropertyPath(RenamedFilesViewModelMetadata.ReturnedOnClose); } }
    }
}
