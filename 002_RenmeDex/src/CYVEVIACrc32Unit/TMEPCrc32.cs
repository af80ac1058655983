using System;
using System.IO;
using Borland.Delphi;
using Borland.Vcl;

namespace CYVEVIACrc32Unit
{
    /// <summary>
    /// The standard CRC-32 (polynomial EDB88320, as in zip archives). Like zlib's crc32, the running
    /// value is passed in: 0 starts a new checksum.
    /// </summary>
    [TUnitName("CYVEVIACrc32Unit")]
    public class TMEPCrc32
    {
        private static readonly uint[] FTable = MakeTable();

        private static uint[] MakeTable()
        {
            uint[] Table = new uint[256];
            for (uint N = 0; N < 256; N++)
            {
                uint C = N;
                for (int K = 0; K < 8; K++)
                    C = (C & 1) != 0 ? 0xEDB88320u ^ (C >> 1) : C >> 1;
                Table[N] = C;
            }

            return Table;
        }

        public static int Crc32OfBuffer(byte[] Buffer, int Count, int Crc)
        {
            uint C = ~(uint)Crc;
            for (int I = 0; I < Count; I++)
                C = FTable[(C ^ Buffer[I]) & 0xFF] ^ (C >> 8);
            return (int)~C;
        }

        /// <summary>The checksum of Stream from its current position to the end, continuing from Crc.</summary>
        public static int Crc32OfStream(Stream Stream, int Crc)
        {
            byte[] Buffer = new byte[65536];
            int Count;
            while ((Count = Stream.Read(Buffer, 0, Buffer.Length)) > 0)
                Crc = Crc32OfBuffer(Buffer, Count, Crc);
            return Crc;
        }
    }
}

namespace CYVEVIACrc32Unit.Units
{
    public sealed class CYVEVIACrc32Unit
    {
        static CYVEVIACrc32Unit()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.Units.System).TypeHandle);
        }
    }
}
