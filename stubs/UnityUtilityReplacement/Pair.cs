// Replacement for Microsoft.Practices.Unity.Utility.Pair<,> of the old Unity (not in the served Unity 5).
namespace Microsoft.Practices.Unity.Utility
{
    /// <summary>
    /// Two values kept together; First and Second are fixed when the pair is made.
    /// </summary>
    public class Pair<TFirst, TSecond>
    {
        public Pair(TFirst first, TSecond second)
        {
            First = first;
            Second = second;
        }

        public TFirst First { get; private set; }

        public TSecond Second { get; private set; }
    }
}
