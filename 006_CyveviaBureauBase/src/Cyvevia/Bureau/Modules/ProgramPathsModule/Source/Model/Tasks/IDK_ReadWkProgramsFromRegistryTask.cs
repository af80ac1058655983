namespace Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Model.Tasks
{
    /// <summary>
    /// The DK reading of the company's programs from the registry.
    /// </summary>
    public interface IDK_ReadWkProgramsFromRegistryTask : IReadWkProgramsFromRegistryBaseTask
    {
    }
}
