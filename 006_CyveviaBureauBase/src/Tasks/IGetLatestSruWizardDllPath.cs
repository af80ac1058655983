/*
 * Returns a path string from a parameterless Do.
 */
namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IGetLatestSruWizardDllPath
    {

        string Do();
    }

}
