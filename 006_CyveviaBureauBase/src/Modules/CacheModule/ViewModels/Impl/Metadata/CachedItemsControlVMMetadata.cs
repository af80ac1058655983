namespace Cyvevia.Bureau.Base.Modules.CacheModule.ViewModels.Impl.Metadata
{
/// <summary>
/// Lists the cached items control's names as strings equal to their identifiers, with PropertyPath
/// getters only for Items, RefreshCommand, SelectedId and IsInitialized.
/// </summary>
public static class CachedItemsControlVMMetadata
{
public const System.String container="container";
public const System.String cache="cache";
public const System.String items="items";
public const System.String nullText="nullText";
/// <summary>
/// Lower-case selectedId and upper-case SelectedId are separate constants with different text, so
/// use the one whose case matches the target name.
/// </summary>
public const System.String selectedId="selectedId";
public const System.String Items="Items";
public const System.String RefreshCommand="RefreshCommand";
public const System.String SelectedId="SelectedId";
public const System.String Initialize="Initialize";
public const System.String IsInitialized="IsInitialized";
public const System.String Refresh="Refresh";
public const System.String InvokeSelectedIdChanged="InvokeSelectedIdChanged";
public const System.String SetDataFromCache="SetDataFromCache";
/// <summary>
/// The paths are declared in a different order from the constants; the order has no effect, since
/// each getter names its constant directly.
/// </summary>
public static System.Windows.PropertyPath ItemsPath {get{return new System.Windows.PropertyPath(Items);}}
public static System.Windows.PropertyPath RefreshCommandPath {get{return new System.Windows.PropertyPath(RefreshCommand);}}
public static System.Windows.PropertyPath SelectedIdPath {get{return new System.Windows.PropertyPath(SelectedId);}}
public static System.Windows.PropertyPath IsInitializedPath {get{return new System.Windows.PropertyPath(IsInitialized);}}
}
}
