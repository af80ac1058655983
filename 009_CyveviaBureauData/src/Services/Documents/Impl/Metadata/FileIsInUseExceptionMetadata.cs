/*
 * Two names kept as constants equal to their identifiers, each also readable as a new
 * PropertyPath; Message has the same text in CustomFieldAlreadyExistExceptionMetadata.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Services.Documents.Impl.Metadata
{
    public static class FileIsInUseExceptionMetadata
    {
        public const string ErrorList = "ErrorList";
        public static PropertyPath ErrorListPath {get{return new PropertyPath(ErrorList);}}
        public const string Message = "Message";
        public static PropertyPath MessagePath {get{return new PropertyPath(Message);}}
    }
}
