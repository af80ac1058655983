using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.NewClientModule.ViewModels.Impl
{
    /// <summary>
    /// The client list's New button: the person types of the current country and the client
    /// templates of those types. Choosing a type, or a template (which carries its type), raises
    /// PersonTypeSelected and closes the list.
    /// </summary>
    public class PersonTypeSelectorVM : ViewModelBase, IPersonTypeSelectorVM
    {
        private readonly ISetupConfigurator configurator;
        private bool isListVisible;

        public PersonTypeSelectorVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            PersonTypes = new ObservableCollection<PersonType>();
            PersonTemplatesTypes = new ObservableCollection<PersonTemplate>();
            ApplyTemplateCompanyVisibilityB = configurator.Create(Visibility.Collapsed);
            SelectPersonTypeCommand = configurator.CreateCommand<PersonType>(SelectPersonType, x => x != null);
            SelectPersonTemplateCommand = configurator.CreateCommand<PersonTemplate>(SelectPersonTemplatceExecute, x => x != null);

            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                foreach (var personType in context.PersonTypes.OrderBy(x => x.Id).ToList())
                    PersonTypes.Add(personType);
            }
            CreateTemplateTree();
        }

        public event PersonTypeSelectedEventHandler PersonTypeSelected;

        public ObservableCollection<PersonType> PersonTypes { get; private set; }

        public ObservableCollection<PersonTemplate> PersonTemplatesTypes { get; private set; }

        public ICommand SelectPersonTypeCommand { get; private set; }

        public ICommand SelectPersonTemplateCommand { get; private set; }

        /// <summary>
        /// The templates' part of the list shows only when there are templates.
        /// </summary>
        public IBoundProperty<Visibility> ApplyTemplateCompanyVisibilityB { get; private set; }

        public bool HasTemplates
        {
            get { return PersonTemplatesTypes.Any(); }
        }

        /// <summary>
        /// Whether the list of types and templates is open; opening it reads the templates again.
        /// </summary>
        public bool IsListVisible
        {
            get { return isListVisible; }
            set
            {
                if (value && !isListVisible)
                    CreateTemplateTree();
                isListVisible = value;
                RaisePropertyChanged("IsListVisible");
            }
        }

        /// <summary>
        /// Reads the templates again: those whose person type is one of the list's types, by name.
        /// </summary>
        public void CreateTemplateTree()
        {
            PersonTemplatesTypes.Clear();
            foreach (var template in GetPersonTemplates())
                PersonTemplatesTypes.Add(template);
            ApplyTemplateCompanyVisibilityB.Value = HasTemplates ? Visibility.Visible : Visibility.Collapsed;
        }

        private PersonTemplate[] GetPersonTemplates()
        {
            var typeIds = PersonTypes.Select(x => (int?)x.Id).ToList();
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                return context.PersonTemplates.Where(x => typeIds.Contains(x.PersonTypeFk)).OrderBy(x => x.Name).ToArray();
            }
        }

        private void SelectPersonType(PersonType personType)
        {
            InvokePersonTypeSelected(personType.Id, null);
        }

        private void SelectPersonTemplatceExecute(PersonTemplate personTemplate)
        {
            InvokePersonTypeSelected(personTemplate.PersonTypeFk.Value, personTemplate);
        }

        private void InvokePersonTypeSelected(int personTypeId, PersonTemplate personTemplate)
        {
            IsListVisible = false;
            PersonTypeSelected?.Invoke(this, new PersonTypeSelectedEventArgs(personTypeId, personTemplate));
        }
    }
}
