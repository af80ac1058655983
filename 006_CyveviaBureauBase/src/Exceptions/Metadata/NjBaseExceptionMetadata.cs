/*
 * Name constants for three message-box members of the base exception, covering message text,
 * caption and display; each value equals its identifier.
 */
using Cyvevia.Bureau.Base.Enums;

namespace Cyvevia.Bureau.Base.Exceptions.Metadata
{
    #region NjBaseExceptionMetadata 
    public static class NjBaseExceptionMetadata
    {
        public const string GetMessageBoxMessage = "GetMessageBoxMessage";
        public const string GetMessageBoxCaption = "GetMessageBoxCaption";
        public const string ShowAsMessageBox = "ShowAsMessageBox";
    }
    #endregion //NjBaseExceptionMetadata
}
