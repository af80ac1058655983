using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Cyvevia.Base.Modules.AppFramework.Model.Services.GuardedClose;
using Cyvevia.Base.Services;
using Cyvevia.Base.Services.DialogService;
using static Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabLazyLoading;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl
{
	// ReSharper disable once InconsistentNaming
	public abstract class UpperTabDetailsBaseVM : ViewModelBase, IUpperTabDetailsVM, IGuardedClose
	{
		#region fields

		/// <summary>
		/// The validation state defines what is the role of the person we are working with (client, administrator, others)
		/// </summary>
		private readonly PersonValidationStateEnum validationState;

		protected readonly IUnityContainer Container;

		protected IBaseModuleFacade Facade;
		private Person subject;
		private IAskIfUserWantsToSaveTask askIfUserWantsToSaveTask;

		private bool _isValid;
		private bool _ssnIsValid;

		private bool _isValidated;

		protected readonly string ContextRegistrationName;
		private readonly ISetupConfigurator configurator;

		#endregion

		#region public properties

		public ICommand SaveCommand { get; protected set; }

		public ICommand DeleteCommand { get; protected set; }

		public ICommand CloseCommand { get; protected set; }

		public ICommand RefreshCmd { get; protected set; }

		public IBoundProperty<string> SelectedTabKeyB { get; private set; }

		public IBoundProperty<IInnerTabVM> CurrentInnerTabB { get; private set; }

		public IBoundGetter<string> TabHeaderTextB { get; protected set; }

		public bool IsDisposed { get; protected set; }

		public Dictionary<string, ILazyLoadSpecification> TabItems { get; set; }

		public abstract bool IsSubjectValid { get; }

		public bool HasChanges
		{
			get
			{
				// The facade is checked for disposal first, so a disposed panel reports no changes
				// instead of querying a released context.
				return !IsDisposed && !Facade.IsDisposed && Facade.HasChanges;
			}
		}

		public Person Subject
		{
			get
			{
				return subject;
			}
			set
			{
				// The wait cursor is released only at the end of this setter; an exception in a
				// hook or in validation leaves it tracked.
				Guid guid = WaitCursor.Instance.StartTracking();

				this.OnSubjectChanging(value);

				// The handler is detached from the old subject before the swap so edits to a
				// person no longer shown cannot mark this panel unvalidated.
				if (subject != null)
				{
					this.subject.PropertyChanged -= this.SubjectPropertyChanged;
				}

				this.subject = value;
				this.RaisePropertyChanged("Subject");

				OnSubjectChanged();

				if (subject != null)
				{
					TabHeaderTextB.RaisePropertyChangedForValue();
					// ValidateAs is set before IsValid below, so validation runs against this
					// panel's role rather than the subject's previous one.
					subject.ValidateAs = this.validationState;
					this.subject.PropertyChanged += this.SubjectPropertyChanged;

					// A person not yet saved (Id zero or less) always opens on the first tab.
					if (Subject.Id <= 0)
					{
						SelectedTabKeyB.Value = TabItems.Keys.First();
					}

					// Validation is cached here and marked current; SubjectPropertyChanged clears
					// the flag and CanSave recomputes lazily.
					_ssnIsValid = IsSubjectValid;

					_isValid = subject.IsValid();

					_isValidated = true;
				}

				//set subject for current tab
				if (CurrentInnerTabB.Value != null)
				{
					CurrentInnerTabB.Value.Subject = Subject;
				}

				WaitCursor.Instance.Finished(guid);
			}

		}

		#endregion

		#region commands methods

		/// <summary>
		/// Subclasses should call this to initialize the basic properties.
		/// </summary>
		protected UpperTabDetailsBaseVM(ISetupConfigurator configurator, string initialTabKey, string contextRegistrationName, PersonValidationStateEnum validationState, Dictionary<string, ILazyLoadSpecification> specification)
		{
			// The constructor removes tabs the edition lacks from the caller's dictionary itself,
			// so the caller's instance is changed too.
			this.configurator = configurator;
			this.validationState = validationState;
			// Every inner tab view model is built from this child container, and Dispose disposes
			// it together with them.
			this.Container = configurator.UseChildContainer();

			askIfUserWantsToSaveTask = configurator.Resolve<IAskIfUserWantsToSaveTask>();
			CurrentInnerTabB = configurator.Create<IInnerTabVM>();
			SelectedTabKeyB = configurator.Create<string>();

			SaveCommand = configurator.CreateCommand(this.Save, this.CanSave);
			DeleteCommand = configurator.CreateCommand(this.DeleteCurrent, this.CanDeleteCurrent);
			CloseCommand = configurator.CreateWaitCursorCommand(this.Close, this.CanClose);
			RefreshCmd = configurator.CreateCommand(() => Refresh(), () => Subject != null);

			this.ContextRegistrationName = contextRegistrationName;

			//bugfix: 2020.287 - Bugger: 1184	, Removed the communication tab for version which not use it.
			if (!BureauGeneralVersionSettings.ShowCommunicationTab)
			{
				specification.Remove(ConstantsForBureauInnerTabNames.ClientCommunicationTabName);
				specification.Remove(ConstantsForBureauInnerTabNames.CommunicationTabName);
			}

			if (!BureauGeneralVersionSettings.ShowActivityTab)
			{
				specification.Remove(ConstantsForBureauInnerTabNames.ActivitiesTabName);
			}

			if (!BureauGeneralVersionSettings.ShowPowerOfAttorneyTab)
			{
				specification.Remove(ConstantsForBureauInnerTabNames.Agreement);
			}

			this.TabItems = specification;

			// The handler is attached before the first key is set so that assignment already
			// builds the inner tab and fills CurrentInnerTabB.
			this.SelectedTabKeyB.After = _ => OnSelectedTabKeyChanged();
			// If the requested key was removed above, the first remaining tab is chosen instead.
			SelectedTabKeyB.Value = initialTabKey != null && TabItems.ContainsKey(initialTabKey) ? initialTabKey : TabItems.Keys.FirstOrDefault();
			// These keys are never kept as the opening tab; the first tab is shown in their place.
			if (SelectedTabKeyB.Value == "Korrespond.")
			{
				SelectedTabKeyB.Value = TabItems.Keys.FirstOrDefault();
			}
			if (SelectedTabKeyB.Value == "Klientkomm")
			{
				SelectedTabKeyB.Value = TabItems.Keys.FirstOrDefault();
			}

			if (SelectedTabKeyB.Value == "Kommunikas.")
			{
				SelectedTabKeyB.Value = TabItems.Keys.FirstOrDefault();
			}

			this.RegisterForGuardOnClose(Container);
		}

		protected virtual void OnSubjectChanging(Person newValue) { }

		protected virtual void OnSubjectChanged() { }

		/// <summary>
		/// Only marks the cached validation as stale; the next CanSave call revalidates.
		/// </summary>
		protected virtual void SubjectPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			_isValidated = false;
		}

		protected bool CanDeleteCurrent()
		{
			return Subject != null && Subject.Id > 0;
		}

		public abstract bool CanClose();

		public abstract void Close();

		public abstract void DeleteCurrent();

		public abstract void Save();

		/// <summary>
		/// Every tab in TabItems is created through VM if needed and must implement ITabSave, or
		/// the cast throws.
		/// </summary>
		public void AfterSave()
		{
			foreach (var item in TabItems)
			{
				((ITabSave)item.Value.VM(Container)).AfterSave();
			}
		}

		private void OnSelectedTabKeyChanged()
		{
			string key = SelectedTabKeyB.Value;
			// Throws KeyNotFoundException if the key is not in TabItems, for example a removed
			// tab.
			IInnerTabVM detailsVM = TabItems[key].VM(Container);

			//SubjectReferenceType
			if (detailsVM.Subject == null || !ReferenceEquals(detailsVM.Subject, Subject))
			{
				detailsVM.Subject = this.Subject;
			}

			CurrentInnerTabB.Value = detailsVM;
			SetSelectedTabKey(key);
		}

		protected abstract void SetSelectedTabKey(string newKey);

		#region of IGuardedClose
		public string CanBeSafelyClosed { get { return null; } }

		/// <summary>
		/// Returning true lets the close go on; false stops it. A disposed panel, no changes, or no
		/// subject always allows closing.
		/// </summary>
		bool IGuardedClose.Close()
		{
			if (IsDisposed)
			{
				return true;
			}

			if (Facade.HasChanges == false || Subject == null)
			{
				return true;
			}

			switch (this.DefaultGuardedCloseSaveQuestion(Subject.PersonFullNameWithCompanyFallback))
			{
				case YesNoCancelDialogResult.Yes:
					// When the data cannot be saved the user is asked whether to close anyway;
					// only answering No stops the close.
					if (CanSave())
					{
						this.Save();
					}
					else
					{
						var result = this.DefaultGuardedCloseCantSaveQuestion(Subject.PersonFullNameWithCompanyFallback);

						if (result == YesNoDialogResult.No)
						{
							return false;
						}
					}
					break;

				case YesNoCancelDialogResult.Cancel:
					return false;
			}

			return true;
		}

		#endregion 
		/// <summary>
		/// It returns true if the content is valid, no changes are there to save, facade is not disposed or Subject is not null
		/// it also verifies the person and the subject to determine if the data is valid or not
		/// </summary>
		/// <returns></returns>
		public bool CanSave()
		{
			if (IsDisposed)
			{
				return false;
			}

			//bugfix: 2020.156 - Bugger: 2493, added IsDisposed flag here since this was generating an exception here.
			if (Facade == null || Facade.IsDisposed || Subject == null)
			{
				return false;
			}

			// Recomputed only after a subject property changed, because IsValid can be costly and
			// CanSave is polled by the command.
			if(!_isValidated)
			{
				_isValid = Subject.IsValid();

				_ssnIsValid = IsSubjectValid;

				_isValidated = true;
			}

			return Facade.HasChanges && _isValid && _ssnIsValid;
		}

		public virtual void Dispose()
		{
			//bugfix: Ändrar i Projektrutan, men projektet får inte ramen "sparas?"
			IsDisposed = true;

			// Clearing the subject detaches its PropertyChanged handler.
			Subject = null;

			this.UnRegisterForGuardOnClose(Container);

			if (Facade != null)
			{
				Facade.Dispose();
				Facade = null;
			}

			Container.Dispose();
		}

		/// <summary>
		/// Dispose data context and reload current person and close this panel
		/// </summary>
		protected void RevertChangesAndClose()
		{
			Facade.RevertAll();
			Close();
		}

		/// <summary>
		/// When the view model depends on a subject and some new subject is assigned
		/// this can happen:
		///
		/// - a subject of the same type was assigned - then PropertyChanged is raised for the Subject property
		///
		/// - a subject of a different type was assigned - then the view model is replaced entirely - PropertyChanged
		/// is NOT raised for the Subject property.
		/// </summary>
		public void Refresh(bool onlyIfNotDirty = false)
		{
			this.Refresh(null, onlyIfNotDirty);
		}

		/// <summary>
		/// Preparations before context refresh.
		/// Then the default refresh is executed.
		/// </summary>
		public void Refresh(IBureauDbContext context, bool onlyIfNotDirty = false)
		{
			// With onlyIfNotDirty, pending edits are kept and nothing is reloaded, including
			// AfterRefresh not being called.
			if (this.HasChanges && onlyIfNotDirty)
			{
				return;
			}

			if (this.Subject != null)
			{
				// True means the user cancelled in the save question, so the refresh stops with
				// edits untouched.
				if (this.PrepareSubjectContext())
				{
					return;
				}

				if (this.Facade != null)
				{
					// The reloaded person replaces the current one; null is assigned if it no
					// longer exists.
					this.Subject = this.GetRefreshSubjectContext(context, this.Subject.Id);
				}
			}

			if (this.AfterRefresh != null)
			{
				this.AfterRefresh();
			}
		}

		/// <summary>
		/// Answers the question whether to proceed
		/// to <see cref="Refresh"/> prevailing in
		/// its capacity of the default refreshing routine
		/// or get out.
		/// </summary>
		private bool PrepareSubjectContext()
		{
			string subjectName;

			// The name shown in the question depends on the role; an unknown role throws.
			switch(this.Subject.ValidateAs)
			{
				case PersonValidationStateEnum.Client:
					subjectName = this.Subject.ClientFullName;
					break;

				case PersonValidationStateEnum.Administrator:
					subjectName = this.Subject.AdministratorFullName;
					break;

				case PersonValidationStateEnum.Member:
				case PersonValidationStateEnum.Partner:
				case PersonValidationStateEnum.Neutral:
				case PersonValidationStateEnum.Person:
					subjectName = this.Subject.PersonFullNameWithCompanyFallback;
					break;

				default:
					throw new ArgumentOutOfRangeException();
			}

			bool cancel = false;

			if (this.Facade.HasChanges)
			{
				this.askIfUserWantsToSaveTask.Do(subjectName,
					() =>
					{
						if (!this.CanSave())
						{
							this.askIfUserWantsToSaveTask.InvalidSubjectAskIfClose(string.Empty, null, () => cancel = true, this.Subject.PersonFullNameWithCompanyFallback);
						}
						else
						{
							this.Save();
						}
					},
					null,
					() => cancel = true,
					true,
					this.Subject.PersonFullNameWithCompanyFallback);
			}
			// Stays false when there are no changes, or when the user saved or chose not to save.
			return cancel;
		}

		private Person GetRefreshSubjectContext(IBureauDbContext context, int subjectId)
		{
			// Without a supplied context the facade's context is reloaded and used, discarding
			// unsaved changes.
			if (context == null)
			{
				this.Facade.ReloadContext();
				this.RefreshContext();
				context = this.Facade.Context;
			}

			// Custom fields with their definitions, types and values are loaded eagerly with the
			// person.
			return context.People
				.Include(nameof(Person.CustomFields) + "." + nameof(CustomField.CustomFieldDefinition))
				.Include(nameof(Person.CustomFields) + "." + nameof(CustomField.CustomFieldDefinition) + "." + nameof(CustomFieldDefinition.CustomFieldType))
				.Include(nameof(Person.CustomFields) + "." + nameof(CustomField.CustomFieldDefinition) + "." + nameof(CustomFieldDefinition.Values))
				.SingleOrDefault(x => x.Id == subjectId);
		}

		protected virtual void RefreshContext() { }

		/// <summary>
		/// Invoked at the end of a refresh.
		/// </summary>
		public Action AfterRefresh { get; set; }
		#endregion

		/// <summary>
		/// Checks if there are already a same email for another person. If there are shows a message.
		/// </summary>
		public void CheckIfEmailIsAlreadyExistingOnOtherPerson()
		{
			using (var Context = this.Container.Resolve<IBureauDbContext>())
			{
				// A separate context reads the stored values, so the comparison is against the
				// database, not the edited entity.
				Person loadSubject = Context.People.SingleOrDefault(x => x.Id == Subject.Id);

				// A person not yet stored has nothing to compare against and is not checked.
				if (loadSubject == null)
				{
					return;
				}

				//Check if the email is changed
				if (!string.IsNullOrEmpty(Subject.Email) && !string.Equals(Subject.Email, loadSubject.Email, StringComparison.CurrentCultureIgnoreCase)
					|| (!string.IsNullOrEmpty(Subject.Email2) && !string.Equals(Subject.Email2, loadSubject.Email2, StringComparison.CurrentCultureIgnoreCase))
					|| (!string.IsNullOrEmpty(Subject.EmailInvoice) && !string.Equals(Subject.EmailInvoice, loadSubject.EmailInvoice, StringComparison.CurrentCultureIgnoreCase)))
				{
					List<string> emailsToCheck = new List<string>();

					var email = Subject.Email;
					if (!string.IsNullOrEmpty(email))
					{
						emailsToCheck.Add(email.ToLower());
					}

					var email2 = Subject.Email2;
					if (!string.IsNullOrEmpty(email2))
					{
						emailsToCheck.Add(email2.ToLower());
					}

					var email3 = Subject.EmailInvoice;
					if (!string.IsNullOrEmpty(email3))
					{
						emailsToCheck.Add(email3.ToLower());
					}

					// Addresses are compared in lower case, and the person's own Id is excluded so
					// its current addresses never match.
					if (this.Facade.Context.People.Any(x => x.Id != Subject.Id && (emailsToCheck.Contains(x.Email.ToLower())
						|| emailsToCheck.Contains(x.Email2.ToLower()) || emailsToCheck.Contains(x.EmailInvoice.ToLower()))))
					{
						var message = ResourcesBureauBase.There_Is_Already_Person_With_Same_Email_Do_You_Want_Continue_Saving;

						var result = DialogProvider.MessageBox.YesNo.Show(message, ResourcesBureauBase.Save, YesNoDialogResult.Yes, DialogServiceIconEnum.Warning);

						// Answering No restores all three addresses from the stored person, not
						// only the one that changed.
						if (result == YesNoDialogResult.No)
						{
							Subject.Email = loadSubject.Email;
							Subject.Email2 = loadSubject.Email2;
							Subject.EmailInvoice = loadSubject.EmailInvoice;
						}
					}
				}
			}
		}
	}
}
