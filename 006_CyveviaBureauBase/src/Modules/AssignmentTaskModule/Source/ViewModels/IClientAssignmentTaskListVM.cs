/*
 * Client assignment task list view model exposing bound properties for refresh state and for the
 * logged-in administrator and office.
 */
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.ViewModels
{
    #region IClientAssignmentTaskListVM
    /// <summary>
    /// Client assignment task list interface
    /// </summary>
    public interface IClientAssignmentTaskListVM : ICurrentlyShowingAware
    {
        IBoundProperty<bool> IsCurrentlyRefreshingB { get; set; }
        /// <summary>
        /// The administrator id is nullable while the office id is not, so only the administrator
        /// can be absent.
        /// </summary>
        IBoundProperty<int?> LoggedInAdminIdB { get; set; }
        IBoundProperty<int> LoggedInAdminOfficeIdB { get; set; }
    }
    #endregion //IClientAssignmentTaskListVM
}
