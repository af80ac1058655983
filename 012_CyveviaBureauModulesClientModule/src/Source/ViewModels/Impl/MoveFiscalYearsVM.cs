using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Cyvevia.Base.Services.DialogService;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Helper;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Services;
using Cyvevia.Bureau.Base.Modules.ClientModule.ViewModels;
using Cyvevia.Bureau.Base.Services;
using Cyvevia.Bureau.Base.Services.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl
{
	/// <summary>
	/// View Model for viewing MoveFiscalYears dialog window.
	/// </summary>
	public class MoveFiscalYearsVM : ViewModelBase, IMoveFiscalYearsVM, IOkCancelCommands, ICanRequestClose
	{
		private readonly ISetupConfigurator configurator;
		private IBureauDbContext dbContext;
		private Person client;
		/// <summary>
		/// Collection contains all fiscal years sorted by startdate
		/// </summary>
		public ObservableCollection<FiscalYear> FiscalYears { get; private set; }
		public FiscalYear FromFiscalYear { get; set; }
		public FiscalYear ToFiscalYear { get; set; }
		public ObservableCollection<FiscalYearType> FiscalYearTypes { get; private set; }
		public FiscalYearType SelectedFiscalYearType { get; set; }
		public bool IsMoveForward { get; set; }

        public MoveFiscalYearsVM(ISetupConfigurator configurator)
		{
			this.configurator = configurator;
			FiscalYears = new ObservableCollection<FiscalYear>();
			FiscalYearTypes = new ObservableCollection<FiscalYearType>();
			OkCommand = configurator.CreateCommand(OkCommandExecute, OkCommandCanExecute);
			CancelCommand = configurator.CreateCommand(() => CloseWindow(), () => true);
		}

        public IBureauDbContext DataContext
        {
            get
            {
                if (dbContext == null)
                {
                    // Resolved on first use and then kept. Initialize reaches it through this
                    // getter, so setting Client triggers the resolve.
                    dbContext = configurator.Resolve<IBureauDbContext>();
                }
                return dbContext;
            }
            set { dbContext = value; }
        }

		public Person Client
		{
			get { return client; }
			set
			{
				client = value;
				// Every assignment rebuilds both lists and resets the from/to selection and the
				// direction, which discards earlier choices.
				Initialize();
				RaisePropertyChanged("Client");
			}
		}
		public IList<FiscalYearItem> FiscalYearsChanges { get; private set; }

		public event EventHandler CloseRequest;

		private void Initialize()
		{
			FiscalYears.Clear();
			FiscalYearTypes.Clear();

			if (client != null)
			{
				// The range logic below walks this list with SkipWhile/TakeWhile. It relies on
				// start-date order and on FromFiscalYear and ToFiscalYear being instances taken
				// from this list.
				foreach (var year in client.FiscalYears.OrderBy(x => x.StartDate))
				{
					FiscalYears.Add(year);
				}
				//Fill in all available FiscalYearTypes
				foreach (var yearType in DataContext.FiscalYearTypes)
				{
					FiscalYearTypes.Add(yearType);
					// Selecting current client's fiscal type
					if (client.FiscalYearTypeFk == yearType.Id && client.FiscalYearTypeFk != null)
						SelectedFiscalYearType = yearType;
				}
			}

			else
				SelectedFiscalYearType = null;

			if (FiscalYears.Any())
			{
				FromFiscalYear = FiscalYears.First();
				ToFiscalYear = FiscalYears.Last();
			}
			else
				FromFiscalYear = ToFiscalYear = null;

			IsMoveForward = true;

		}

		/// <summary>
		/// Validate all data
		/// </summary>
		/// <returns></returns>
		private string Validate()
		{
			// Possible mistakes check
			if (FromFiscalYear != ToFiscalYear && FromFiscalYear.EndDate > ToFiscalYear.StartDate)
				return ResourcesClientModule.FromFiscalYear_Must_Be_Earlier_Than_ToFiscalYear;

			DateTime yearStart;
			DateTime yearEnd;
			// Set to true once any selected year would get new bounds. If it is still false after
			// the loop, the move changes nothing.
			bool noChanges = false;
			//FiscalYears from FromFiscalYear up to and including ToFiscalYear
			var nonChanges =
				from x in FiscalYears.SkipWhile(x => x != FromFiscalYear).TakeWhile(x => x != ToFiscalYear).Concat
					(new[] { ToFiscalYear })
				select x;

			//if none of the chosen FiscalYears changes its bounds - nothing should be changed
			foreach (var fiscalYear in nonChanges)
			{
				GetFiscalYearNewBounds(fiscalYear, out yearStart, out yearEnd);
				if (yearStart != fiscalYear.StartDate || yearEnd != fiscalYear.EndDate)
				{
					noChanges = true;
					break;
				}
			}
			if (!noChanges)
				return ResourcesClientModule.Selected_Date_Range_Changes_Nothing_In_Selected_FiscalYears;

			var borderYear =//Year before FromFiscalYear
				FiscalYears.
					TakeWhile(x => x != FromFiscalYear).
					LastOrDefault();
			//If there is no other year before FromYear - just take FromYear
			if (borderYear == null)
				borderYear = FromFiscalYear;

			//Check that start date of year after borderYear wouldn't break.
			GetFiscalYearNewBounds(
				FiscalYears.
					SkipWhile(x => x != borderYear).
					Skip(1).
					First(),
					out yearStart,
					out yearEnd);

			//Possible mistakes
			//First one is borderYear which length is changed
			int months = DateTimeHelper.GetNumberOfMonths(borderYear.StartDate, yearStart.AddDays(-1));
			// Measured from the border year's own start to the day before the next year's new
			// start. Outside 6 to 18 months the choice is refused. When FromFiscalYear is the
			// first year, it is itself the border year.
			if (months < 6 || months > 18)
				return String.Format(ResourcesClientModule.Your_Choice_Means_The_FiscalYear_Breaks_Months_Rule,
					borderYear.Name, borderYear.StartDate, yearStart.AddDays(-1), months);

			//Second one is year after ToFiscalYear
			borderYear = FiscalYears.SkipWhile(x => x != ToFiscalYear).Skip(1).FirstOrDefault();
			//if there is no more years - take ToFiscalYear
			if (borderYear == null)
				borderYear = ToFiscalYear;

			GetFiscalYearNewBounds(ToFiscalYear, out yearStart, out yearEnd);

			// getting the new bound between ToFiscalYear and the fiscal year after it
			var yearNewEnd = borderYear == ToFiscalYear ? yearStart : borderYear.StartDate.AddDays((yearEnd - borderYear.StartDate).TotalDays);
			// yearNewEnd equals ToFiscalYear's new end date, because it adds back the exact day
			// difference to yearEnd. The year after ToFiscalYear is measured from there to its
			// unchanged end. With no such year, ToFiscalYear is measured from its new start.
			months = DateTimeHelper.GetNumberOfMonths(yearNewEnd, borderYear.EndDate);
			if (months < 6 || months > 18)
				return String.Format(ResourcesClientModule.Your_Choice_Means_The_FiscalYear_Breaks_Months_Rule,
					borderYear.Name, yearNewEnd, borderYear.EndDate, months);

			// Null means the choice is valid, and OkCommandExecute treats null or empty as
			// success.
			return null;
		}

		/// <summary>
		/// Get new bounds of given FiscalYear
		/// </summary>
		/// <param name="fiscalYear">FiscalYear to get new bounds</param>
		/// <param name="yearStart">New StartDate of year</param>
		/// <param name="yearEnd">New EndDate of year</param>
		private void GetFiscalYearNewBounds(FiscalYear fiscalYear, out DateTime yearStart, out DateTime yearEnd)
		{
			// Picks the calendar year passed to GetDates. Example with StartMonth 7, moving
			// forward: a year starting 2020-03-01 gives 2020, and one starting 2020-07-15 or
			// 2020-09-01 gives 2021. Moving backward, a year starting 2020-03-01 gives 2019.
			int offset = IsMoveForward ?
				// For move forward and StartMonth is less then year's
				fiscalYear.StartDate.Month > SelectedFiscalYearType.StartMonth
				// For move forward and StartMonth is equal by month to year's, but StartDay is bigger than one
				|| fiscalYear.StartDate.Month == SelectedFiscalYearType.StartMonth && fiscalYear.StartDate.Day > 1
				? 1 : 0
				// For move backward and year's month is less then StartMonth
				: fiscalYear.StartDate.Month < SelectedFiscalYearType.StartMonth
				? -1 : 0;

			SelectedFiscalYearType.GetDates(fiscalYear.StartDate.Year + offset, out yearStart, out yearEnd);
		}
		/// <summary>
		/// Get changes in FiscalYears
		/// Changes for FiscalYear that corresponds to ToFiscalYear only contain information about StartDate
		/// </summary>
		private IList<FiscalYearItem> GetFiscalYearsChanges()
		{
			var changes = new List<FiscalYearItem>();

			var borderYear =//Year before FromFiscalYear
				FiscalYears.
					TakeWhile(x => x != FromFiscalYear).
					LastOrDefault();
			//If there is no other year before FromYear - just take FromYear
			if (borderYear == null)
				borderYear = FromFiscalYear;

			var fiscalYearBefore = FiscalYears.
				SkipWhile(x => x != borderYear).
				Skip(1).
				First();
			// Despite its name, this is the year after borderYear. Its end date moves only when it
			// is not the last year.
			var fiscalYearBeforeItem = GetFiscalYearChangeItem(fiscalYearBefore, FiscalYears.Last() != fiscalYearBefore);

			// borderYear keeps its start and ends the day before the next year's new start, so no
			// gap or overlap opens between them. When FromFiscalYear is the first year, this entry
			// is FromFiscalYear itself.
			changes.Add(new FiscalYearItem()
						{
							OriginalFiscalYear = borderYear,
							NewStartDate = borderYear.StartDate,
							//mind the gap!
							NewEndDate = fiscalYearBeforeItem.NewStartDate.AddDays(-1)
						});
			//If borderYear is FromFiscalYear - don't add it twice
			if (borderYear != FromFiscalYear)
				changes.Add(fiscalYearBeforeItem);

			//If ToFiscalYear is not the same as FromFiscalYear - add all years between them
			if (FromFiscalYear != ToFiscalYear)
			{
				foreach (var fiscalYear in
					FiscalYears.SkipWhile(x => x != FromFiscalYear).Skip(1).TakeWhile(x => x != ToFiscalYear))
				{
					changes.Add(GetFiscalYearChangeItem(fiscalYear, true));
				}

				// ToFiscalYear's end moves only when later years exist; the last year keeps its
				// end.
				changes.Add(GetFiscalYearChangeItem(ToFiscalYear, FiscalYears.Last() != ToFiscalYear));
			}
			//We need to check if there is more years after ToFiscalYear, which are going to be changed
			borderYear = FiscalYears
				.SkipWhile(x => x != ToFiscalYear)
				.Skip(1)
				.FirstOrDefault();//If ToFiscalYear is not the last - the year after it must change
			// Only the start of the year after ToFiscalYear moves. Its end stays, and that is the
			// span Validate checked against the 6 to 18 month rule.
			if (borderYear != null)
				changes.Add(GetFiscalYearChangeItem(borderYear, false));

			return changes;
		}
		/// <summary>
		/// Gets new bounds for the current FiscalYear and
		/// constructs FiscalYearItem from it and required new dates
		/// </summary>
		/// <param name="fiscalYear">fiscal year to get changes for.
		/// It is supposed that previous fiscal year have been changed</param>
		/// <param name="isEndDateChange">Include end date of this year into FiscalYearItem</param>
		private FiscalYearItem GetFiscalYearChangeItem(FiscalYear fiscalYear, bool isEndDateChange)
		{
			DateTime yearStart;
			DateTime yearEnd;
			GetFiscalYearNewBounds(fiscalYear, out yearStart, out yearEnd);
			return new FiscalYearItem()
				{
					OriginalFiscalYear = fiscalYear,
					NewStartDate = yearStart,
					NewEndDate = isEndDateChange ? yearEnd : fiscalYear.EndDate
				};
		}

		private void CloseWindow()
		{
			if (CloseRequest != null)
				CloseRequest(this, new EventArgs());
		}

		public ICommand OkCommand { get; set; }

		public ICommand CancelCommand { get; set; }

		public Func<bool> CanBeClosed { get; set; }

		public Action PerformOnClose { get; set; }

		public object ReturnedOnClose { get; set; }

		/// <summary>
		/// Method to determine if OK button is enabled
		/// </summary>
		/// <returns>
		/// False - if there are fewer than two fiscal years, no fiscal year types or no selected fiscal year type,
		/// True - otherwise
		/// </returns>
		private bool OkCommandCanExecute()
		{
			return FiscalYears.Count > 1 && FiscalYearTypes.Any() && SelectedFiscalYearType != null;
		}

		/// <summary>
		/// Method to execute when OK button is clicked
		/// Checks entry data, if there are any mistakes shows alert message
		/// otherwise collects the fiscal year changes and closes the window
		/// </summary>
		private void OkCommandExecute()
		{
			var result = Validate();
			if (String.IsNullOrEmpty(result))
			{
				FiscalYearsChanges = GetFiscalYearsChanges();
				CloseWindow();
			}
			else
				MessageBox.Ok.Show(result, null, DialogServiceIconEnum.Warning, false);
		}
	}
}
