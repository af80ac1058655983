/*
 * Holds one name, OperationTypeLocalList, as a constant and as a PropertyPath created anew on each
 * read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Services.Operations.Metadata
{
    public static class IOperationTypeBaseMetadata
    {
        public const string OperationTypeLocalList = "OperationTypeLocalList";
        public static PropertyPath OperationTypeLocalListPath {get{return new PropertyPath(OperationTypeLocalList);}}
    }
}
