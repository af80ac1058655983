/*
 * Contract for collecting a material file's open check points for a given check-point event into a
 * caller-supplied list, then showing a dialog to close them.
 */
using static Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels.Impl.NewMaterialFileVM;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels
{
    public interface IDistinctOpenCheckPoints
    {
        /// <summary>
        /// The method returns nothing; its findings go into the caller's distinctOpenCheckPoints
        /// list.
        /// </summary>
        void CheckIfMaterialHasOpenCheckPointWithCheckPointEvent(IBureauDbContext context, MaterialFile materialFile,
        CheckPointEventsEnum checkPointEventsEnum, int closedByAdminId, List<CheckPointToClose> distinctOpenCheckPoints);

        /// <summary>
        /// Takes the same kind of list the first method fills and returns a bool from the close
        /// dialog.
        /// </summary>
        bool DisplayCheckPointCloseDialog(IBureauDbContext context, List<CheckPointToClose> distinctOpenCheckPointsToClose);
    }
}
