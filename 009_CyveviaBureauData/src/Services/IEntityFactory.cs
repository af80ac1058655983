/*
 * Declares a generic factory whose type parameter must be a reference type, enforced by the class
 * constraint.
 */
namespace Cyvevia.Bureau.Data.Services
{
    public interface IEntityFactory
    {
        T Create<T>() where T : class;
    }
}
