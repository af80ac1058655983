/*
 * Provides the assignment task module's default view, typed only as object.
 */
namespace Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Setup
{
    #region IAssignmentTaskService

    public interface IAssignmentTaskService
    {
        object ReturnDefaultView();
    }
    #endregion //IAssignmentTaskService
}
