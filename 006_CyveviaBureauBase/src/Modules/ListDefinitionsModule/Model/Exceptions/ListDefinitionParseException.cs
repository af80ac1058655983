/*
 * Exception for a badly formatted list definition, shown in a message box with fixed resource
 * texts.
 */
using Cyvevia.Bureau.Base.Exceptions;
using Cyvevia.Bureau.Base.Properties;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Exceptions
{
    public class ListDefinitionParseException: NjBaseException
    {
        /// <summary>
        /// Read once when the type is initialized; the dialog shows it instead of Message.
        /// </summary>
        private static readonly string msg = ResourcesBureauBase.List_Could_Not_Be_Opened_Due_To_Wrong_Format;
        public override string GetMessageBoxCaption()
        {
            return ResourcesBureauBase.Error_In_List_Definition;
        }

        public override string GetMessageBoxMessage()
        {
            return msg;
        }

    }
}
