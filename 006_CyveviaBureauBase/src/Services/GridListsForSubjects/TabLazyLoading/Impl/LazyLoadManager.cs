/*
 * Maps inner tab names to lazy-load specifications. A dictionary of names is built by chained
 * AddSpecification calls, each resolving its specification through the factory taken from the
 * container. Tabs that the version settings switch off are silently skipped.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabLazyLoading.Impl
{
	public class LazyLoadManager : Dictionary<string, ILazyLoadSpecification>
	{
		private readonly ILazyLoadSpecificationFactory factory;

		public LazyLoadManager(IUnityContainer container)
		{
			this.factory = container.Resolve<ILazyLoadSpecificationFactory>();
		}
		public LazyLoadManager AddSpecification<T>(string name) where T : class, IInnerTabVM
		{
			// The digital signature tab is skipped if either of two settings is off.
			if (!BureauGeneralVersionSettings.UseDigitalSignature && name == ConstantsForBureauInnerTabNames.DigitalSignature)
			{
				return this;
			}
            if (!BureauGeneralVersionSettings.ShowPartnerMemberView && name == ConstantsForBureauInnerTabNames.ClientPartnerTabName)
			{
				return this;
			}
			if (!BureauGeneralVersionSettings.ShowClientCardMaterialTab && name == ConstantsForBureauInnerTabNames.MaterialTabName)
			{
				return this;
			}
			if (!BureauGeneralVersionSettings.ShowClientCardActivitiesTab && name == ConstantsForBureauInnerTabNames.ActivitiesTabName)
			{
				return this;
			}
			if (!BureauGeneralVersionSettings.ShowClientCardCommunicationTab && name == ConstantsForBureauInnerTabNames.ClientCommunicationTabName)
			{
				return this;
			}
			if (!BureauGeneralVersionSettings.ShowClientCardAgreementTab && name == ConstantsForBureauInnerTabNames.Agreement)
			{
				return this;
			}
			if (!BureauGeneralVersionSettings.ShowClientCardDigitalSignatureTab && name == ConstantsForBureauInnerTabNames.DigitalSignature)
			{
				return this;
			}
			// Dictionary.Add throws on a repeated name, so each tab name may be registered once.
			// The null argument only carries the type T.
			Add(name, factory.CreateSpecification<T>(null));
			return this;
		}
	}
}
