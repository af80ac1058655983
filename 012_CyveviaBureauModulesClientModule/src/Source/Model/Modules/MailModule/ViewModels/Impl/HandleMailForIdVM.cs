/*
 * Holds a bindable source of searchable entities and a bindable selected entity, both created
 * through the setup configurator in the constructor. Init supplies the function that produces the
 * entity list. Setting the selected entity runs its After callback, which forwards to
 * AfterSetSelectedSearchableEntityB.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Controls.SearchableComboBox.Entities;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.MailModule.ViewModels.Impl
{
    public class HandleMailForIdVM : NotificationObject, IHandleMailForIdVM
    {
        private ISetupConfigurator setupConfigurator;

        public HandleMailForIdVM(ISetupConfigurator setupConfigurator)
        {
            this.setupConfigurator = setupConfigurator;
            // The property stores a function rather than a list, so the list is produced whenever
            // that function is invoked, not when Init runs.
            this.SearchableEntitiesB = this.setupConfigurator.Create<Func<List<ISearchableEntity>>>();
            this.SelectedSearchableEntityB = this.setupConfigurator.Create<ISearchableEntity>();
            // This routes the bound property's After hook to the private handler below.
            this.SelectedSearchableEntityB.After = x =>
            {
                AfterSetSelectedSearchableEntityB();
            };
        }

        public void Init(Func<List<ISearchableEntity>> searchableEntities)
        {
            this.SearchableEntitiesB.Value = searchableEntities;
        }

        private void AfterSetSelectedSearchableEntityB()
        {
        }

        public IBoundProperty<Func<List<ISearchableEntity>>> SearchableEntitiesB { get; private set; }
        public IBoundProperty<ISearchableEntity> SelectedSearchableEntityB { get; private set; }

        public Action<int, string> HandleNoteForIdAction { get; set; }
    }
}
