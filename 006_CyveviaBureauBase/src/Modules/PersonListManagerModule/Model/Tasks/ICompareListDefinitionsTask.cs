/*
 * Contract to compare a latest and a current list definition string for equality.
 */
namespace Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Tasks
{
    public interface ICompareListDefinitionsTask
    {
        bool AreEqual(string latest, string current);
    }
}
