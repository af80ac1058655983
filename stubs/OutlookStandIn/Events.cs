// Plain stand-in for Outlook (a host program): the event delegates and event interfaces the code hooks.
namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// Raised before a mail item is sent; setting Cancel keeps it unsent.
    /// </summary>
    public delegate void ItemEvents_10_SendEventHandler(ref bool Cancel);

    /// <summary>
    /// Raised when a mail item's window closes; setting Cancel keeps it open.
    /// </summary>
    public delegate void ItemEvents_10_CloseEventHandler(ref bool Cancel);

    /// <summary>
    /// Raised when an item is placed in a folder's items.
    /// </summary>
    public delegate void ItemsEvents_ItemAddEventHandler(object Item);

    /// <summary>
    /// Raised when Outlook is about to end.
    /// </summary>
    public delegate void ApplicationEvents_11_QuitEventHandler();

    /// <summary>
    /// The item events; Close shares its name with MailItem.Close, so it is reached through this
    /// interface.
    /// </summary>
    public interface ItemEvents_10_Event
    {
        event ItemEvents_10_SendEventHandler Send;

        event ItemEvents_10_CloseEventHandler Close;
    }

    /// <summary>
    /// The application events; Quit shares its name with Application.Quit, so it is reached through
    /// this interface.
    /// </summary>
    public interface ApplicationEvents_11_Event
    {
        event ApplicationEvents_11_QuitEventHandler Quit;
    }
}
