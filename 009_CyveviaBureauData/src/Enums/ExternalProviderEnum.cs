/*
 * External providers; the only member has the value 1.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum ExternalProviderEnum : int
    {
        Penneo = 1
    }
}
