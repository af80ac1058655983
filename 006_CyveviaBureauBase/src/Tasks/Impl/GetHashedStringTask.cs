/*
 * Hashes the UTF-8 bytes of a string with SHA-256. A null or empty input returns an empty string
 * instead of a hash.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    public class GetHashedStringTask : IGetHashedStringTask
    {
        public string Do(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return "";
            }
            string key = "<hash-key>";

            byte[] encStr = Encoding.UTF8.GetBytes(str);
            byte[] encKey = Encoding.UTF8.GetBytes(key);

            int keySize = key.Length;

            var hash = new SHA256Managed();


            byte[] crypto = hash.ComputeHash(encStr);

            // BitConverter gives uppercase hex pairs joined by hyphens, so the 32-byte digest
            // becomes 95 characters, as in "3A-F0-…".
            string encryptedStr = BitConverter.ToString(crypto);

            return encryptedStr;
        }
    }
}
