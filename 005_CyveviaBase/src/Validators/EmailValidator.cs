/*
 * Checks e-mail strings against a single pattern through GenericValidator; the two methods differ
 * only in the final flag they pass.
 */
using System.Security.Cryptography;

namespace Cyvevia.Base.Validators {
    public static class EmailValidator {

        public static bool IsValid(string s) {
            // The ^$ alternative lets an empty string match the pattern.
            return GenericValidator.IsValid(s, @"^$|^[\w-\.]+@([\w-]+\.)+[\w-]{2,63}$", false);
        }
        public static bool IsSpecifiedAndValid(string s) {
            return GenericValidator.IsValid(s, @"^$|^[\w-\.]+@([\w-]+\.)+[\w-]{2,63}$", true);
        }

    }
    
}
