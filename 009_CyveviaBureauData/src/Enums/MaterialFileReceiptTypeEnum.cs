/*
 * Receipt kinds: Received 1, Returned 2.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum MaterialFileReceiptTypeEnum : int
    {
        Received = 1,
        Returned
    }
}
