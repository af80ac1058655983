/*
 * Group change editor over a list of plain values. Action writes them into a person.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors
{
    public interface ISimpleValuesEditorVM : IEditorVM
    {
        IList<object> Values { get; set; }
        Action<Person, IList<object>> Action { get; set; }
    }
}
