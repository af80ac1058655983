namespace Cyvevia.Bureau.C5Integration.IntegrationFacades
{
    /// <summary>
    /// Imports the C5 files of one folder into the bureau database.
    /// </summary>
    public interface IC5ToBureauFacade
    {
        bool ProcessOneDirectory(string fromDirectory, string toDirectory, string errorDirectory);
    }
}
