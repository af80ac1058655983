/*
 * Client main types: Unknown is 0 and the default, Physical 1, Juridical 2.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum ClientMainTypeEnum : int
    {
        Unknown,
        Physical,
        Juridical     
    }
}
