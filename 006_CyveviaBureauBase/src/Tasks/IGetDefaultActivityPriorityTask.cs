/*
 * Returns the default activity priority as an int, taking no input.
 */
namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IGetDefaultActivityPriorityTask
    {
        int Do();

    }
}
