/*
 * Builds one shared assignment-task list view on first request and returns that same instance on
 * later calls. Its view model is resolved from a child of the parent Unity container, as returned
 * by UnityForAssignmentTask.Mgr.Decorate. Loaded and Unloaded events from the view set the view
 * model's IsCurrentlyShowing flag to true or false.
 */
using System.Windows;

using Microsoft.Practices.Unity;

using Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.ViewModels;
using Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.Views;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;

namespace Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Setup.Impl
{
    public class AssignmentTaskService : IAssignmentTaskService
    {
        private IUnityContainer container;
        private ClientAssignmentTaskListView defaultClientAssignmentTaskListView;
        private IClientAssignmentTaskListVM defaultClientAssignmentTaskListVM;

        public AssignmentTaskService(IUnityContainer parentContainer)
        {
            // Resolving goes through the container returned by Decorate, not through the parent
            // container.
            this.container = UnityForAssignmentTask.Mgr.Decorate(parentContainer.CreateChildContainer());
        }

        public object ReturnDefaultView()
        {
            if (this.defaultClientAssignmentTaskListView == null)
            {
                this.defaultClientAssignmentTaskListView = new ClientAssignmentTaskListView();
            }
            // Resolving the view model and subscribing the events happen together and only once,
            // so repeated calls never attach the handlers twice.
            if (this.defaultClientAssignmentTaskListVM == null)
            {
                this.defaultClientAssignmentTaskListVM = container.Resolve<IClientAssignmentTaskListVM>();
                this.defaultClientAssignmentTaskListView.DataContext = this.defaultClientAssignmentTaskListVM;
                this.defaultClientAssignmentTaskListView.Loaded += Loaded;
                this.defaultClientAssignmentTaskListView.Unloaded += Unloaded;
            }

            return defaultClientAssignmentTaskListView;
        }

        private void Unloaded(object sender, RoutedEventArgs e)
        {
            TrySetIsCurrentlyShowing(sender, false);
        }

        private void Loaded(object sender, RoutedEventArgs e)
        {
            TrySetIsCurrentlyShowing(sender, true);
        }

        /// <summary>
        /// A sender that is not a FrameworkElement is ignored, as is a DataContext that does not
        /// implement ICurrentlyShowingAware.
        /// </summary>
        private void TrySetIsCurrentlyShowing(object sender, bool isCurrentlyShowing)
        {
            if (!(sender is FrameworkElement frameworkElement))
            {
                return;
            }
            if (frameworkElement.DataContext is ICurrentlyShowingAware iCurrentlyShowingAware)
            {
                iCurrentlyShowingAware.IsCurrentlyShowing = isCurrentlyShowing;
            }
        }
    }
}
