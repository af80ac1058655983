/*
 * Name constants equal to their identifiers, two of them with a PropertyPath built per access.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Services.Impl.Metadata
{
    public static class CustomFieldAlreadyExistExceptionMetadata
    {
        /// <summary>
        /// Differs from CustomFieldDefinitionName only in the case of its first letter, so ordinal
        /// comparison treats the two values as different; only the capitalised one has a path.
        /// </summary>
        public const string customFieldDefinitionName = "customFieldDefinitionName";
        public const string Message = "Message";
        public static PropertyPath MessagePath {get{return new PropertyPath(Message);}}
        public const string CustomFieldDefinitionName = "CustomFieldDefinitionName";
        public static PropertyPath CustomFieldDefinitionNamePath {get{return new PropertyPath(CustomFieldDefinitionName);}}
    }
}
