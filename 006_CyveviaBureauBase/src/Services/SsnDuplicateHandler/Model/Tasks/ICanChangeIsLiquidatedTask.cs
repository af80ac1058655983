/*
 * Yes-or-no check on a client Person, taking no other input.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Tasks
{
    public interface ICanChangeIsLiquidatedTask
    {
        bool Do(Person client);
    }
}
