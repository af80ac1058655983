using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Metadata
{
	/// <summary>
	/// Constant class to hold metadata member names for IRoleClashListVM
	/// </summary>
	public static class IRoleClashListVMMetadata
	{
		/// <summary>
		/// The single name for the list of clashes; a binding and its change notification must use
		/// this same string to stay in step.
		/// </summary>
		public const string Clashes = "Clashes";

		public static System.Windows.PropertyPath ClashesPath { get { return new PropertyPath(Clashes); } }
	}
}
