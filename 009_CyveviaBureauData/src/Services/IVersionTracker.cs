/*
 * Declares read-only version strings for app and model, a match flag and a bool-returning write of
 * the version to the database.
 */
namespace Cyvevia.Bureau.Data.Services
{
    public interface IVersionTracker
    {
        bool IsMatching { get; }

        string AppVersionInDb { get; }

        string CurrentModelVersionInDb { get; }

        string CurrentModelVersionInCode { get; }

        string CurrentAppVersion { get; }

        /// <summary>
        /// Returns bool, so callers must check the result to learn whether the write succeeded.
        /// </summary>
        bool UpdateVersionInDb();
    }




}
