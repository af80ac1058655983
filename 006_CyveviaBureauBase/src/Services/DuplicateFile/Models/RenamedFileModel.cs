/*
 * One renamed-files list entry: old name, new name and extension, all plain strings.
 */
namespace Cyvevia.Bureau.Base.Services.DuplicateFile.Models
{
    public class RenamedFileModel
    {
        public string OldName { get; set; }

        public string NewName { get; set; }

        public string Extension { get; set; }
    }
}
