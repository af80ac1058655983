/*
 * Chooses and keeps the business info editor for the tab's current client: a client whose
 * PersonTypeFk equals the private-person value gets the physical editor, and any other client gets
 * the juridical one. Each subject change reuses the current editor when its type fits and
 * otherwise resolves a new one. It then sets the client and initialises the fiscal-year custom
 * fields before publishing the editor as EditorVM. The tab's own assignment-task command forwards
 * to whichever editor is current, so it keeps working across editor switches.
 */
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Tasks;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.ViewModels.Impl
{
    /// <summary>
    /// Business info tab of the client card: a private client gets the physical editor, any other
    /// the juridical one; the chosen editor gets the client and its fiscal-year custom fields.
    /// </summary>
    internal class ClientBusinessInfoTabVM : InnerTabTabBaseVM, IClientBusinessInfoTabVM
    {
        private readonly ISetupConfigurator configurator;
        private IClientBusinessInfoEditorVM editorVM;

        public ClientBusinessInfoTabVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            // Both delegates read the editor's command at call time; with no editor the command
            // cannot run, rather than failing.
            OpenAssignmentTaskCommand = configurator.CreateCommand(
                () => EditorAssignmentTaskCommand.Execute(null),
                () => EditorAssignmentTaskCommand != null && EditorAssignmentTaskCommand.CanExecute(null));
        }

        public ICommand OpenAssignmentTaskCommand { get; private set; }

        public IClientBusinessInfoEditorVM EditorVM
        {
            get { return editorVM; }
            private set
            {
                editorVM = value;
                RaisePropertyChanged(() => EditorVM);
            }
        }

        /// <summary>
        /// Null when EditorVM is neither kind, for example after the subject became null.
        /// </summary>
        private ICommand EditorAssignmentTaskCommand
        {
            get
            {
                var juridical = EditorVM as IClientBusinessInfoJuridicalEditorVM;
                if (juridical != null)
                {
                    return juridical.OpenAssignmentTaskCommand;
                }

                var physical = EditorVM as IClientBusinessInfoPhysicalEditorVM;
                return physical == null ? null : physical.OpenAssignmentTaskCommand;
            }
        }

        protected override void OnSubjectChanged()
        {
            base.OnSubjectChanged();
            ChooseViewModel();
        }

        private void ChooseViewModel()
        {
            if (Subject == null)
            {
                EditorVM = null;
                return;
            }

            bool isPrivate = Subject.PersonTypeFk == (int)configurator.Resolve<IGetPrivatePersonEnumTask>().Do();
            IClientBusinessInfoEditorVM editor = isPrivate
                ? (EditorVM as IClientBusinessInfoPhysicalEditorVM ?? configurator.Resolve<IClientBusinessInfoPhysicalEditorVM>())
                : (IClientBusinessInfoEditorVM)(EditorVM as IClientBusinessInfoJuridicalEditorVM ?? configurator.Resolve<IClientBusinessInfoJuridicalEditorVM>());
            editor.Client = Subject;
            // This must follow the Client assignment, because it passes that client to the
            // custom-field view model before calling Init.
            editor.InitFiscalYearCustomFields();
            EditorVM = editor;
        }
    }
}
