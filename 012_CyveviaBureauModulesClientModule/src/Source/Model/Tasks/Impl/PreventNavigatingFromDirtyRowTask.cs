/*
 * Decides whether leaving a client detail view model with unsaved changes should go ahead. Null,
 * unchanged and tab-item view models return false without asking. Otherwise the ask-to-save task
 * gets three callbacks: cancel sets e.Cancel, no disposes the view model, and yes saves. If saving
 * isn't possible, yes asks again with only no and cancel. cancelSave is read right after the ask
 * task returns, so only callbacks that run before then affect the result.
 */
using Microsoft.Practices.Unity;

using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels;
using Cyvevia.Base.Services.DialogService;
using System;
using DevExpress.Xpf.Core;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks.Impl
{
	internal class PreventNavigatingFromDirtyRowTask : IPreventNavigatingFromDirtyRowTask
	{
		private readonly IAskIfUserWantsToSaveTask askIfUserWantsToSaveTask;

		public PreventNavigatingFromDirtyRowTask(IUnityContainer container)
		{
			askIfUserWantsToSaveTask = container.Resolve<IAskIfUserWantsToSaveTask>();
		}

		/// <summary>
		/// Returns true only when the user chose yes and Save ran.
		/// </summary>
		public bool Do(IClientListUpperTabClientDetailsVM currentDetailVM, CancelRoutedEventArgs e)
		{
			if (currentDetailVM == null)
				return false;

			if (!currentDetailVM.HasChanges)
				return false;

			// Existing items in collection of UpperTab details needs to be cancled and not saved on tab switch.
			if (currentDetailVM.ListVM.TabItems.Contains(currentDetailVM))
				return false;

			bool cancelSave = false;
			// Cancel blocks the navigation through e.Cancel; Do still returns false.
			Action onCancel = () =>
				{
					e.Cancel = true;
					cancelSave = false;
				};

			Action onNo = () =>
				{
					// Dispose the details to discard the changes
					currentDetailVM.Dispose();
					cancelSave = false;
				};

			Action onYes = () =>
				{
					// When saving isn't possible, a second prompt reuses the onNo and onCancel
					// callbacks.
					if (currentDetailVM.CanSave() == false)
					{
						askIfUserWantsToSaveTask.InvalidSubjectAskIfClose("", onNo, onCancel, currentDetailVM.Subject.ClientFullNameNoClientNumber);
					}
					else
					{
						currentDetailVM.Save();
						cancelSave = true;
					}
				};

			askIfUserWantsToSaveTask.Do(currentDetailVM.Subject.ClientFullName, onYes, onNo, onCancel, currentDetailVM.Subject.IsValid(), currentDetailVM.Subject.ClientFullNameNoClientNumber);
			return cancelSave;
		}
	}
}
