using Borland.Delphi.Units;
using Borland.Vcl.Units;
using RenmeDex.Units;
namespace CustomerInfoUnit.Units
{
	///<remarks>
	/// This class was generated from Delphi unit: CustomerInfoUnit
	///</remarks>
	public sealed class CustomerInfoUnit
	{
		#region Procedures and Functions

		/// <summary>
		/// Runs Initialization once, before the first member access.
		/// </summary>
		static CustomerInfoUnit()
		{
			Initialization();
		}

		/// <summary>
		/// Empty; only present so the unit keeps the Initialization pattern.
		/// </summary>
		public static void Initialization()
		{
		}

		#endregion
	}
} // namespace CustomerInfoUnit.Units
