/*
 * Adds a settable CultureName to an Id and Name record; it does not extend IBasicReferenceType.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public interface IBasicReferenceTypeWithCultureName
    {
        int Id { get; set; }
        string Name { get; set; }
        string CultureName { get; set; }
    }
}
