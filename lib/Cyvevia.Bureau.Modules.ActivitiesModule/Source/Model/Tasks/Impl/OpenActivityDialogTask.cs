/*
 * Shows the activity dialog for a client and, only after OK, writes the edits into an activity. Do
 * creates an activity through CreateActivity when none is given. It wraps the activity in an
 * ActivityItemVM together with the administrators from GetAdmins, shows ActivityDialogView, and on
 * OK calls ApplyToActivity, adds a new activity to the context and passes the view model to
 * afterOk. The Unity container is used only to reach IAppServices for the active administrator.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Modules.ActivitiesModule.Properties;
using Cyvevia.Bureau.Modules.ActivitiesModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.ActivitiesModule.Source.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ActivitiesModule.Source.Views;
using Microsoft.Practices.Unity;
using DialogOptions = Cyvevia.Base.Services.DialogService.DialogProvider.DialogOptions;
using ShowDialogDefault = Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;

namespace Cyvevia.Bureau.Modules.ActivitiesModule.Source.Model.Tasks.Impl
{
    public class OpenActivityDialogTask : IOpenActivityDialogTask
    {
        private readonly IUnityContainer container;

        public OpenActivityDialogTask(IUnityContainer container)
        {
            this.container = container;
        }

        public void Do(IBureauDbContext context, Person client, Activity activity, Action<IActivityItemVM> afterOk, string subject, string text)
        {
            // This flag is taken before activity is replaced, because the administrators, the
            // title and the adding to the context all depend on whether the caller passed null.
            bool isNew = activity == null;
            if (isNew)
            {
                // The new activity is not added to the context here, so a cancelled dialog leaves
                // nothing behind.
                activity = CreateActivity(context, client);
            }

            var activityItemVM = new ActivityItemVM(activity, client, GetAdmins(context, activity, isNew));
            // Only null keeps the activity's own value; an empty string still replaces it.
            if (subject != null)
            {
                activityItemVM.SubjectB.Value = subject;
            }
            if (text != null)
            {
                activityItemVM.TextB.Value = text;
            }

            var title = isNew ? ResourcesActivities.New_Activity : ResourcesActivities.Edit_Activity;
            ShowDialogDefault.ShowDialog<ActivityDialogView>(activityItemVM, new DialogOptions { DialogTitle = title, AllowResize = false });
            // Cancel, or closing the dialog any other way, leaves OkClicked false: no edits are
            // copied and afterOk is not called.
            if (!activityItemVM.OkClicked)
            {
                return;
            }

            activityItemVM.ApplyToActivity();
            if (isNew)
            {
                context.Activities.Add(activity);
            }
            if (afterOk != null)
            {
                afterOk(activityItemVM);
            }
        }

        /// <summary>
        /// A new activity is not started, starts now and has the normal priority of the current
        /// culture (each culture has High, Normal and Low in that order; Swedish when none match).
        /// </summary>
        public static Activity CreateActivity(IBureauDbContext context, Person client)
        {
            // Example: three rows for the UI culture, ordered by Id, give the middle one; zero,
            // two or four rows fall back to SE_Normal.
            var culturePriorities = context.EdbActivityPriorities
                .Where(p => p.CultureName == CultureInfo.CurrentUICulture.Name)
                .OrderBy(p => p.Id)
                .ToList();
            return new Activity
            {
                Client = client,
                ClientFk = client.Id,
                StartDate = DateTime.Now,
                StatusFk = (int)ActivityStatusEnum.Ejpåbörjad,
                PriorityFk = culturePriorities.Count == 3 ? culturePriorities[1].Id : (int)ActivityPrioEnum.SE_Normal
            };
        }

        private IEnumerable<Person> GetAdmins(IBureauDbContext context, Activity activity, bool isNew)
        {
            if (!isNew)
            {
                // For an existing activity this returns its assigned administrators, skipping
                // assignments without a Person; the sequence is deferred and is enumerated by
                // ActivityItemVM's constructor.
                return activity.ActivityAdministrator.Select(a => a.Person).Where(p => p != null);
            }
            // A null id matches no administrator, so the new activity starts with an empty
            // administrator list.
            int? adminId = container.Resolve<IAppServices>().ActiveAdministratorId;
            return context.Administrators.Where(a => a.Id == adminId).ToList();
        }
    }
}
