/*
 * Group change editor whose value comes from a reference combo of a given ComboBoxType. Action
 * writes the chosen value into a person.
 */
using System;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors
{
    public interface INjReferenceComboEditorVM : IEditorVM
    {
        IBoundProperty<ComboBoxType> SourceTypeB { get; }
        Action<Person, object> Action { get; set; }
    }
}
