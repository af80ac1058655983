/*
 * Contract for a view model that exposes a settable client Person.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels
{
    public interface IMiscClientInfoPhysicalPersonViewModel
    {
        Person Client { get; set; }
    }
}
