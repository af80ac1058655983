/*
 * Yes is 0 and No is 1, so an unset value reads as Yes.
 */
namespace Cyvevia.Bureau.Base.Services.Dialogs.Model.Enums 
{
	public enum MessageBoxYesNoResponse
	{
		Yes,
		No
	}
}
