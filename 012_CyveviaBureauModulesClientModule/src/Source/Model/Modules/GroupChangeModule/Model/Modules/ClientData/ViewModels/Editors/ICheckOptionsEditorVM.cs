/*
 * Group change editor that offers a list of check options. Action applies the options to a person
 * and returns a string result.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Base.Services.DialogService.Resources.ViewModels;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors
{
    public interface ICheckOptionsEditorVM : IEditorVM
    {
        IList<ICheckOption> CheckOptions { get; set; }
        Func<Person, IList<ICheckOption>, string> Action { get; set; }
    }
}
