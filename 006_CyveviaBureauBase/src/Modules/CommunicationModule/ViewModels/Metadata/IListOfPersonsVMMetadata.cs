/*
 * Provides three person-list names that also exist with identical text in ListOfPersonsVMMetadata;
 * IsOkAllowed is the one left without a PropertyPath.
 */
namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels.Metadata
{
public static class IListOfPersonsVMMetadata
{
public const System.String SelectedPersonIdB="SelectedPersonIdB";
public const System.String SearchTypeB="SearchTypeB";
public const System.String IsOkAllowed="IsOkAllowed";
public static System.Windows.PropertyPath SelectedPersonIdBPath {get{return new System.Windows.PropertyPath(SelectedPersonIdB);}}
public static System.Windows.PropertyPath SearchTypeBPath {get{return new System.Windows.PropertyPath(SearchTypeB);}}
}
}
