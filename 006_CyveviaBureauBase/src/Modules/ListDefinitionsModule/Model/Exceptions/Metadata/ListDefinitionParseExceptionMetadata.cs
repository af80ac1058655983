/*
 * Const strings through nameof: msg, then GetMessageBoxCaption and GetMessageBoxMessage, each
 * equal to its identifier.
 */
namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Exceptions.Metadata
{
    public static class ListDefinitionParseExceptionMetadata
    {
        public const string msg = nameof(msg);

        public const string GetMessageBoxCaption = nameof(GetMessageBoxCaption);
        public const string GetMessageBoxMessage = nameof(GetMessageBoxMessage);
    }
}
