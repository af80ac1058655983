using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Model.Tasks;

namespace Cyvevia.Bureau.Base.Tasks.Impl.Loc
{
    /// <summary>
    /// The SE programs, read from the same registry keys as every country's.
    /// </summary>
    public class SE_ReadWkProgramsFromRegistryTask : ReadWkProgramsFromRegistryBaseTask, ISE_ReadWkProgramsFromRegistryTask
    {
        public SE_ReadWkProgramsFromRegistryTask(ISetupConfigurator configurator) : base(configurator)
        {
        }
    }
}
