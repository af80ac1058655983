/*
 * Holds the text shown for each area of an anonymization run, such as people, documents, action
 * logs and settings, plus an AnonymizationProgress whose ProgressText is also a bound string. Init
 * must run first: it asks the configurator for a new bound property for every slot, and until then
 * every property is null. Clear then empties the area texts between runs and keeps the same
 * objects, so bindings made against them stay attached.
 */
using Cyvevia.Bureau.Base.Services.Anonymization.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using System;


namespace Cyvevia.Bureau.Base.Services.Anonymization.Models
{
	public class AnonymizationStatus
	{
		#region method(s)

		/// <summary>
		/// Each call replaces Progress and every bound property with new instances, so anything
		/// bound to the earlier objects stops seeing later updates.
		/// </summary>
		public void Init(ISetupConfigurator configurator)
		{
			this.Progress = new AnonymizationProgress();
			this.Progress.ProgressText = configurator.Create<string>();
			// The After callback is set to a lambda that ignores the old value and does nothing.
			this.Progress.ProgressText.After = (oldValue) => { };
			this.RespiteRequestsB = configurator.Create<string>();
			this.CustomFieldStatusB = configurator.Create<string>();
			this.ClientAgreementStatusB = configurator.Create<string>();
			this.DigitalSignatureStatusB = configurator.Create<string>();
			this.ExternalProviderStatusB = configurator.Create<string>();
			this.OperationStatusB = configurator.Create<string>();
			this.MaterialFileStatusB = configurator.Create<string>();
			this.ActivitiesStatusB = configurator.Create<string>();
			this.ActionLogStatusB = configurator.Create<string>();
			this.ActionLogDataStatusB = configurator.Create<string>();
			this.OfficeInfoStatusB = configurator.Create<string>();
			this.DisableTimeBookIsBeingUsedStatusB = configurator.Create<string>();
			this.AddressesInfoStatusB = configurator.Create<string>();
			this.DocumentsInfoStatusB = configurator.Create<string>();
			this.CommunicationsInfoStatusB = configurator.Create<string>();
			this.PeopleInfoStatusB = configurator.Create<string>();
			this.AnonymizedSettingB = configurator.Create<string>();
		}

		/// <summary>
		/// Needs Init to have run first, or the first assignment throws NullReferenceException.
		/// Progress.ProgressText is left as it is; only the per-area texts become empty.
		/// </summary>
		public void Clear()
		{
			this.PeopleInfoStatusB.Value = string.Empty;
			this.CommunicationsInfoStatusB.Value = string.Empty;
			this.DocumentsInfoStatusB.Value = string.Empty;
			this.AddressesInfoStatusB.Value = string.Empty;
			this.DisableTimeBookIsBeingUsedStatusB.Value = string.Empty;
			this.OfficeInfoStatusB.Value = string.Empty;
			this.ActionLogStatusB.Value = string.Empty;
			this.ActionLogDataStatusB.Value = string.Empty;
			this.ActivitiesStatusB.Value = string.Empty;
			this.MaterialFileStatusB.Value = string.Empty;
			this.OperationStatusB.Value = string.Empty;
			this.ExternalProviderStatusB.Value = string.Empty;
			this.DigitalSignatureStatusB.Value = string.Empty;
			this.ClientAgreementStatusB.Value = string.Empty;
			this.CustomFieldStatusB.Value = string.Empty;
			this.RespiteRequestsB.Value = string.Empty;
			this.AnonymizedSettingB.Value = string.Empty;
		} 
		#endregion method(s)

		#region properties

		/// <summary>
		/// Replaced on every Init call; Clear does not touch it.
		/// </summary>
		public AnonymizationProgress Progress { get; set; }

		public IBoundProperty<string> RespiteRequestsB { get; set; }

		public IBoundProperty<string> CustomFieldStatusB { get; set; }

		public IBoundProperty<string> ClientAgreementStatusB { get; set; }

		public IBoundProperty<string> DigitalSignatureStatusB { get; set; }

		public IBoundProperty<string> ExternalProviderStatusB { get; set; }

		public IBoundProperty<string> OperationStatusB { get; set; }

		public IBoundProperty<string> MaterialFileStatusB { get; set; }

		public IBoundProperty<string> ActivitiesStatusB { get; set; }

		public IBoundProperty<string> ActionLogStatusB { get; set; }

		public IBoundProperty<string> ActionLogDataStatusB { get; set; }

		public IBoundProperty<string> OfficeInfoStatusB { get; set; }

		public IBoundProperty<string> DisableTimeBookIsBeingUsedStatusB { get; set; }

		public IBoundProperty<string> AddressesInfoStatusB { get; set; }

		public IBoundProperty<string> DocumentsInfoStatusB { get; set; }

		public IBoundProperty<string> CommunicationsInfoStatusB { get; set; }

		public IBoundProperty<string> PeopleInfoStatusB { get; set; }

		public IBoundProperty<string> AnonymizedSettingB { get; set; }
		#endregion properties
	}
}
