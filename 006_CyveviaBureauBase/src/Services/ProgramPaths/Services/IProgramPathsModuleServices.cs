using System.Collections.Generic;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.ProgramPaths.Services
{
    /// <summary>
    /// Program paths are looked up per administrator. A null adminId is allowed in the admin-scoped
    /// methods. Each method returns an empty collection rather than null when there are no matches.
    /// The context is supplied by the caller, so the queries run in the caller's unit of work.
    /// GetProgramPathsByApplicationPath may add entries as well as read them, so it is not a pure
    /// query. The overload of GetProgramPathsByProgramName without adminId searches across all
    /// administrators. Both name overloads share one method name, so the single metadata constant
    /// covers both.
    /// </summary>
    public interface IProgramPathsModuleServices
    {
        /// <summary>
        ///     Gets all ProgramPath instances by bureau administrator having the specified program name.
        /// </summary>
        /// <param name="adminId">The id of the administrator for which to get program paths</param>
        /// <param name="programName">The name of the program specified by the user.</param>
        /// <param name="context"></param>
        /// <returns>
        ///     Returns an collection of program paths who's program name matches the supplied argument.
        ///     If no entry was found an empty collection is returned.
        /// </returns>
        IEnumerable<ProgramPath> GetProgramPathsByProgramName(int? adminId, string programName, IBureauDbContext context);

        /// <summary>
        ///     Gets or adds ProgramPath instances by Bureau administrator using the specified fully qualified path name for the
        ///     program.
        /// </summary>
        /// <param name="adminId">The id of the admnistrator for which to get program paths</param>
        /// <param name="programExePath">The path name for the program specified by the user.</param>
        /// <param name="context"></param>
        /// <returns>
        ///     Returns an collection of program paths who's program path matches the supplied argument.
        ///     If no entry was found an empty collection is returned.
        /// </returns>
        IEnumerable<ProgramPath> GetProgramPathsByApplicationPath(int? adminId, string programExePath, IBureauDbContext context);

        /// <summary>
        ///     Gets all ProgramPath instances.
        /// </summary>
        /// <param name="context"></param>
        /// <returns>
        ///     Returns an collection of program paths.
        ///     If no entry was found an empty collection is returned.
        /// </returns>
        IEnumerable<ProgramPath> GetAllProgramPaths(IBureauDbContext context);

        /// <summary>
        ///     Gets all ProgramPath instances given a admin id.
        /// </summary>
        /// <param name="adminId"></param>
        /// <param name="context"></param>
        /// <returns>Returns an collection of program paths.
        ///     If no entry was found an empty collection is returned.
        /// </returns>
        IEnumerable<ProgramPath> GetProgramPathsForAdminId(int? adminId, IBureauDbContext context);

        /// <summary>
        ///     Gets all ProgramPath instances by given the program name.
        /// </summary>
        /// <param name="programName"></param>
        /// <param name="context"></param>
        /// <returns>Returns an collection of program paths.</returns>
        IEnumerable<ProgramPath> GetProgramPathsByProgramName(string programName, IBureauDbContext context);
    }
}
