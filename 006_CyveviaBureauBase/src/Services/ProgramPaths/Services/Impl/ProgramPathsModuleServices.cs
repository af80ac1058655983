using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.ObjectStateManager;

namespace Cyvevia.Bureau.Base.Services.ProgramPaths.Services.Impl
{
    /// <summary>
    /// Reads the registered program paths as the given context sees them: the stored rows together
    /// with those added or changed in the context and not saved yet, without the deleted ones. With
    /// no administrator id the paths of every administrator are read.
    /// </summary>
    public class ProgramPathsModuleServices : IProgramPathsModuleServices
    {
        private readonly ISetupConfigurator configurator;
        private readonly IObjectStateManagerService objectStateManagerService;

        public ProgramPathsModuleServices(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            objectStateManagerService = configurator.Resolve<IObjectStateManagerService>();
        }

        public IEnumerable<ProgramPath> GetProgramPathsByProgramName(int? adminId, string programName, IBureauDbContext context)
        {
            return GetProgramPathsForAdminId(adminId, context).Where(x => string.Equals(x.AppName, programName, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerable<ProgramPath> GetProgramPathsByApplicationPath(int? adminId, string programExePath, IBureauDbContext context)
        {
            return GetProgramPathsForAdminId(adminId, context).Where(x => string.Equals(x.ApplicationPath, programExePath, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerable<ProgramPath> GetAllProgramPaths(IBureauDbContext context)
        {
            // Loading the rows puts them in the context, which then holds every path it knows.
            context.ProgramPaths.Load();
            return objectStateManagerService.SelectEntriesOfType<ProgramPath>(context);
        }

        public IEnumerable<ProgramPath> GetProgramPathsForAdminId(int? adminId, IBureauDbContext context)
        {
            return GetAllProgramPaths(context).Where(x => adminId == null || x.PersonId == adminId);
        }

        public IEnumerable<ProgramPath> GetProgramPathsByProgramName(string programName, IBureauDbContext context)
        {
            return GetAllProgramPaths(context).Where(x => string.Equals(x.AppName, programName, StringComparison.OrdinalIgnoreCase));
        }
    }
}
