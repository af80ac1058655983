using System;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ActivitiesModule.Source.ViewModels;

namespace Cyvevia.Bureau.Modules.ActivitiesModule.Source.Model.Tasks
{
    /// <summary>
    /// Opens the activity dialog for a client. A null activity means a new one, assigned to the
    /// logged-in administrator; subject and text, when given, fill the dialog. On OK the activity is
    /// written into the context (the caller saves it) and afterOk, if any, gets the dialog's item.
    /// </summary>
    public interface IOpenActivityDialogTask
    {
        void Do(IBureauDbContext context, Person client, Activity activity, Action<IActivityItemVM> afterOk, string subject, string text);
    }
}
