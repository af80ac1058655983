/*
 * Returns a hashed string computed from the input string.
 */
namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IGetHashedStringTask
    {
        string Do(string str);
    }
}
