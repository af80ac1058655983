// Plain stand-in for Outlook (a host program): the Application the code starts mail items from.
namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// Every Application made in one process talks to the same Outlook, so they share one session
    /// (its current user and its Sent Items folder).
    /// </summary>
    public class Application : ApplicationEvents_11_Event
    {
        private static readonly NameSpace SharedSession = new NameSpace();

        private event ApplicationEvents_11_QuitEventHandler quit;

        public Application()
        {
            Session = SharedSession;
        }

        public NameSpace Session { get; private set; }

        public object CreateItem(OlItemType itemType)
        {
            return new MailItem(Session);
        }

        /// <summary>
        /// Ends Outlook: raises the Quit event.
        /// </summary>
        public void Quit()
        {
            var handler = quit;
            if (handler != null)
                handler();
        }

        event ApplicationEvents_11_QuitEventHandler ApplicationEvents_11_Event.Quit
        {
            add { quit += value; }
            remove { quit -= value; }
        }
    }
}
