/*
 * Declares one parameterless Refresh operation for types to implement.
 */
namespace Cyvevia.Bureau.Base.Interfaces
{
    public interface IRefreshable
    {
        void Refresh();
    }
}
