/*
 * Button kinds numbered from 0: Save is 0 and the default, through Information 4.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum ImageButtonType : int
    {
        Save = 0,
        Delete,
        New,
        Close,
        Information
    }
}
