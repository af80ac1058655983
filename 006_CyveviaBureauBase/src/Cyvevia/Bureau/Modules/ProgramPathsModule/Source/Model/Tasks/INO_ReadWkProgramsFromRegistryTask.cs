namespace Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Model.Tasks
{
    /// <summary>
    /// The NO reading of the company's programs from the registry.
    /// </summary>
    public interface INO_ReadWkProgramsFromRegistryTask : IReadWkProgramsFromRegistryBaseTask
    {
    }
}
