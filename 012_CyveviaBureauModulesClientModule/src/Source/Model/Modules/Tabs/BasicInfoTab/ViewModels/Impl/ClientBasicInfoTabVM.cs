/*
 * Picks and keeps the basic info editor for the tab's current client. When the tab's subject
 * changes, the handler is taken off the outgoing client before the switch and put on the new one
 * after it, so only the current client's PersonTypeFk changes re-run the choice. ChooseViewModel
 * reuses the current editor when it already has the right type and resolves a new one otherwise,
 * then hands it the client and raises EditorVM's change for the view.
 */
using System.ComponentModel;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModels.Impl
{
    /// <summary>
    /// Basic info tab of the client card: chooses the editor for the client's person type and
    /// hands it the client; a change of the client's person type chooses again.
    /// </summary>
    internal class ClientBasicInfoTabVM : InnerTabTabBaseVM, IClientBasicInfoTabVM
    {
        private readonly ISetupConfigurator container;
        private object editorVM;

        public ClientBasicInfoTabVM(ISetupConfigurator container)
        {
            this.container = container;
        }

        public object EditorVM
        {
            get { return editorVM; }
            private set
            {
                editorVM = value;
                RaisePropertyChanged(() => EditorVM);
            }
        }

        protected override void OnSubjectChanging(Person newValue)
        {
            // Subject still holds the outgoing client here; without unhooking it, a later
            // person-type change on that client would rechoose the editor for the current one.
            base.OnSubjectChanging(newValue);
            if (Subject != null)
            {
                Subject.PropertyChanged -= OnClientPropertyChanged;
            }
        }

        protected override void OnSubjectChanged()
        {
            base.OnSubjectChanged();
            if (Subject != null)
            {
                Subject.PropertyChanged += OnClientPropertyChanged;
            }

            ChooseViewModel();
        }

        private void OnClientPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change of person type can call for the other editor; other property changes
            // leave the editor as it is.
            if (e.PropertyName == "PersonTypeFk")
            {
                TriggerRepaintOfCurrentTab();
            }
        }

        private void TriggerRepaintOfCurrentTab()
        {
            ChooseViewModel();
        }

        /// <summary>
        /// A company client gets the juridical basic info editor; a private client gets the
        /// physical editor.
        /// </summary>
        private void ChooseViewModel()
        {
            if (Subject == null)
            {
                EditorVM = null;
                return;
            }

            // When the client's PersonTypeFk equals the private-person value from the task, the
            // physical editor is used; any other value, an unknown one included, gets the
            // juridical editor.
            if (Subject.PersonTypeFk == (int)container.Resolve<IGetPrivatePersonEnumTask>().Do())
            {
                var physical = EditorVM as ClientBasicInfoPhysicalEditorVM ?? container.Resolve<ClientBasicInfoPhysicalEditorVM>();
                physical.Client = Subject;
                EditorVM = physical;
                return;
            }

            var juridical = EditorVM as ClientBasicInfoJuridicalEditorVM ?? container.Resolve<ClientBasicInfoJuridicalEditorVM>();
            juridical.Client = Subject;
            EditorVM = juridical;
        }
    }
}
