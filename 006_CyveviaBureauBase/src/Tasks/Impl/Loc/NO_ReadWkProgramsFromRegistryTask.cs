using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Model.Tasks;

namespace Cyvevia.Bureau.Base.Tasks.Impl.Loc
{
    /// <summary>
    /// The NO programs, read from the same registry keys as every country's.
    /// </summary>
    public class NO_ReadWkProgramsFromRegistryTask : ReadWkProgramsFromRegistryBaseTask, INO_ReadWkProgramsFromRegistryTask
    {
        public NO_ReadWkProgramsFromRegistryTask(ISetupConfigurator configurator) : base(configurator)
        {
        }
    }
}
