/*
 * Contract for a client picker view model. Bound properties hold the SlimPerson list, the selected
 * entry and a flag for when none is selected, and CloseWithSelect is the command that finishes the
 * choice.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels
{
    public interface ISelectAClientVM
    {
        IBoundProperty<List<SlimPerson>> ClientListB { get; set; }

        IBoundProperty<SlimPerson> SelectedClientB { get; set; }

        IBoundProperty<bool> NoClientSelectedB { get; set; }

        ICommand CloseWithSelect { get; set; }
    }
}
