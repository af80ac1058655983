/*
 * Holds one operation's estimated and completed hours for an account year, with optional start and
 * customer-end dates. It uses plain auto-properties and raises no change notifications.
 */
using System;
using System.Dynamic;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class OperationTimes
    {
        public int AccountYear { get; set; }

        public string GuidIdentifier { get; set; }

        public string OperationTypeGuid { get; set; }

        public double EstimatedHours { get; set; }

        public double CompletedHours { get; set; }

        public string OperationName { get; set; }

        public DateTime? DateStart { get; set; }

        public DateTime?  DateCustomerEnd { get; set; }
    }
}
