/*
 * Declares a read-only shares summary for a client: flags for which share kinds to show, and
 * decimal totals of shares, votes, ratio and share capital.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.ViewModels
{
	public interface ISharesVM
	{
		Person Client { get; set; }
		bool ShowOrdinaryShares { get; }
		bool ShowCapitalShares { get; }
		decimal SumShares { get; }
		decimal SumVotes { get; }
		decimal SumRatio { get; }
		decimal SumShareCapital { get; }
	}
}
