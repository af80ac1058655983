/*
 * Contract to show the move-responsibility dialog for a source user.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.MoveUserResponsibilityModule.Model.Tasks
{
    public interface IShowMoveUserResponsibilityDialogTask
    {
        void Do(Person sourceUser);
    }
}
