/*
 * Encrypts and decrypts text with a symmetric Rijndael cipher, producing Base64 text on encryption
 * and expecting Base64 text on decryption. The static CryptoService methods return an empty result
 * for empty input and otherwise pass the work to one shared CryptoEngine. That engine is created
 * lazily and holds an encryptor and a decryptor built once from a static key and vector.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Cyvevia.Bureau.Data.Services
{
    public class CryptoService
    {
        public static string Encrypt(string data)
        {
            // Empty input returns early without creating the engine; null input throws
            // NullReferenceException at this Length check.
            if (data.Length <= 0)
            {
                return string.Empty;
            }
            return CryptoEngine.Instance.Encrypt(data);
        }

        public static string Decrypt(string data)
        {
            if (data.Length <= 0)
            {
                return string.Empty;
            }
            return CryptoEngine.Instance.Decrypt(data);
        }

        public static char[] Encrypt(char[] data)
        {
            if (data.Length <= 0)
            {
                return new char[] { };
            }
            // Goes through the string path, so for example the chars of "abc" come back as the
            // chars of that Base64 ciphertext.
            return CryptoEngine.Instance.Encrypt(new string(data)).ToArray();
        }

        public static char[] Decrypt(char[] data)
        {
            if (data.Length <= 0)
            {
                return new char[] { };
            }
            return CryptoEngine.Instance.Decrypt(new string(data)).ToArray();
        }

        public class CryptoEngine
        {
            // Placeholder values; the real key and vector are supplied separately.
            private static byte[] key = new byte[32];
            private static byte[] vector = new byte[17];

            private ICryptoTransform encryptor;
            private ICryptoTransform decryptor;
            private UTF8Encoding encoder;

            private static CryptoEngine _instance;

            private CryptoEngine()
            {
                RijndaelManaged rm = new RijndaelManaged();
                encryptor = rm.CreateEncryptor(key, vector);
                decryptor = rm.CreateDecryptor(key, vector);
                encoder = new UTF8Encoding();
            }

            public static CryptoEngine Instance
            {
                get
                {
                    if (_instance == null)
                    {
                        _instance = new CryptoEngine();
                    }
                    return _instance;
                }
            }

            public string Encrypt(string unencrypted)
            {
                return Convert.ToBase64String(Encrypt(encoder.GetBytes(unencrypted)));
            }

            public string Decrypt(string encrypted)
            {
                return encoder.GetString(Decrypt(Convert.FromBase64String(encrypted)));
            }

            public byte[] Encrypt(byte[] buffer)
            {
                return Transform(buffer, encryptor);
            }

            public byte[] Decrypt(byte[] buffer)
            {
                return Transform(buffer, decryptor);
            }

            protected byte[] Transform(byte[] buffer, ICryptoTransform transform)
            {
                // The encryptor and decryptor are single shared instances, so each lock keeps
                // concurrent calls from using the same transform at once.
                lock (transform)
                {
                    MemoryStream stream = new MemoryStream();
                    using (CryptoStream cs = new CryptoStream(stream, transform, CryptoStreamMode.Write))
                    {
                        cs.Write(buffer, 0, buffer.Length);
                    }
                    // ToArray runs only after the using block disposes the CryptoStream, which
                    // flushes the final padded block; reading any earlier would leave that block
                    // out.
                    return stream.ToArray();
                }
            }
        }
    }
}
