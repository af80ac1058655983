/*
 * Contract for deleting a member within a database context, returning success and an error
 * message.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Tasks
{
  public interface IDeleteMemberTask
  {
      bool Do(IBureauDbContext context, Person member, int administratorId, out string errorMessage);
  }
}
