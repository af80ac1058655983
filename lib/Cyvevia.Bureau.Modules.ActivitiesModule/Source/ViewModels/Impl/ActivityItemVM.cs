/*
 * Keeps copies of an activity's subject, text, dates and assigned administrators in bound
 * properties for the activity dialog. ApplyToActivity copies them back onto the wrapped activity;
 * until then the entity keeps its loaded values. Both commands end in RequestClose, so the dialog
 * closes through CloseRequest either way, and OkClicked is the only trace of which command ran.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Base.Commands.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using ShowDialogDefault = Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;

namespace Cyvevia.Bureau.Modules.ActivitiesModule.Source.ViewModels.Impl
{
    /// <summary>
    /// The activity dialog's view model: OK marks OkClicked and closes, Cancel only closes.
    /// </summary>
    public class ActivityItemVM : IActivityItemVM, ShowDialogDefault.IOkCancelCommands
    {
        public ActivityItemVM(Activity activity, Person client, IEnumerable<Person> admins)
        {
            Client = client;
            ActivityItemObjectB = new BoundProperty<Activity> { Value = activity };
            SubjectB = new BoundProperty<string> { Value = activity.Subject };
            TextB = new BoundProperty<string> { Value = activity.Text };
            StartDateB = new BoundProperty<DateTime> { Value = activity.StartDate };
            EndDateB = new BoundProperty<DateTime?> { Value = activity.EndDate };
            // ToList enumerates the admins sequence once here and keeps a separate list, which the
            // dialog can change without touching the activity's assignments.
            AdminsB = new BoundProperty<List<Person>> { Value = admins.ToList() };

            OkCommand = new DelegateCommand(() =>
            {
                // The flag is set before RequestClose, so it is already true when CloseRequest
                // handlers and the dialog's caller read it.
                OkClicked = true;
                RequestClose();
            });
            CancelCommand = new DelegateCommand(RequestClose);
        }

        public Person Client { get; set; }

        public IBoundProperty<Activity> ActivityItemObjectB { get; private set; }

        public IBoundProperty<string> SubjectB { get; private set; }

        public IBoundProperty<string> TextB { get; private set; }

        public IBoundProperty<DateTime> StartDateB { get; private set; }

        public IBoundProperty<DateTime?> EndDateB { get; private set; }

        public IBoundProperty<List<Person>> AdminsB { get; private set; }

        public bool OkClicked { get; private set; }

        /// <summary>
        /// Copies subject, text and dates to the activity and adds an assignment for each listed
        /// administrator it does not have yet.
        /// </summary>
        public void ApplyToActivity()
        {
            var activity = ActivityItemObjectB.Value;
            activity.Subject = SubjectB.Value;
            activity.Text = TextB.Value;
            activity.StartDate = StartDateB.Value;
            activity.EndDate = EndDateB.Value;
            // Administrators are only added, never removed. Example: with assignments {3} and list
            // {3, 5}, one assignment is added for 5; with list {5}, 5 is added and 3 stays.
            foreach (var admin in AdminsB.Value.Where(a => activity.ActivityAdministrator.All(x => x.AdministratorFk != a.Id)))
            {
                // The key and both navigation properties are set, so the new assignment is
                // complete before anything is saved.
                activity.ActivityAdministrator.Add(new ActivityAdministrator { AdministratorFk = admin.Id, Person = admin, Activity = activity });
            }
        }

        public ICommand OkCommand { get; set; }

        public ICommand CancelCommand { get; set; }

        public event EventHandler CloseRequest;

        public Func<bool> CanBeClosed { get; set; }

        public Action PerformOnClose { get; set; }

        public object ReturnedOnClose { get; set; }

        private void RequestClose()
        {
            // Copying the handler to a local keeps a subscriber removed between the null check and
            // the call from causing a null invocation.
            var handler = CloseRequest;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
