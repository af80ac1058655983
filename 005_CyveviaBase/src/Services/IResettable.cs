/*
 * Marks objects that can be returned to a starting state through Reset.
 */
namespace Cyvevia.Base.Services
{
    public interface IResettable
    {
        void Reset();
    }
}
