/*
 * Declares a task that creates a communication in one of two ways. One overload takes explicit
 * values: a type id, an admin id, a subject, a communication object, text, a title, whether an
 * activity may be created, and an optional start date. The other builds it from an existing
 * activity item and chooses whether to copy that item's admin and start date. The task also
 * exposes a settable communication dialog view model.
 */
using System;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels;
using Cyvevia.Bureau.Modules.ActivitiesModule.Source.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.CommunicationTab.Model.Tasks
{
	public interface ICreateNewCommunicationTask
	{
		void Do(Int32 communicationTypeId,
					Int32 adminId,
					Person subject,
					Communication communicationObject,
					String communicationText,
					String title,
					Boolean canCreateActivity,
					DateTime? startDate = null);

		void Do(IActivityItemVM activityItemVM, bool copyActivityAdmin, bool copyActivityStartDate);
		ICommunicationDialogVM CommunicationDialogVM { get; set; }
	}
}
