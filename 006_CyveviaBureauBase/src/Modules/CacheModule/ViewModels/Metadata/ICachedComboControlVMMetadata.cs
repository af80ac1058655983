/*
 * Gives the combo control's interface-level names as string constants, each with the same text as
 * the constant of the same name in CachedComboControlVMMetadata, so the two classes can be used
 * interchangeably for these six.
 */
namespace Cyvevia.Bureau.Base.Modules.CacheModule.ViewModels.Metadata
{
public static class ICachedComboControlVMMetadata
{
public const System.String IsInitialized="IsInitialized";
public const System.String Items="Items";
public const System.String RefreshCommand="RefreshCommand";
public const System.String SelectedId="SelectedId";
/// <summary>
/// RefreshUiItems and Initialize get no PropertyPath.
/// </summary>
public const System.String RefreshUiItems="RefreshUiItems";
public const System.String Initialize="Initialize";
public static System.Windows.PropertyPath IsInitializedPath {get{return new System.Windows.PropertyPath(IsInitialized);}}
public static System.Windows.PropertyPath ItemsPath {get{return new System.Windows.PropertyPath(Items);}}
public static System.Windows.PropertyPath RefreshCommandPath {get{return new System.Windows.PropertyPath(RefreshCommand);}}
public static System.Windows.PropertyPath SelectedIdPath {get{return new System.Windows.PropertyPath(SelectedId);}}
}
}
