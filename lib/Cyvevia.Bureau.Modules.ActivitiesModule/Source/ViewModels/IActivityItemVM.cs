using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ActivitiesModule.Source.ViewModels
{
    /// <summary>
    /// An activity being edited in the activity dialog. The bound values are written back to
    /// ActivityItemObjectB's activity only by ApplyToActivity.
    /// </summary>
    public interface IActivityItemVM
    {
        /// <summary>
        /// The client the dialog was opened for; null when the activity's own client applies.
        /// </summary>
        Person Client { get; set; }

        IBoundProperty<Activity> ActivityItemObjectB { get; }

        IBoundProperty<string> SubjectB { get; }

        IBoundProperty<string> TextB { get; }

        IBoundProperty<DateTime> StartDateB { get; }

        IBoundProperty<DateTime?> EndDateB { get; }

        /// <summary>
        /// The administrators the activity is assigned to.
        /// </summary>
        IBoundProperty<List<Person>> AdminsB { get; }

        bool OkClicked { get; }

        void ApplyToActivity();
    }
}
