/*
 * Builds the mail-conflict view on request. Each call to ReturnDefaultView resolves a new view
 * model from the injected container, wraps it as the DataContext of a new MailConflictView, and
 * returns that view. The pair is stored in the two fields, replacing whatever an earlier call left
 * there.
 */
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.MailModule.Services;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.MailModule.Views;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.MailModule.Services
{
    public class MailConflictHandlerServices : IMailConflictHandlerServices
    {
        private readonly IUnityContainer container;
        private MailConflictView mailConflictView;
        private IMailConflictHandlerVM mailConflictHandlerVM;
        public MailConflictHandlerServices(IUnityContainer parentContainer)
        {
            this.container = parentContainer;
        }

        public object ReturnDefaultView()
        {
            EnsureDefaultIsInitiated();
            return mailConflictView;
        }

        /// <summary>
        /// This rebuilds both objects on every call, not only the first time, so each caller gets
        /// its own view and view model.
        /// </summary>
        private void EnsureDefaultIsInitiated()
        {
            mailConflictHandlerVM = container.Resolve<IMailConflictHandlerVM>();
            mailConflictView = new MailConflictView()
            {
                DataContext = mailConflictHandlerVM
            };
        }
    }
}
