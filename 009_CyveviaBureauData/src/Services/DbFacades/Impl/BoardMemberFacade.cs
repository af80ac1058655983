using Cyvevia.Bureau.Data.Documents;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Helpers.Validation;
using Cyvevia.Bureau.Data.Managers;
using Cyvevia.Bureau.Data.Services.DbContext;
using Cyvevia.Bureau.Data.Services.DbFacades.BusinessEntities;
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
