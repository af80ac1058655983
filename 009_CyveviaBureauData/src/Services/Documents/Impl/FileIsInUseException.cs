/*
 * Exception that keeps a settable list of error strings and rebuilds Message from it on each read,
 * so later list changes show.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cyvevia.Bureau.Data.Services.Documents.Impl
{
    public class FileIsInUseException : Exception
    {

        public FileIsInUseException(List<string> errorList)
        {
            ErrorList = errorList;
        }
        public List<string> ErrorList { get; set; }
        public override string Message
        {
            get
            {
               // Example: ["a","b"] gives "a" and "b" on separate lines, an empty list gives "",
               // and a null list throws NullReferenceException.
               return String.Join(Environment.NewLine, ErrorList.ToArray());
            }
        }
    }
}
