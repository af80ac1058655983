/*
 * Dialog view model contract holding a bound start and end date and an overwrite flag for already
 * planned times, with OK/cancel commands and close requests inherited from DialogProvider types;
 * Init sets both dates and two flags together.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using System;

namespace Cyvevia.Bureau.Base.Modules.CopyTimes.ViewModels
{
	public interface ICopyTimesSettingVM : IOkCancelCommands, ICanRequestClose
	{
		bool OkClicked { get; set; }
		IBoundProperty<DateTime> StartDateB { get; set; }
		IBoundProperty<DateTime> EndDateB { get; set; }
		IBoundProperty<bool> OverwriteAlreadyPlannedTimesB { get; set; }
		void Init(DateTime startDate, DateTime endDate, bool showOkButtonInfo, bool okWithStartDateBeforeToday);
	}
}
