/*
 * Base for application exceptions that can show themselves in a simple OK message box.
 */
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.Dialogs.Model;

namespace Cyvevia.Bureau.Base.Exceptions
{
    public abstract class NjBaseException: System.ApplicationException
    {
        public virtual string GetMessageBoxMessage()
        {
            return Message;
        }

        public virtual string GetMessageBoxCaption()
        {
            return ResourcesBureauBase.Error;
        }

        public void ShowAsMessageBox()
        {
            // Calls the virtual getters, so the dialog shows a subclass's overridden caption and
            // message.
            DialogWorkspace.SimpleMessage.Ok.Show(GetMessageBoxCaption(), GetMessageBoxMessage());
        }
    }
}
