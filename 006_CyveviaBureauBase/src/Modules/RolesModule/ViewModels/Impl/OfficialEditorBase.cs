/*
 * Abstract base for editors of client officials. Derived classes fill the official groups for a
 * period, create new items and set the official object for each official type. The base exposes
 * Groups by collecting the values of the editor's bound group properties. It also offers helpers
 * that resolve an edit view model from the configurator and preload it with the current period
 * bounds, the official, and its from and to dates and custom text.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl
{
	public abstract class OfficialEditorBase : IOfficialEditorBase
	{
		public OfficialEditorBase(ISetupConfigurator configurator)
		{
			this.configurator = configurator;
		}

		/// <summary>
		/// Receives the current period bounds, the list of officials, and a parent official and a
		/// child client official to build groups from.
		/// </summary>
		public abstract void InitClientOfficialGroups(DateTime currentPeriodStartDate, DateTime currentPeriodEndDate, ObservableCollection<ClientOfficial> clientOfficialList, Cyvevia.Bureau.Data.Entities.Impl.Person parentOfficial, Cyvevia.Bureau.Data.Entities.Impl.Person childClientOfficial);

		public abstract void CreateNewItem(int officialTypeId);

		public abstract void SetClientOfficialObjectForEachOfficialType(ClientOfficial clientOfficial, DateTime periodStartDate, DateTime periodEndDate);

		/// <summary>
		/// The editor's groups (the values of its bound group properties) in their declared order,
		/// as the editor's view shows them.
		/// </summary>
		public IList<IClientOfficialGroupBase> Groups
		{
			get { return OfficialGroupBase.BoundValues<IClientOfficialGroupBase>(this); }
		}

		/// <summary>
		/// The official passed in is the one the view model edits, so callers hand over a copy when
		/// edits must not reach the original before confirmation.
		/// </summary>
		protected IOfficialTypeEditVM ResolveOfficialTypeEditVM(ClientOfficial clientOfficialCopy, DateTime periodStartDate, DateTime periodEndDate)
		{
			IOfficialTypeEditVM officialTypeEditVM = this.configurator.Resolve<IOfficialTypeEditVM>();
			OfficialEditorBase.SetStartEndDate(officialTypeEditVM, clientOfficialCopy, periodStartDate, periodEndDate);
			return officialTypeEditVM;
		}

		protected IOfficialTypeEditMiscVM ResolveOfficialTypeMiscEditVM(ClientOfficial clientOfficialCopy, DateTime periodStartDate, DateTime periodEndDate)
		{
			IOfficialTypeEditMiscVM officialTypeEditMiscVM = this.configurator.Resolve<IOfficialTypeEditMiscVM>();
			OfficialEditorBase.SetMiscText(officialTypeEditMiscVM, clientOfficialCopy, periodStartDate, periodEndDate);
			return officialTypeEditMiscVM;
		}

		/// <summary>
		/// FromDate goes to StartDateB and ToDate to EndDateB; SetMiscText does the same steps on
		/// the misc edit view model.
		/// </summary>
		private static void SetStartEndDate(IOfficialTypeEditVM officialTypeEditVM, ClientOfficial clientOfficial, DateTime periodStartDate, DateTime periodEndDate)
		{
			officialTypeEditVM.CurrentPeriodStartDateB.Value = periodStartDate;
			officialTypeEditVM.CurrentPeriodEndDateB.Value = periodEndDate;
			officialTypeEditVM.ClientOfficialObjectB.Value = clientOfficial;
			officialTypeEditVM.EndDateB.Value = clientOfficial.ToDate;
			officialTypeEditVM.StartDateB.Value = clientOfficial.FromDate;
			officialTypeEditVM.CustomTextB.Value = clientOfficial.CustomText;
		}

		private static void SetMiscText(IOfficialTypeEditMiscVM officialTypeEditMiscVM, ClientOfficial clientOfficial, DateTime periodStartDate, DateTime periodEndDate)
		{
			officialTypeEditMiscVM.CurrentPeriodStartDateB.Value = periodStartDate;
			officialTypeEditMiscVM.CurrentPeriodEndDateB.Value = periodEndDate;
			officialTypeEditMiscVM.ClientOfficialObjectB.Value = clientOfficial;
			officialTypeEditMiscVM.EndDateB.Value = clientOfficial.ToDate;
			officialTypeEditMiscVM.StartDateB.Value = clientOfficial.FromDate;
			officialTypeEditMiscVM.CustomTextB.Value = clientOfficial.CustomText;
		}

		/// <summary>
		/// Protected so that derived editors can resolve their own view models and services.
		/// </summary>
		protected readonly ISetupConfigurator configurator;
	}
}
