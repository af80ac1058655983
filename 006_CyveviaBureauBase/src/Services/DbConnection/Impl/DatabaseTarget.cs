/*
 * Two targets; by declaration order, Bureau is 0 and BureauTime is 1.
 */
namespace Cyvevia.Bureau.Base.Services.DbConnection.Impl
{
    public enum DatabaseTarget
    {
        Bureau,
        BureauTime
    }
}
