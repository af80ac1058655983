/*
 * Holds the contact-person list's names as string constants equal to their identifiers. Twelve of
 * the twenty get a PropertyPath getter; configurator, RemoveContactPerson, AddContactPerson,
 * CloseWindow and the four OK and Cancel CanExecute and Execute names get none. Each path is built
 * fresh on every access.
 */
namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels.Impl.Metadata
{
public static class ListOfContactPersonsVMMetadata
{
public const System.String configurator="configurator";
public const System.String RemoveContactPerson="RemoveContactPerson";
public const System.String AddContactPerson="AddContactPerson";
/// <summary>
/// SelectedContactPersonB and SelectedContactPersonsB differ by one letter and are separate names
/// with separate paths, so pick carefully.
/// </summary>
public const System.String SelectedContactPersonToRemoveB="SelectedContactPersonToRemoveB";
public const System.String SelectedContactPersonB="SelectedContactPersonB";
public const System.String ContactPersonsB="ContactPersonsB";
public const System.String SelectedContactPersonsB="SelectedContactPersonsB";
public const System.String AddPersonCommand="AddPersonCommand";
public const System.String RemoveContactPersonCommand="RemoveContactPersonCommand";
public const System.String OkCommand="OkCommand";
public const System.String CancelCommand="CancelCommand";
public const System.String CanBeClosed="CanBeClosed";
public const System.String PerformOnClose="PerformOnClose";
public const System.String ReturnedOnClose="ReturnedOnClose";
public const System.String OkClicked="OkClicked";
public const System.String CloseWindow="CloseWindow";
/// <summary>
/// "OK" is upper-case here and in OKCommandExecute, while the command name is OkCommand; as text
/// these do not match, so a lookup built from one cannot find the other.
/// </summary>
public const System.String OKCommandCanExecute="OKCommandCanExecute";
public const System.String CancelCommandCanExecute="CancelCommandCanExecute";
public const System.String CancelCommandExecute="CancelCommandExecute";
public const System.String OKCommandExecute="OKCommandExecute";
/// <summary>
/// Getter order differs from constant order, which is harmless because each getter refers to its
/// constant by name.
/// </summary>
public static System.Windows.PropertyPath SelectedContactPersonToRemoveBPath {get{return new System.Windows.PropertyPath(SelectedContactPersonToRemoveB);}}
public static System.Windows.PropertyPath SelectedContactPersonBPath {get{return new System.Windows.PropertyPath(SelectedContactPersonB);}}
public static System.Windows.PropertyPath ContactPersonsBPath {get{return new System.Windows.PropertyPath(ContactPersonsB);}}
public static System.Windows.PropertyPath SelectedContactPersonsBPath {get{return new System.Windows.PropertyPath(SelectedContactPersonsB);}}
public static System.Windows.PropertyPath AddPersonCommandPath {get{return new System.Windows.PropertyPath(AddPersonCommand);}}
public static System.Windows.PropertyPath RemoveContactPersonCommandPath {get{return new System.Windows.PropertyPath(RemoveContactPersonCommand);}}
public static System.Windows.PropertyPath OkCommandPath {get{return new System.Windows.PropertyPath(OkCommand);}}
public static System.Windows.PropertyPath CancelCommandPath {get{return new System.Windows.PropertyPath(CancelCommand);}}
/// <summary>
/// CanBeClosed, PerformOnClose and ReturnedOnClose all get paths here, and OkClicked also appears
/// with the same text in IListOfContactPersonsVMMetadata.
/// </summary>
public static System.Windows.PropertyPath CanBeClosedPath {get{return new System.Windows.PropertyPath(CanBeClosed);}}
public static System.Windows.PropertyPath PerformOnClosePath {get{return new System.Windows.PropertyPath(PerformOnClose);}}
public static System.Windows.PropertyPath ReturnedOnClosePath {get{return new System.Windows.PropertyPath(ReturnedOnClose);}}
public static System.Windows.PropertyPath OkClickedPath {get{return new System.Windows.PropertyPath(OkClicked);}}
}
}
