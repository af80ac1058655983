/*
 * Four name constants equal to their identifiers. The underscore forms _execute and _canExecute
 * are separate texts from Execute and CanExecute, differing in both the prefix and the case of the
 * first letter, so ordinal comparisons never treat a pair as equal.
 */
using Cyvevia.Base.Services.StructuredInfoManagement.ViewModel;
using Cyvevia.Base.Services.StructuredInfoManagement.ViewModel.Impl;

namespace Cyvevia.Base.Services.StructuredInfoManagement.ViewModel.Impl.Metadata
{
	public static class RelayCommandMetadata
	{
		public const string _execute = "_execute";
		public const string _canExecute = "_canExecute";
		public const string CanExecute = "CanExecute";
		public const string Execute = "Execute";
	}
}
