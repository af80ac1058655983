namespace Cyvevia.Utils.Licence.LicenceManager
{
	/// <summary>
	/// What the wizard does in this run, from the command line or from the certificate's
	/// activation type.
	/// </summary>
	public enum ActivityType
	{
		Default,
		Distributed,
		Reactivate,
		ReactivateDistributed,
		UpdateCertificate,
		ChangeId,
		EditAutoLogin,
		AutoLogin
	}
}
