/*
 * Names number-service interface members as string constants equal to their identifiers, plus a
 * PropertyPath for MNEConstantString.
 */
using System.Linq.Expressions;

namespace Cyvevia.Bureau.Base.Modules.PersonModule.Services.Metadata
{
	public static class IMNENumberServiceMetadata
	{
		#region Properties
		public const string MNEConstantString = "MNEConstantString";
		#endregion

		#region Methods
		public const string GetMNENumberFromPerson = "GetMNENumberFromPerson";
		public const string UpdatePersonMNENumber = "UpdatePersonMNENumber";
		public const string ValidateMNENumber = "ValidateMNENumber";
		#endregion

		/// <summary>
		/// This getter lies outside the regions and builds a new PropertyPath on every read.
		/// </summary>
		public static System.Windows.PropertyPath MNEConstantStringPath { get { return new System.Windows.PropertyPath(MNEConstantString); } }
	}
}
