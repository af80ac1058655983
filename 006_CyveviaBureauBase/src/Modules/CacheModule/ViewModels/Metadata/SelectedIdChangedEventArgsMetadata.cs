/*
 * Names Create and Id as strings and builds a binding path for Id only.
 */
namespace Cyvevia.Bureau.Base.Modules.CacheModule.ViewModels.Metadata
{
public static class SelectedIdChangedEventArgsMetadata
{
public const System.String Create="Create";
public const System.String Id="Id";
public static System.Windows.PropertyPath IdPath {get{return new System.Windows.PropertyPath(Id);}}
}
}
