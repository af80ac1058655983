/*
 * Holds member names for two services as string constants. ButtonsLibraryServiceMetadata covers
 * field, method and property names of the buttons library, with a path getter only for Library.
 * ContentHistoryMgrMetadata covers names such as MemorySize, Current, HistoryList, FutureList,
 * Previous and Next, with paths only for MemorySize and Current.
 */
namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Services.Impl.Metadata
{
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;

    /// <summary>
    /// Class that contains all constant values (Metadata) like string IDs for fields, properties, methods
    /// of 
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", Justification = "Framework Relaxation")]
    public static class ButtonsLibraryServiceMetadata
    {
        /// <summary>
        /// library and Library differ only in case and are distinct strings; RegisterNewEntryPoint
        /// and RegisterEntryPoint are also separate names.
        /// </summary>
        public const string library = "library";
        public const string container = "container";
        public const string RegisterNewEntryPoint = "RegisterNewEntryPoint";
        public const string Library = "Library";
        public const string RegisterEntryPoint = "RegisterEntryPoint";
        public const string OnLibraryContentUpdated = "OnLibraryContentUpdated";


        /// <summary>
        /// Matches IButtonsLibraryServiceMetadata.LibraryPath, since both wrap the string Library.
        /// </summary>
        public static PropertyPath LibraryPath { get { return new PropertyPath(Library); } }
    }

    /// <summary>
    /// Class that contains all constant values (Metadata) like string IDs for fields, properties, methods
    /// of 
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", Justification = "Framework Relaxation")]
    public static class ContentHistoryMgrMetadata
    {
        public const string MemorySize = "MemorySize";
        public const string Current = "Current";
        public const string HistoryList = "HistoryList";
        public const string FutureList = "FutureList";
        public const string Add = "Add";
        public const string Previous = "Previous";
        public const string IsFirst = "IsFirst";
        public const string Next = "Next";
        public const string IsLast = "IsLast";
        public const string FutureStackingCurrentReplacement = "FutureStackingCurrentReplacement";
        public const string HistoryStackingCurrentReplacement = "HistoryStackingCurrentReplacement";
        public const string Objectify = "Objectify";

        /// <summary>
        /// Each read returns a new PropertyPath built from the constant; the remaining names in
        /// this class exist only as strings.
        /// </summary>
        public static PropertyPath MemorySizePath { get { return new PropertyPath(MemorySize); } }
        public static PropertyPath CurrentPath { get { return new PropertyPath(Current); } }
    }
}
