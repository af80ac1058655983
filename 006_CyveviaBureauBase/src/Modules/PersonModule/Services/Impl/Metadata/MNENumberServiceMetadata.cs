/*
 * Names members of a number service as string constants equal to their identifiers, with one
 * PropertyPath for MNEConstantString that is rebuilt on every read.
 */
using Cyvevia.Bureau.Base.Modules.PersonModule.Services.Metadata;

namespace Cyvevia.Bureau.Base.Modules.PersonModule.Services.Impl.Metadata
{
	public static class MNENumberServiceMetadata
	{
		/// <summary>
		/// configurator and CheckDuplicateMNENumber appear here but not in
		/// IMNENumberServiceMetadata.
		/// </summary>
		public const string configurator = "configurator";
		public const string MNEConstantString = "MNEConstantString";

		public const string GetMNENumberFromPerson = "GetMNENumberFromPerson";
		public const string UpdatePersonMNENumber = "UpdatePersonMNENumber";
		public const string ValidateMNENumber = "ValidateMNENumber";
		public const string CheckDuplicateMNENumber = "CheckDuplicateMNENumber";

		public static System.Windows.PropertyPath MNEConstantStringPath { get { return new System.Windows.PropertyPath(MNEConstantString); } }
	}
}
