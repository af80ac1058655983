using System.Text.RegularExpressions;

namespace Cyvevia.Base.Validators
{
    public static class GenericValidator
    {
        /// <summary>
        /// An empty or null value is valid only when not required; any other value must match the
        /// pattern.
        /// </summary>
        public static bool IsValid(string s, string pattern, bool required)
        {
            if (string.IsNullOrEmpty(s))
            {
                return !required;
            }
            return Regex.IsMatch(s, pattern);
        }
    }
}
