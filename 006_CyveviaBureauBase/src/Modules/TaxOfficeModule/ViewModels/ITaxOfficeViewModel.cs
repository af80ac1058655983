/*
 * Tax office view model: a client holder with property-change and tax-office-change notifications.
 */
using System;
using System.ComponentModel;
using Cyvevia.Bureau.Data.Entities;

namespace Cyvevia.Bureau.Base.Modules.TaxOfficeModule.ViewModels
{
	public interface ITaxOfficeViewModel : IClientHolder, INotifyPropertyChanged
	{
		event EventHandler TaxOfficeChanged;
	}
}
