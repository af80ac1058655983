/*
 * Maps a folder's system, template and has-documents flags to a WPF pack URI for one of six folder
 * images in this assembly's Resources/Images folder.
 */
using Cyvevia.Bureau.Base.Services.Impl;

namespace Cyvevia.Bureau.Base.Services
{
    public static class DocumentFolderIconService
    {
        public static string GetIcon(bool isSystemFolder, bool isTemplateFolder, bool hasDocuments = false)
        {
            string iconName;

            if (isSystemFolder)
            {
                iconName = hasDocuments ? "Folder_Document_Locked.png" : "Folder_Locked.png";
            }
            else
            {
                // Only reached for non-system folders, so a folder flagged as both system and
                // template gets the plain locked icon rather than the template one.
                if (isTemplateFolder)
                {
                    iconName = hasDocuments ? "Folder_Document_Template_Locked.png" : "Folder_Template_Locked.png";
                }
                else
                {
                    iconName = hasDocuments ? "Folder_Document.png" : "Folder.png";
                }
            }

            return "pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/" + iconName;
        }
    }
}
