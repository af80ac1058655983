/*
 * Lists update view-model member names as string constants, each equal to its own identifier, and
 * pairs most bindable names with a Path property that parses the constant into a new PropertyPath
 * on each read. Command, state and method names sit side by side with no shared state.
 * BureauVersionB and StartUpdateCommand carry the same text as in IUpdateModuleVMMetadata, so a
 * rename has to reach both classes.
 */
using System.Windows;
using Cyvevia.Bureau.Base.Modules.UpdateModule.ViewModels.Metadata;

namespace Cyvevia.Bureau.Base.Modules.UpdateModule.ViewModels.Impl.Metadata
{
    public static class UpdateModuleVMMetadata
    {
        /// <summary>
        /// Lower-case names are text only, with no path form, and must keep their exact casing to
        /// match.
        /// </summary>
        public const string configurator = "configurator";
        public const string appServices = "appServices";

        /// <summary>
        /// The B suffix is part of the name and of the value, so a path built here is
        /// "BureauVersionB", not "BureauVersion".
        /// </summary>
        public const string BureauVersionB = "BureauVersionB";
        public static PropertyPath BureauVersionBPath => new PropertyPath(BureauVersionB);

        public const string VisibleProgressBarB = "VisibleProgressBarB";
        public static PropertyPath VisibleProgressBarBPath => new PropertyPath(VisibleProgressBarB);

        public const string DownloadProgressPercentB = "DownloadProgressPercentB";
        public static PropertyPath DownloadProgressPercentBPath => new PropertyPath(DownloadProgressPercentB);

        public const string UserNameB = "UserNameB";
        public static PropertyPath UserNameBPath => new PropertyPath(UserNameB);

        public const string IsAdministratorB = "IsAdministratorB";
        public static PropertyPath IsAdministratorBPath => new PropertyPath(IsAdministratorB);

        public const string IsLoggedInB = "IsLoggedInB";
        public static PropertyPath IsLoggedInBPath => new PropertyPath(IsLoggedInB);

        /// <summary>
        /// The three command names each get a path, for example StartUpdateCommandPath parses
        /// "StartUpdateCommand" as a single step.
        /// </summary>
        public const string StartUpdateCommand = "StartUpdateCommand";
        public static PropertyPath StartUpdateCommandPath => new PropertyPath(StartUpdateCommand);

        public const string GoToStartPageCommand = "GoToStartPageCommand";
        public static PropertyPath GoToStartPageCommandPath => new PropertyPath(GoToStartPageCommand);

        public const string OpenReleaseDocumentCommand = "OpenReleaseDocumentCommand";
        public static PropertyPath OpenReleaseDocumentCommandPath => new PropertyPath(OpenReleaseDocumentCommand);

        public const string ReleaseDayB = "ReleaseDayB";
        public static PropertyPath ReleaseDayBPath => new PropertyPath(ReleaseDayB);

        public const string UpdateButtonTextB = "UpdateButtonTextB";
        public static PropertyPath UpdateButtonTextBPath => new PropertyPath(UpdateButtonTextB);

        public const string IsUpdating = "IsUpdating";
        public static PropertyPath IsUpdatingPath => new PropertyPath(IsUpdating);

        public const string CanStartUpdatingBureau = "CanStartUpdatingBureau";
        public static PropertyPath CanStartUpdatingBureauPath => new PropertyPath(CanStartUpdatingBureau);

        public const string CanGoToStartPage = "CanGoToStartPage";
        public static PropertyPath CanGoToStartPagePath => new PropertyPath(CanGoToStartPage);

        /// <summary>
        /// Unlike CanStartUpdatingBureau and CanGoToStartPage above, CanOpenReleaseDocument has no
        /// Path property and is text only.
        /// </summary>
        public const string CanOpenReleaseDocument = "CanOpenReleaseDocument";

        /// <summary>
        /// The rest are text only with no path form; webClient_DownloadProgressChanged keeps its
        /// mixed casing and underscore exactly as written.
        /// </summary>
        public const string webClient_DownloadProgressChanged = "webClient_DownloadProgressChanged";
        public const string StartUpdatingBureau = "StartUpdatingBureau";
        public const string GoToStartPage = "GoToStartPage";
        public const string OpenReleaseDocument = "OpenReleaseDocument";
        public const string IsUserAdministrator = "IsUserAdministrator";
        public const string GetTokenInformation = "GetTokenInformation";
    }
}
