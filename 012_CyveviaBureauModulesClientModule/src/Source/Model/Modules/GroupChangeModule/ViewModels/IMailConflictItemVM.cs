/*
 * Adds a Communication object to the searchable-entity selection inherited from
 * IHandleMailForIdVM.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.MailModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels
{
    public interface IMailConflictItemVM : IHandleMailForIdVM
    {
        Communication CommunicationObject { get; set; }
    }
}
