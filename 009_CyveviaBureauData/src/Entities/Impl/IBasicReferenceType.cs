/*
 * Minimal contract for a reference record: an integer Id and a Name, both settable.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public interface IBasicReferenceType
    {
        int Id { get; set; }

        string Name { get; set; }
    }
}
