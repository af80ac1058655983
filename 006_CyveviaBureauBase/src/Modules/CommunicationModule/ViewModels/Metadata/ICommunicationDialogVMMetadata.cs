/*
 * Names Init and two B-suffixed visibility names as strings equal to their identifiers; only the
 * two visibility names get a PropertyPath, which is rebuilt on each read.
 */
namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels.Metadata
{
public static class ICommunicationDialogVMMetadata
{
public const System.String Init="Init";
public const System.String IsVisibleAdministratorB="IsVisibleAdministratorB";
public const System.String IsVisibleContactPersonB="IsVisibleContactPersonB";
public static System.Windows.PropertyPath IsVisibleAdministratorBPath {get{return new System.Windows.PropertyPath(IsVisibleAdministratorB);}}
public static System.Windows.PropertyPath IsVisibleContactPersonBPath {get{return new System.Windows.PropertyPath(IsVisibleContactPersonB);}}
}
}
