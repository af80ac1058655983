/*
 * View model for a dialog that records the return of a client's material files. The constructor
 * sets defaults: return date now, a date picker limited to today or earlier, and the active office
 * and administrator ids. Initialize then loads the logged-in user's Person as the returner. Saving
 * creates a Returned receipt, saves once to get its Id, and marks each selected file as returned
 * against that receipt. It then checks open checkpoints, saves again, offers to print the receipt
 * and raises CloseRequest. Client and MaterialFilesB must be filled by the caller before saving.
 */
#region References
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Tasks;
using Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Utils;
using Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.MaterialTab.Model.ViewModels.Impl
{
	#region ReturnMaterialFilesVM

	public class ReturnMaterialFilesVM : IReturnMaterialFilesVM, ICanRequestClose
	{
		#region Fields

		private readonly ISetupConfigurator configurator;
		private readonly IAppServices appServices;

		#endregion

		#region Constructor

		public ReturnMaterialFilesVM(ISetupConfigurator configurator, 
			IAppServices appServices)
		{
			this.configurator = configurator;
			this.appServices = appServices;

			ReceiptB = configurator.Create<MaterialFileReceipt>();
			MaterialFilesB = configurator.CreateCollection<MaterialFile>();
			// The command's enabled check defers to CanSaveReceipt.
			SaveReceiptCommand = configurator.CreateCommand(SaveReceipt, () => CanSaveReceipt);
			ReturnedByB = configurator.Create<Person>();
			ReturnedToB = configurator.Create("");
			ReturnedDateB = configurator.Create<DateTime?>();
			CommentB = configurator.Create("");
			IsCanSaveB = configurator.Create(true);
			// The return date defaults to now. The blackout range runs from tomorrow to the
			// maximum date, so the picker allows only today or earlier.
			ReturnedDateB.Value = DateTime.Now;
			DTPConstraintTodayOrEarlier = new BlackoutDatesCarrier()
			{
				StartDate = DateTime.Now.AddDays(1),
				EndDate = DateTime.MaxValue
			};
			LoggedInAdminOfficeIdB = configurator.Create<int>();
			LoggedInAdminIdB = configurator.Create<int?>();

			LoggedInAdminOfficeIdB.Value = appServices.ActiveAdministratorOfficeId.Value;
			LoggedInAdminIdB.Value = appServices.ActiveAdministratorId;
		}

		#endregion

		#region Properties

		public IBoundProperty<int?> LoggedInAdminIdB { get; set; }

		public IBoundProperty<int> LoggedInAdminOfficeIdB { get; set; }

		public IBoundProperty<bool> IsCanSaveB { get; set; }

		/// <summary>
		/// Read during save: its Id scopes the receipt numbering query and is passed to the print
		/// task.
		/// </summary>
		public Person Client { get; set; }

		#endregion

		#region IReturnMaterialFilesVM Members

		public IBoundProperty<MaterialFileReceipt> ReceiptB { get; set; }

		public IBoundCollection<MaterialFile> MaterialFilesB { get; set; }

		public IBoundProperty<Person> ReturnedByB { get; set; }

		public IBoundProperty<string> ReturnedToB { get; set; }

		public IBoundProperty<DateTime?> ReturnedDateB { get; set; }

		public IBoundProperty<string> CommentB { get; set; }

		private BlackoutDatesCarrier dtpConstraintTodayOrEarlier;

		public BlackoutDatesCarrier DTPConstraintTodayOrEarlier
		{
			get { return dtpConstraintTodayOrEarlier; }
			set { dtpConstraintTodayOrEarlier = value; }
		}

		/// <summary>
		/// With no Person matching the logged-in user id, ReturnedByB becomes null and
		/// CanSaveReceipt stays false.
		/// </summary>
		public void Initialize()
		{
			using (var context = configurator.Resolve<IBureauDbContext>())
			{
				ReturnedByB.Value = context.People.FirstOrDefault(x => x.Id == appServices.LoggedInUserId);
			}
		}

		#endregion

		#region SaveReceipt

		public ICommand SaveReceiptCommand { get; set; }

		/// <summary>
		/// True only when no save has started, a return date is set and falls before tomorrow, and
		/// both the returner and the recipient text are non-null. An empty recipient string still
		/// passes. For example, today's date with a person chosen gives true. A date of tomorrow,
		/// or no date at all, gives false.
		/// </summary>
		public bool CanSaveReceipt
		{
			get
			{
				if (!IsCanSaveB.Value)
					return false;

				if (ReturnedDateB.Value != null)
				{
					if (ReturnedDateB.Value.Value.Date >= DateTime.Now.AddDays(1).Date)
						return false;
				}
				if (ReturnedByB.Value != null && ReturnedToB.Value != null)
				{
					if (ReturnedDateB.Value != null)
						return true;
				}

				return false;
			}
		}

		void SaveReceipt()
		{
			// Cleared first so that CanSaveReceipt turns false for the rest of this save. It is
			// not set back, because the dialog closes at the end.
			IsCanSaveB.Value = false;

			// Filled per file by the checkpoint check below, then shown together in a single close
			// dialog.
			var openMaterialInlamnatCheckPoints = new List<NewMaterialFileVM.CheckPointToClose>();

			MaterialFileReceipt receipt;

			using (var context = configurator.Resolve<IBureauDbContext>())
			{
				var distinctOpenCheckPoints = configurator.Resolve<IDistinctOpenCheckPoints>();

				receipt = configurator.Resolve<MaterialFileReceipt>();
				receipt.ReceiptTypeFk = (int)Cyvevia.Bureau.Data.Enums.MaterialFileReceiptTypeEnum.Returned;
				// Numbered as one more than the count of this client's return receipts; with 3
				// found, this receipt becomes number 4.
				receipt.ReceiptId = context.MaterialFileReceipt.Where(x => x.ReceiptTypeFk == (int)Cyvevia.Bureau.Data.Enums.MaterialFileReceiptTypeEnum.Returned &&
					x.MaterialFile.All(y => y.ClientFk == Client.Id))
					.Select(x => x).Distinct().Count() + 1;
				receipt.Comment = CommentB.Value;
				context.MaterialFileReceipt.Add(receipt);

				// This first save gives the receipt its database Id, which each file's
				// ReturnedReceiptFk needs below.
				context.SaveChanges();

				var materialFileIds = MaterialFilesB.Value.Select(x => x.Id).ToList();
				// The files are reloaded by id through this context, so the edits below are made
				// on entities this context saves.
				List<MaterialFile> connectedMaterialFiles = context.MaterialFiles.Where(x => materialFileIds.Contains(x.Id)).ToList();

				connectedMaterialFiles.ForEach(x =>
				{
					x.ReturnedByAdministratorFk = ReturnedByB.Value.Id;
					x.ReturnedTo = ReturnedToB.Value;
					x.ReturnedDate = ReturnedDateB.Value;
					x.ReturnedReceiptFk = receipt.Id;
					x.IsReturned = true;

					// The administrator passed to the checkpoint check is whoever received the
					// file. When no receiver is recorded, the active administrator is used
					// instead.
					var administratorId = 0;
					if (x.ReceivedByAdministratorFk != null)
					{
						administratorId = x.ReceivedByAdministratorFk.Value;
					}
					else
					{
						administratorId = appServices.ActiveAdministratorId.Value;
					}

					distinctOpenCheckPoints.CheckIfMaterialHasOpenCheckPointWithCheckPointEvent(
						context, x, CheckPointEventService.GetMaterialReturnedEnum(), administratorId, openMaterialInlamnatCheckPoints);
				});

				distinctOpenCheckPoints.DisplayCheckPointCloseDialog(context, openMaterialInlamnatCheckPoints);

				// Commits the file updates together with whatever the checkpoint calls changed in
				// the context.
				context.SaveChanges();
			}

			// Runs after the context is disposed. The receipt object is still held, so its Id can
			// be passed to printing.
			var dialogResult = MessageBox.YesNo.Show(ResourcesClientModule.Do_You_Want_To_Print_Receipt_For_Returned_Material,
				ResourcesClientModule.Printing_A_Receipt);

			if (dialogResult == MessageBox.YesNoDialogResult.Yes)
				PrintReceiptTask.PrintReceipt(configurator, Client.Id, receipt.Id);

			// Closes the dialog whether or not the receipt was printed.
			CloseRequest(new object(), new EventArgs());
		}

		#endregion

		#region Closing

		public event EventHandler CloseRequest;
		public Func<bool> CanBeClosed { get; set; }
		public Action PerformOnClose { get; set; }
		public object ReturnedOnClose { get; set; }

		#endregion
	}

	#endregion
}
