namespace Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Model.Tasks
{
    /// <summary>
    /// The SE reading of the company's programs from the registry.
    /// </summary>
    public interface ISE_ReadWkProgramsFromRegistryTask : IReadWkProgramsFromRegistryBaseTask
    {
    }
}
