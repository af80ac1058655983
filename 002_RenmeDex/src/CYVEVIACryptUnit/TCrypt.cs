using System;
using System.Text;
using Borland.Delphi;
using Borland.Vcl;

namespace CYVEVIACryptUnit
{
    /// <summary>
    /// Simple reversible scrambling of short texts such as the metadata block kept in a storage
    /// file's comment. The result holds only the characters 0-9 and A-F, so it survives any
    /// single-byte comment encoding.
    /// </summary>
    [TUnitName("CYVEVIACryptUnit")]
    public class TCrypt
    {
        private const int cKey = 0x5A;

        /// <summary>
        /// Scrambles S: each UTF-8 byte is mixed with the previous output byte and its position,
        /// then written as two hex digits.
        /// </summary>
        public static string SimpleEncrypt(string S)
        {
            byte[] Bytes = Encoding.UTF8.GetBytes(S ?? "");
            StringBuilder Result = new StringBuilder(Bytes.Length * 2);
            int Previous = cKey;
            for (int I = 0; I < Bytes.Length; I++)
            {
                int C = (Bytes[I] ^ Previous ^ (I * 7)) & 0xFF;
                Result.Append(C.ToString("X2"));
                Previous = C;
            }

            return Result.ToString();
        }

        /// <summary>
        /// Reverses SimpleEncrypt. Raises EConvertError when S is not a scrambled text.
        /// </summary>
        public static string SimpleDecrypt(string S)
        {
            S = S ?? "";
            if ((S.Length % 2) != 0)
                throw new EConvertError("TCrypt.SimpleDecrypt: invalid text length");

            byte[] Bytes = new byte[S.Length / 2];
            int Previous = cKey;
            for (int I = 0; I < Bytes.Length; I++)
            {
                int C;
                if (!int.TryParse(S.Substring(I * 2, 2), System.Globalization.NumberStyles.AllowHexSpecifier, null, out C))
                    throw new EConvertError("TCrypt.SimpleDecrypt: invalid character in text");

                Bytes[I] = (byte)((C ^ Previous ^ (I * 7)) & 0xFF);
                Previous = C;
            }

            return Encoding.UTF8.GetString(Bytes);
        }
    }
}
