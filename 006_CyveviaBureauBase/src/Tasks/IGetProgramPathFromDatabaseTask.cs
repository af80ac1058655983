/*
 * Gets a program path by name, for an optional admin id, from the database.
 */
using Cyvevia.Bureau.Data.Contexts;

namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IGetProgramPathFromDatabaseTask
    {
        string DoGetProgramPath(int? adminId, string programName,IBureauDbContext context);
    }

}
