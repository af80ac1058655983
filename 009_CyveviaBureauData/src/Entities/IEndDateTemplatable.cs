/*
 * Contract for objects that carry an end date template as a string.
 */
namespace Cyvevia.Bureau.Data.Entities
{
    public interface IEndDateTemplatable
    {
        string EndDateTemplate { get; set; }
    }
}
