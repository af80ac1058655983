/*
 * Result of saving a context: Successful is 0 and the default, ConcurrencyError is 1.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum ContextSaveResultEnum : int
    {
        Successful = 0,
        ConcurrencyError
    }
}
