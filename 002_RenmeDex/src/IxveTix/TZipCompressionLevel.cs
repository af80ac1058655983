/*
 * Byte-sized enum of zip compression levels 0 through 9, where 6 is the named default, 1 is best
 * speed and 9 is best compression.
 */
using Borland.Delphi;

namespace IxveTix
{
    [TUnitName("IxveTix")]
    public enum TZipCompressionLevel : byte
    {
        zcLevelNone = 0,
        zcLevelBestSpeed = 1,
        zcLevel2 = 2,
        zcLevel3 = 3,
        zcLevel4 = 4,
        zcLevel5 = 5,
        zcLevelDefault = 6,
        zcLevel7 = 7,
        zcLevel8 = 8,
        zcLevelBestCompression = 9
    }
}
