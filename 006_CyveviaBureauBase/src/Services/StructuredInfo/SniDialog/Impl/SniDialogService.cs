/*
 * Shows a country-specific SNI dialog for a person, seeded with their current branch-of-trade
 * code, and writes the chosen code and description back onto that person. The thread's current
 * culture picks the Swedish or Danish dialog; any other culture throws.
 */
using Cyvevia.Base.Services;
using Cyvevia.Base.Services.StructuredInfoManagement;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.StructuredInfo.SniDialog;
using Cyvevia.Bureau.Data.Entities.Impl;
using System;

namespace Cyvevia.Bureau.Base.Services.StructuredInfo.SniDialog.Impl
{
	public class SniDialogService : ISniDialogService
	{
		public SniDialogService(ISetupConfigurator configurator)
		{
		}

		/// <summary>
		/// The person must be non-null, since it is dereferenced at once.
		/// </summary>
		public void Show(Person person)
		{
			// Stays null when the person has no branch of trade.
			string currentSniCode = null;

			if (person.BranchOfTrade != null)
			{
				currentSniCode = person.BranchOfTrade.Code;
			}

			string code, description;

			if (ThreadCurrentCulturesHelper.IsSweden)
			{
				StructuredInfoManager.ShowSniDialog(currentSniCode, out code, out description);
			}
			else if (ThreadCurrentCulturesHelper.IsDenmark)
			{
				StructuredInfoManager.DK_ShowSniDialog(currentSniCode, out code, out description);
			}
			else
			{
				throw new NotImplementedException("ReadTaxOfficeUsingStructureInfo: " + ThreadCurrentCulturesHelper.CultureName);
			}

			// A null code leaves the person untouched; a BranchOfTrade is only created once a code
			// comes back.
			if (code != null)
			{
				if (person.BranchOfTrade == null)
				{
					person.BranchOfTrade = new BranchOfTrade();
				}

				person.BranchOfTrade.Code = code;
				person.BranchOfTrade.Description = description;
			}
		}
	}
}
