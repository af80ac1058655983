/*
 * Lists the person list's names as string constants equal to their identifiers, with PropertyPath
 * getters for eight of the eleven; configurator, CloseWithSelectExecute and IsOkAllowed get none.
 */
namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels.Impl.Metadata
{
public static class ListOfPersonsVMMetadata
{
public const System.String configurator="configurator";
/// <summary>
/// CloseWithSelectExecute and CloseWithSelect are separate constants, and only the second has a
/// path.
/// </summary>
public const System.String CloseWithSelectExecute="CloseWithSelectExecute";
public const System.String LoggedInAdminIdB="LoggedInAdminIdB";
public const System.String LoggedInAdminOfficeIdB="LoggedInAdminOfficeIdB";
/// <summary>
/// Client has the same text as CommunicationModelMetadata.Client, so both classes produce equal
/// paths for it.
/// </summary>
public const System.String Client="Client";
public const System.String NewPerson="NewPerson";
public const System.String CloseWithSelect="CloseWithSelect";
public const System.String SelectedPersonIdB="SelectedPersonIdB";
public const System.String SearchTypeB="SearchTypeB";
/// <summary>
/// IsOkAllowed also appears in IListOfPersonsVMMetadata with the same text, and likewise without a
/// path.
/// </summary>
public const System.String IsOkAllowed="IsOkAllowed";
public const System.String CreateNewPerson="CreateNewPerson";
/// <summary>
/// Each getter constructs a new PropertyPath per read.
/// </summary>
public static System.Windows.PropertyPath LoggedInAdminIdBPath {get{return new System.Windows.PropertyPath(LoggedInAdminIdB);}}
public static System.Windows.PropertyPath LoggedInAdminOfficeIdBPath {get{return new System.Windows.PropertyPath(LoggedInAdminOfficeIdB);}}
public static System.Windows.PropertyPath ClientPath {get{return new System.Windows.PropertyPath(Client);}}
public static System.Windows.PropertyPath NewPersonPath {get{return new System.Windows.PropertyPath(NewPerson);}}
public static System.Windows.PropertyPath CloseWithSelectPath {get{return new System.Windows.PropertyPath(CloseWithSelect);}}
public static System.Windows.PropertyPath SelectedPersonIdBPath {get{return new System.Windows.PropertyPath(SelectedPersonIdB);}}
public static System.Windows.PropertyPath SearchTypeBPath {get{return new System.Windows.PropertyPath(SearchTypeB);}}
public static System.Windows.PropertyPath CreateNewPersonPath {get{return new System.Windows.PropertyPath(CreateNewPerson);}}
}
}
