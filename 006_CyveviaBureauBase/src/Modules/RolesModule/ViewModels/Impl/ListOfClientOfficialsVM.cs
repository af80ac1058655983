/*
 * Backs a selection dialog in which the user picks a client official, or picks a partner and one
 * of its member persons, or asks for a new official, client or employee. NewOfficial, NewClient
 * and NewEmployee record the requested kind in CreateNewPerson and close the active dialog
 * workspace with a null result, while CloseWithSelect closes it with true. Setting
 * SelectedPartnerB triggers AfterSelectedPartner, which fills ShowEmployeesB with the partner's
 * members and preselects the first. NewPartner opens a partner-entry dialog, saves the result
 * through a partner data facade and selects the new partner. That facade is resolved only when
 * CanAddPartnerB's After callback runs, so CanAddPartnerB must have been set before NewPartner is
 * used.
 */
using Cyvevia.Base.Services;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Modules.PartnerModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.PartnerModule.Views;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Common;
using Cyvevia.Bureau.Base.Services.Dialogs.Model;
// The partner dialog is shown by ShowDialogDefault, which takes the dialog provider's options.
using DialogOptions = Cyvevia.Base.Services.DialogService.DialogProvider.DialogOptions;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Entities.Impl;
using PersonType = Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Common.PersonType;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl
{
	public class ListOfClientOfficialsVM : ViewModelBase, IListOfClientOfficialsVM
	{
		public ListOfClientOfficialsVM(ISetupConfigurator configurator)
		{
			this.configurator = configurator;
			// Fetched once here and passed as the company type for every partner CreateNewPartner
			// creates.
			this.jointStockCompanyType = configurator.Resolve<IGetJointStockCompanyEnumTask>().Do();
			IBasicSetupConfigurator basicConfigurator = configurator;
			this.LoggedInAdminOfficeIdB = basicConfigurator.Create<int>();
			this.LoggedInAdminIdB = basicConfigurator.Create<int?>();
			this.ShowNewClientButtonB = basicConfigurator.Create<bool>();
			this.ShowEmployeesB = basicConfigurator.CreateCollection<Cyvevia.Bureau.Data.Entities.Impl.Person>(new Cyvevia.Bureau.Data.Entities.Impl.Person[0]);
			this.SelectedClientOfficialIdB = basicConfigurator.Create<int?>();
			this.CanAddPartnerB = basicConfigurator.Create<bool>(false);
			this.SelectedPartnerB = basicConfigurator.Create<Cyvevia.Bureau.Data.Entities.Impl.Person>();
			// Any change of the selected partner rebuilds the member list shown in ShowEmployeesB.
			this.SelectedPartnerB.After = x => this.AfterSelectedPartner();
			// A computed getter over NewEmployeeCanExecute, refreshed explicitly at the end of
			// AfterSelectedPartner.
			this.CanAddEmployeeB = configurator.Create<bool>(new Func<bool>(this.NewEmployeeCanExecute));
			this.NewOfficial = basicConfigurator.CreateCommand(this.NewOfficialExecute, null);
			this.NewClient = basicConfigurator.CreateCommand(this.NewClientExecute, null);
			// IsOkAllowed decides whether the dialog may close with a confirmed selection.
			this.CloseWithSelect = basicConfigurator.CreateCommand(this.CloseWithSelectExecute, this.IsOkAllowed);
			this.NewPartner = basicConfigurator.CreateCommand(this.NewPartnerExecute, null);
			this.NewEmployee = basicConfigurator.CreateCommand(this.NewEmployeeExecute, this.NewEmployeeCanExecute);
			this.Client = new Cyvevia.Bureau.Data.Entities.Impl.Person();
			// Resolves the facade on the first change only; later changes keep the same instance.
			this.CanAddPartnerB.After = oldValue =>
			{
				if (this.partnerDataFacade == null)
				{
					this.partnerDataFacade = configurator.Resolve<IPartnerDataFacade>();
				}
			};
		}

		public Cyvevia.Bureau.Data.Entities.Impl.Person Client { get; set; }

		public IBoundProperty<int?> LoggedInAdminIdB { get; set; }

		public IBoundProperty<int> LoggedInAdminOfficeIdB { get; set; }

		public ICommand NewOfficial { get; set; }

		public ICommand NewClient { get; set; }

		public IBoundProperty<bool> ShowNewClientButtonB { get; set; }

		public IBoundCollection<Cyvevia.Bureau.Data.Entities.Impl.Person> ShowEmployeesB { get; set; }

		public ICommand CloseWithSelect { get; set; }

		public ICommand NewPartner { get; set; }

		public ICommand NewEmployee { get; set; }

		public IBoundProperty<int?> SelectedClientOfficialIdB { get; set; }

		public IBoundProperty<Cyvevia.Bureau.Data.Entities.Impl.Person> SelectedPartnerB { get; set; }

		public IBoundProperty<bool> CanAddPartnerB { get; set; }

		public IBoundGetter<bool> CanAddEmployeeB { get; set; }

		/// <summary>
		/// Example: no official id, a selected partner and CreateNewPerson equal to Partner gives
		/// false, but the same state with Employee gives true.
		/// </summary>
		public bool IsOkAllowed()
		{
			if (this.SelectedClientOfficialIdB != null && this.SelectedClientOfficialIdB.Value != null)
			{
				return true;
			}
			return this.SelectedPartnerB != null && this.SelectedPartnerB.Value != null && this.CreateNewPerson == PersonType.Employee;
		}

		public PersonType CreateNewPerson { get; set; }

		/// <summary>
		/// The caller learns which kind of person to create by reading CreateNewPerson after the
		/// dialog closes with a null result.
		/// </summary>
		public void NewOfficialExecute()
		{
			this.CreateNewPerson = PersonType.Official;
			DialogWorkspace.CloseActiveWorkspace(null);
		}

		public void NewClientExecute()
		{
			this.CreateNewPerson = PersonType.Client;
			DialogWorkspace.CloseActiveWorkspace(null);
		}

		/// <summary>
		/// Unlike the other New commands, this keeps the dialog open; a cancelled or failed save
		/// leaves the selection unchanged.
		/// </summary>
		public void NewPartnerExecute()
		{
			this.CreateNewPerson = PersonType.Partner;
			Cyvevia.Bureau.Data.Entities.Impl.Person person = this.CreateNewPartner();
			if (person != null)
			{
				this.SelectedPartnerB.Value = person;
			}
		}

		public void NewEmployeeExecute()
		{
			this.CreateNewPerson = PersonType.Employee;
			DialogWorkspace.CloseActiveWorkspace(null);
		}

		private bool NewEmployeeCanExecute()
		{
			return this.SelectedPartnerB.Value != null;
		}

		/// <summary>
		/// A null partner leaves the previous member list and selection as they were.
		/// </summary>
		private void AfterSelectedPartner()
		{
			if (this.SelectedPartnerB.Value == null)
			{
				return;
			}
			this.ShowEmployeesB.Value.Clear();
			// The range variable's type makes each PartnerMember_Partner element be cast to
			// PartnerMember.
			var list = (from PartnerMember x in this.SelectedPartnerB.Value.PartnerMember_Partner
			select x.PersonMember).ToList<Cyvevia.Bureau.Data.Entities.Impl.Person>();
			// With no members, the list stays empty and neither the selected id nor
			// CanAddEmployeeB is refreshed.
			if (!list.Any<Cyvevia.Bureau.Data.Entities.Impl.Person>())
			{
				return;
			}
			foreach (Cyvevia.Bureau.Data.Entities.Impl.Person p in list)
			{
				this.ShowEmployeesB.Value.Add(p);
			}
			// Example: members with Ids 5 and 9 give SelectedClientOfficialIdB = 5.
			this.SelectedClientOfficialIdB.Value = new int?(this.ShowEmployeesB.Value.First<Cyvevia.Bureau.Data.Entities.Impl.Person>().Id);
			((INotificationObject)this.CanAddEmployeeB).RefreshAllBindings();
		}

		private void CloseWithSelectExecute()
		{
			DialogWorkspace.CloseActiveWorkspace(new bool?(true));
		}

		/// <summary>
		/// Builds a new active partner validated as a partner, lets the user fill it in a resizable
		/// 930 by 400 dialog, and returns it only if it was saved.
		/// </summary>
		private Cyvevia.Bureau.Data.Entities.Impl.Person CreateNewPartner()
		{
			IAddPartnerCompanyBasicInfoVM addPartnerCompanyBasicInfoVM = this.configurator.Resolve<IAddPartnerCompanyBasicInfoVM>();
			addPartnerCompanyBasicInfoVM.Subject = this.partnerDataFacade.CreatePartner(this.jointStockCompanyType);
			addPartnerCompanyBasicInfoVM.Subject.IsPartner = true;
			addPartnerCompanyBasicInfoVM.Subject.IsActivePartner = true;
			addPartnerCompanyBasicInfoVM.Subject.ValidateAs = PersonValidationStateEnum.Partner;
			DialogOptions dialogOptions = new DialogOptions
			{
				DialogTitle = Properties.ResourcesBureauBase.New_Partner,
				AllowResize = true,
				DialogSize = new Size(930.0, 400.0)
			};
			ShowDialogDefault.ShowDialog<AddPartnerCompanyBasicInfoView>(addPartnerCompanyBasicInfoVM, dialogOptions);
			// Short-circuiting means SavePartner is attempted only after OK was clicked and a
			// Subject is still present.
			if (!addPartnerCompanyBasicInfoVM.OkClicked || addPartnerCompanyBasicInfoVM.Subject == null || !this.partnerDataFacade.SavePartner(addPartnerCompanyBasicInfoVM.Subject, null, false))
			{
				return null;
			}
			return addPartnerCompanyBasicInfoVM.Subject;
		}

		private readonly ISetupConfigurator configurator;

		/// <summary>
		/// Null until CanAddPartnerB's After callback first runs.
		/// </summary>
		private IPartnerDataFacade partnerDataFacade;

		private readonly PersonTypeEnum jointStockCompanyType;
	}
}
