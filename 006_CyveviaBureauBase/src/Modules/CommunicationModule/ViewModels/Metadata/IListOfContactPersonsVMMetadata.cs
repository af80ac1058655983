/*
 * Gives three of the contact-person list's names, each with the same text as its counterpart in
 * ListOfContactPersonsVMMetadata, and a PropertyPath for every one of them.
 */
namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels.Metadata
{
public static class IListOfContactPersonsVMMetadata
{
public const System.String OkClicked="OkClicked";
public const System.String ContactPersonsB="ContactPersonsB";
public const System.String SelectedContactPersonsB="SelectedContactPersonsB";
public static System.Windows.PropertyPath OkClickedPath {get{return new System.Windows.PropertyPath(OkClicked);}}
public static System.Windows.PropertyPath ContactPersonsBPath {get{return new System.Windows.PropertyPath(ContactPersonsB);}}
public static System.Windows.PropertyPath SelectedContactPersonsBPath {get{return new System.Windows.PropertyPath(SelectedContactPersonsB);}}
}
}
