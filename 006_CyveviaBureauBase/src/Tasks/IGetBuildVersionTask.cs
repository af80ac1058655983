/*
 * Returns the build version as a string, taking no input.
 */
namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IGetBuildVersionTask
    {
        string Do();
    }
}
