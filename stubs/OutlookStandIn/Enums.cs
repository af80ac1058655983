// Plain stand-in for Outlook (a host program): the Microsoft.Office.Interop.Outlook enumerations the code uses.
namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType
    {
        olMailItem = 0
    }

    public enum OlDefaultFolders
    {
        olFolderSentMail = 5
    }

    public enum OlUserPropertyType
    {
        olText = 1
    }

    public enum OlMailRecipientType
    {
        olTo = 1,
        olCC = 2,
        olBCC = 3
    }

    public enum OlInspectorClose
    {
        olSave = 0,
        olDiscard = 1,
        olPromptForSave = 2
    }
}
