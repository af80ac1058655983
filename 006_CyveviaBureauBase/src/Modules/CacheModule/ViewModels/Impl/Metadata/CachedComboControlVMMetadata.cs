/*
 * Collects the cached combo control's member names as strings equal to their identifiers; only
 * IsInitialized, Items, RefreshCommand and SelectedId also get a PropertyPath, and the rest get
 * none.
 */
namespace Cyvevia.Bureau.Base.Modules.CacheModule.ViewModels.Impl.Metadata
{
public static class CachedComboControlVMMetadata
{
/// <summary>
/// The leading underscore is part of the value, so "_selectedId" and "SelectedId" are distinct
/// strings.
/// </summary>
public const System.String _dataProvider="_dataProvider";
public const System.String _selectedId="_selectedId";
public const System.String _nullText="_nullText";
public const System.String _items="_items";
public const System.String IsInitialized="IsInitialized";
public const System.String Items="Items";
public const System.String RefreshCommand="RefreshCommand";
public const System.String SelectedId="SelectedId";
public const System.String RefreshUiItems="RefreshUiItems";
public const System.String RefreshWithProvider="RefreshWithProvider";
public const System.String Initialize="Initialize";
public const System.String GetDataFromProvider="GetDataFromProvider";
public const System.String FilterDataFromProvider="FilterDataFromProvider";
public const System.String GetComboBoxItemVMs="GetComboBoxItemVMs";
public const System.String InvokeSelectedIdChanged="InvokeSelectedIdChanged";
/// <summary>
/// Each read constructs a new PropertyPath from the constant, so no two callers receive the same
/// instance.
/// </summary>
public static System.Windows.PropertyPath IsInitializedPath {get{return new System.Windows.PropertyPath(IsInitialized);}}
public static System.Windows.PropertyPath ItemsPath {get{return new System.Windows.PropertyPath(Items);}}
public static System.Windows.PropertyPath RefreshCommandPath {get{return new System.Windows.PropertyPath(RefreshCommand);}}
public static System.Windows.PropertyPath SelectedIdPath {get{return new System.Windows.PropertyPath(SelectedId);}}
}
}
