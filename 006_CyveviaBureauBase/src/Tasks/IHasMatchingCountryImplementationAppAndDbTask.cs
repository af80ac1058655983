/*
 * Checks app and database country implementations match, returning an error message.
 */
namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IHasMatchingCountryImplementationAppAndDbTask
    {
        bool Do(out string errorMessage);
    }
}
