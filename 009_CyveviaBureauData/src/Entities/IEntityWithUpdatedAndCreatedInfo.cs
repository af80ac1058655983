/*
 * Contract for entities with an int id plus nullable, settable created and updated dates and
 * by-values.
 */
using System;

namespace Cyvevia.Bureau.Data.Entities
{
    public interface IEntityWithUpdatedAndCreatedInfo
    {
        int Id { get; set; }

        DateTime? UpdatedOn { get; set; }

        int? UpdatedBy { get; set; }

        DateTime? CreatedOn { get; set; }

        int? CreatedBy { get; set; }
    }
}
