/*
 * Defines two exception types that carry only a message; each derives directly from Exception, so
 * catching one does not catch the other.
 */
using Cyvevia.Bureau.Data.Enums;
using System;
using System.Data.Entity;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    public class FailedToFindOfficialException : Exception
    {
        public FailedToFindOfficialException(string message) : base(message)
        {
        }
    }

    public class FailedToFindParentOfficialException : Exception
    {
        public FailedToFindParentOfficialException(string message) : base(message)
        {
        }
    }
}
