/*
 * The searchable entities are held as a function rather than a list, so the list is produced only
 * when that function is invoked; Init receives the same function type.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Controls.SearchableComboBox.Entities;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.MailModule.ViewModels
{
    public interface IHandleMailForIdVM
    {
        IBoundProperty<Func<List<ISearchableEntity>>> SearchableEntitiesB { get; }
        IBoundProperty<ISearchableEntity> SelectedSearchableEntityB { get; }

        void Init(Func<List<ISearchableEntity>> searchableEntities);
    }
}
