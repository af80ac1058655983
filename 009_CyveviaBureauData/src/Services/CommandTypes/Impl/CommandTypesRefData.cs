/*
 * Holds two fixed GUID strings in braced form as static read-only fields; the constructor does
 * nothing.
 */
namespace Cyvevia.Bureau.Data.Services.CommandTypes.Impl
{
    public class CommandTypesRefData : ICommandTypesRefData
    {
        public CommandTypesRefData()
        {
        }

        public static readonly string MaterialInlamningCommandTypeGuid = @"{5253C5D8-876E-4204-B83D-D3DFBABCCF15}";
        public static readonly string ERPSystemGuid = @"{BF15799A-EF64-4F44-8DC6-9D7BCCF007A0}";
    }
}
