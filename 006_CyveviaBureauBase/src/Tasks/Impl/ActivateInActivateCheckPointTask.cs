/*
 * Toggles a check point between active and inactive after three guards: it must not be closed, its
 * type must allow inactivation, and its type must have no linked event. A failed guard sets
 * errorMessage from a resource string, shows it in a warning box when showDialogs is set, and
 * returns false without changing the entity. On success the flag flips, and changes are saved only
 * when saveChanges is set.
 */
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    public class ActivateInActivateCheckPointTask : IActivateInActivateCheckPointTask
    {
        #region IActivateInActivateCheckPointTask Members

        public bool Do(CheckPoint checkPoint, IBureauDbContext context, bool saveChanges, bool showDialogs, out string errorMessage)
        {
            // The out parameter is set up front so it has a value on every path, and it stays
            // empty on success.
            errorMessage = string.Empty;

            if (checkPoint.IsClosed == true)
            {
                errorMessage = ResourcesBureauBase.CheckPoint_Is_Closed_And_Can_Not_Be_Activated_InActivated;

                if (showDialogs)
                {
                    Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox.Ok.Show(errorMessage,
                                                                                      ResourcesBureauBase.ActivateInActivate_Check_Point,
                                                                                      DialogServiceIconEnum.Warning, false);
                }


                return false;
            }

            if (checkPoint.CheckPointType.CanInActivateCheckPoint == false)
            {
                errorMessage = ResourcesBureauBase.CheckPoint_CanInActivate_Is_False_And_Can_Not_Be_Activated_InActivated;

                if (showDialogs)
                {
                    Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox.Ok.Show(errorMessage,
                                                                                      ResourcesBureauBase.ActivateInActivate_Check_Point,
                                                                                      DialogServiceIconEnum.Warning, false);
                }


                return false;
            }

            // Any event key on the check point type blocks the toggle, whatever its value.
            if (checkPoint.CheckPointType.CheckPointEventFk.HasValue)
            {
                errorMessage = ResourcesBureauBase.CheckPoint_Has_Event_And_Can_Not_Be_Activated_InActivated;

                if (showDialogs)
                {
                    Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox.Ok.Show(errorMessage,
                                                                                      ResourcesBureauBase.ActivateInActivate_Check_Point,
                                                                                      DialogServiceIconEnum.Warning, false);
                }

                return false;
            }

            // The state is inverted rather than set, so two successful calls bring the check point
            // back to where it started.
            checkPoint.IsActive = !checkPoint.IsActive;

            // With saveChanges false the caller owns the context and must call SaveChanges to keep
            // the toggle.
            if (saveChanges)
            {
                context.SaveChanges();
            }

            return true;
        }

        #endregion
    }
}
