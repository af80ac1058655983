/*
 * Contract for a read-write flag telling whether the object is currently showing.
 */
namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics
{
    public interface ICurrentlyShowingAware
    {
        bool IsCurrentlyShowing { get; set; }
    }
}
