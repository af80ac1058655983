/*
 * Keeps the names used by a copy-times settings view model as string constants equal to their
 * identifiers, and exposes eleven of them as WPF PropertyPath objects. Each Path getter creates a
 * new PropertyPath from its constant whenever it is read, and nothing else is stored.
 */
using System.Windows;
namespace Cyvevia.Bureau.Base.Modules.CopyTimes.ViewModels.Impl.Metadata
{
    public static class CopyTimesSettingVMMetadata
    {
        /// <summary>
        /// configurator is the only lower-case name here. It has no Path property, and neither do
        /// CloseWindow, ValidateDates, Init or the CanExecute and Execute names.
        /// </summary>
        public const string configurator = "configurator";
        /// <summary>
        /// OkCommand uses Ok, while OKCommandCanExecute and OKCommandExecute use OK. Each string
        /// follows its identifier exactly, so match the case when looking one up.
        /// </summary>
        public const string OkCommand = "OkCommand";
        public const string CancelCommand = "CancelCommand";
        public const string CanBeClosed = "CanBeClosed";
        public const string PerformOnClose = "PerformOnClose";
        public const string ReturnedOnClose = "ReturnedOnClose";
        public const string StartDateB = "StartDateB";
        public const string EndDateB = "EndDateB";
        public const string ErrorMessageB = "ErrorMessageB";
        public const string OkButtonInfoVisibilityB = "OkButtonInfoVisibilityB";
        public const string OkClicked = "OkClicked";
        public const string CloseWindow = "CloseWindow";
        public const string OKCommandCanExecute = "OKCommandCanExecute";
        public const string OkWithStartDateBeforeToday = "OkWithStartDateBeforeToday";
        public const string ValidateDates = "ValidateDates";
        public const string CancelCommandCanExecute = "CancelCommandCanExecute";
        public const string OKCommandExecute = "OKCommandExecute";
        public const string CancelCommandExecute = "CancelCommandExecute";
        public const string Init = "Init";
        /// <summary>
        /// The Path properties follow the order of their constants, and each is named by adding
        /// Path to the constant's identifier.
        /// </summary>
        public static PropertyPath OkCommandPath { get { return new PropertyPath(OkCommand); } }
        public static PropertyPath CancelCommandPath { get { return new PropertyPath(CancelCommand); } }
        public static PropertyPath CanBeClosedPath { get { return new PropertyPath(CanBeClosed); } }
        public static PropertyPath PerformOnClosePath { get { return new PropertyPath(PerformOnClose); } }
        public static PropertyPath ReturnedOnClosePath { get { return new PropertyPath(ReturnedOnClose); } }
        public static PropertyPath StartDateBPath { get { return new PropertyPath(StartDateB); } }
        public static PropertyPath EndDateBPath { get { return new PropertyPath(EndDateB); } }
        public static PropertyPath ErrorMessageBPath { get { return new PropertyPath(ErrorMessageB); } }
        public static PropertyPath OkButtonInfoVisibilityBPath { get { return new PropertyPath(OkButtonInfoVisibilityB); } }
        public static PropertyPath OkClickedPath { get { return new PropertyPath(OkClicked); } }
        public static PropertyPath OkWithStartDateBeforeTodayPath { get { return new PropertyPath(OkWithStartDateBeforeToday); } }

    }
}
