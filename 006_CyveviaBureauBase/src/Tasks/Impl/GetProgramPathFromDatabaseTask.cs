/*
 * Looks up a program's stored application path through the program-paths module service, which is
 * resolved once in the constructor.
 */
using System.Linq;
using Cyvevia.Bureau.Base.Services.ProgramPaths.Services;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    public class GetProgramPathFromDatabaseTask : IGetProgramPathFromDatabaseTask
    {
        private readonly IProgramPathsModuleServices programPathsModuleServices;

        private ISetupConfigurator configurator;
        public GetProgramPathFromDatabaseTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            programPathsModuleServices = configurator.Resolve<IProgramPathsModuleServices>();
        }

        /// <summary>
        /// A path registered for the given administrator comes first. Otherwise a path registered by
        /// any administrator is used, and null means neither exists.
        /// </summary>
        public string DoGetProgramPath(int? adminId, string programName ,IBureauDbContext context)
        {
            // Only the first match is used when the service returns several. When adminId is null,
            // this query and the fallback below pass the same arguments.
            ProgramPath userProgramPath = programPathsModuleServices.GetProgramPathsByProgramName(adminId, programName, context).FirstOrDefault();
            if (userProgramPath != null)
            {
                return userProgramPath.ApplicationPath;
            }
            
            // Passing null as the administrator id is how the fallback asks the service for paths
            // of any administrator.
            ProgramPath programPathByName = programPathsModuleServices.GetProgramPathsByProgramName(null, programName, context).FirstOrDefault();
            if (programPathByName != null)
            {
                return programPathByName.ApplicationPath;
            }

            // Callers must handle null, since the task throws nothing when no path is stored.
            return null;

        }
    }
}
