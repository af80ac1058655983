using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Model.Tasks;

namespace Cyvevia.Bureau.Base.Tasks.Impl.Loc
{
    /// <summary>
    /// The DK programs, read from the same registry keys as every country's.
    /// </summary>
    public class DK_ReadWkProgramsFromRegistryTask : ReadWkProgramsFromRegistryBaseTask, IDK_ReadWkProgramsFromRegistryTask
    {
        public DK_ReadWkProgramsFromRegistryTask(ISetupConfigurator configurator) : base(configurator)
        {
        }
    }
}
