/*
 * Combines the inner tab, subject holder and tab save contracts, and adds one bound flag for
 * agreement administration authorization.
 */
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.AgreementTab.ViewModels
{
    public interface IClientAgreementTabVM : IInnerTabVM, ISubjectHolder, ITabSave
    {
        IBoundProperty<bool> IsAuthorizedUseOfAgreementAdministrationB { get; set; }
    }
}
