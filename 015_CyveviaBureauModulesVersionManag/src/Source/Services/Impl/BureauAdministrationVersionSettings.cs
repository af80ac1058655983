/*
 * Process-wide static feature flags for the bureau administration views. VersionManagerService
 * fills every one of them, with all of them false in the Light preset and all true in the Standard
 * and Premium presets, except that Standard turns the template folders tab off. Values live in
 * static state, so they reflect the last call to Init and are shared by every reader.
 */
namespace Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl
{
    public class BureauAdministrationVersionSettings
    {
        public static bool ShowBureauAdministrationAuthorizationTab { get; set; }
        public static bool ShowBureauAdministrationCustomFieldDefTab { get; set; }
        public static bool ShowBureauAdministrationTab { get; set; }
        public static bool ShowBureauAdministrationTemplateFoldersTab { get; set; }
        public static bool CanChangeAuthorizationSetting { get; set; }
        public static bool ShowAddNewOperation { get; set; }

        public static bool ShowAddNewOperationType { get; set; }
        public static bool ShowCheckPoints { get; set; }
        public static bool ShowSetToDo { get; set; }
        public static bool ShowSetSingular { get; set; }
        public static bool ShowOwnOperations { get; set; }
        public static bool ShowCopyOperation { get; set; }
        public static bool EnableSetCanlendarPeriodic { get; set; }
        public static bool EnableChangeOperationCommand { get; set; }
        public static bool ShowInheritDataForNewFiscalYear { get; set; }
        public static bool EnableProgramPathsView { get; set; }
    }
}
