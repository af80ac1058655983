/*
 * Declares a readable and writable DateModified timestamp that implementing entities must expose.
 */
using System;

namespace Cyvevia.Bureau.Data.Entities
{
    public interface IEntityWithDateModified
    {
        DateTime DateModified { get; set; }
    }
}
