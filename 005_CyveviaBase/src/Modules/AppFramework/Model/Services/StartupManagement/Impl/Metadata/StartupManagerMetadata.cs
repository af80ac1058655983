/*
 * Holds eight name strings equal to their identifiers, with a PropertyPath getter only for
 * PerformOnStartup. Startup and PerformOnStartup carry the same values as in
 * IStartupManagerMetadata, which declares them independently.
 */
namespace Cyvevia.Base.Modules.AppFramework.Model.Services.StartupManagement.Impl.Metadata
{
    using System.Windows;

    public static class StartupManagerMetadata
    {
        public const string PerformOnStartup = "PerformOnStartup";

        public const string Startup = "Startup";

        /// <summary>
        /// The six names from here on have no counterpart in IStartupManagerMetadata.
        /// </summary>
        public const string SetProcessRenderMode = "SetProcessRenderMode";

        public const string TextBoxGotFocus = "TextBoxGotFocus";

        public const string ApplyDateFormat = "ApplyDateFormat";

        public const string ApplyWindowStyleToMainWindow = "ApplyWindowStyleToMainWindow";

        public const string DatePickerLoaded = "DatePickerLoaded";

        public const string GetChildOfType = "GetChildOfType";

        public static PropertyPath PerformOnStartupPath
        {
            get
            {
                return new PropertyPath(PerformOnStartup);
            }
        }
    }
}
