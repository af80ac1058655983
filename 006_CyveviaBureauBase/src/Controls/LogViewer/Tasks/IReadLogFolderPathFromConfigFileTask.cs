/*
 * Defines a task that reads a log folder path; Do returns it as a string, and showError defaults
 * to true.
 */
namespace Cyvevia.Bureau.Base.Controls.LogViewer.Tasks
{
    public interface IReadLogFolderPathFromConfigFileTask
    {
        string Do(bool showError = true);
    }
}
