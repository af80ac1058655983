/*
 * Gives the items control's interface-level names, all six of which are repeated with identical
 * text in CachedItemsControlVMMetadata, and binding paths for four of them, each built anew on
 * every read.
 */
namespace Cyvevia.Bureau.Base.Modules.CacheModule.ViewModels.Metadata
{
public static class ICachedItemsControlVMMetadata
{
public const System.String IsInitialized="IsInitialized";
public const System.String Items="Items";
public const System.String RefreshCommand="RefreshCommand";
public const System.String SelectedId="SelectedId";
/// <summary>
/// Refresh and Initialize have no PropertyPath getter below.
/// </summary>
public const System.String Refresh="Refresh";
public const System.String Initialize="Initialize";
public static System.Windows.PropertyPath IsInitializedPath {get{return new System.Windows.PropertyPath(IsInitialized);}}
public static System.Windows.PropertyPath ItemsPath {get{return new System.Windows.PropertyPath(Items);}}
public static System.Windows.PropertyPath RefreshCommandPath {get{return new System.Windows.PropertyPath(RefreshCommand);}}
public static System.Windows.PropertyPath SelectedIdPath {get{return new System.Windows.PropertyPath(SelectedId);}}
}
}
