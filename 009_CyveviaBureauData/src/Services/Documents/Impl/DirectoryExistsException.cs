/*
 * Exception whose message is exactly the text given to its constructor.
 */
using System;

namespace Cyvevia.Bureau.Data.Services.Documents.Impl
{
    public class DirectoryExistsException : Exception
    {
        public DirectoryExistsException(String message) : base(message) { }
    }
}
