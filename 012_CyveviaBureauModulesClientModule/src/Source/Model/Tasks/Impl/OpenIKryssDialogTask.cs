/*
 * Opens the IKryss dialog for the Subject person, which must be set before Execute. Execute first
 * checks CanExecute and logs an analytics event. It then reloads the person by id through the data
 * facade and takes the operation picked by GetOperation. It passes the person id, the operation
 * type and the Subject's current fiscal year id, or 0, to ShowIKryssDialog. Each step that finds
 * nothing ends Execute quietly; only a missing operation shows a message.
 */
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels;
using Cyvevia.Base.Services.DialogService;
using System.Linq;

using WK.Analytics;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks.Impl
{
	/// <summary>
	/// Opens IKryss where the task is executed
	/// </summary>
	internal class OpenIKryssDialogTask : IOpenIKryssDialogTask
	{
		private readonly IAppServices appServices;
		private readonly ISetupConfigurator configurator;
		/// <summary>
		/// Resolved once in the constructor and used by Execute to reload the person.
		/// </summary>
		private IClientDataFacade dataFacade;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="configurator"></param>
		public OpenIKryssDialogTask(ISetupConfigurator configurator)
		{
			this.configurator = configurator;
			appServices = this.configurator.Resolve<IAppServices>();
			dataFacade = this.configurator.Resolve<IClientDataFacade>();
		}

		/// <summary>
		/// Sets the person for this task
		/// </summary>
		public Person Subject { get; set; }

		/// <summary>
		/// Executes the task
		/// </summary>
		public void Execute()
		{
			if (CanExecute() == false)
				return;

			// Sent as soon as CanExecute passes, so the event is logged even when a later step
			// opens no dialog.
			AnalyticsService.SendSingleEvent("SimplifiedStatusList.Open", null, null, null, string.Format("PersonId:{0}", Subject.Id), null, 0);

			// make sure not to show IKryss from uncommitted version..
			int personId = Subject.Id;
			// The reloaded person, not Subject, supplies the operations, while Subject still
			// supplies CurrentFiscalYear.
			Person person = dataFacade.GetClientById(personId);
			if (person == null)
				return;

			Operation op = GetOperation(person);
			if (op == null)
				return;

			int operationTypeId = op.OperationTypeFk;
			// An operation type id of 0 ends Execute without any message, unlike a missing
			// operation.
			if (operationTypeId == 0)
				return;

			FiscalYear fiscalYear = Subject.CurrentFiscalYear;

			// 0 is passed as the fiscal year id when Subject has no current fiscal year.
			if (fiscalYear != null)
			{
				appServices.ShowIKryssDialog(personId, operationTypeId, fiscalYear.Id);
			}
			else
			{
				appServices.ShowIKryssDialog(personId, operationTypeId, 0);
			}
		}

		public Operation GetOperation(Person client)
		{
			// Years are sorted by latest EndDate first and their TopOperations flattened in that
			// order. For a later year with none and an earlier one holding A then B,
			// FirstOrDefault gives A.
			var periodOps = from fy in client.FiscalYears.OrderByDescending(x => x.EndDate)
							from ops in fy.TopOperations
							select ops;


			Operation result = periodOps.FirstOrDefault();

			if (result == null)
			{
				// The user is told here, so Execute only has to return on null.
				DialogProvider.MessageBox.Ok.Show(ResourcesClientModule.Cannot_Open_Simplified_Statuslist_Because_There_Is_No_Periodbound_Operation_On_Client,
					ResourcesClientModule.Simplified_status_list, DialogServiceIconEnum.Info);
			}

			return result;
		}

		/// <summary>
		/// Determines whether this instance can execute.
		/// </summary>
		/// <returns><c>true</c> if this instance can execute; otherwise, <c>false</c>.</returns>
		public bool CanExecute()
		{
			// These checks use the in-memory Subject, not the reloaded person.
			if (Subject == null)
				return false;

			if (Subject.IsActiveClient == false)
				return false;

			if (Subject.Operations.Any() == false)
				return false;

			return true;
		}
	}
}
