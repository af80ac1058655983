/*
 * Lists names as string constants equal to their identifiers, with a WPF binding path built only
 * for Cache.
 */
namespace Cyvevia.Bureau.Base.Modules.CacheModule.Model.Impl.Metadata
{
public static class CacheBaseMetadata
  {
  /// <summary>
  /// Const values are copied into callers at compile time, so an edit takes effect only after those
  /// callers are rebuilt.
  /// </summary>
  public const System.String cacheStore="cacheStore";
  public const System.String Cache="Cache";
  public const System.String ReadListFromDatabase="ReadListFromDatabase";
  public const System.String Refresh="Refresh";
  public const System.String GetValuesFromCache="GetValuesFromCache";
  public const System.String GetComboBoxItem="GetComboBoxItem";
  public const System.String selectedId="selectedId";
  public static System.Windows.PropertyPath CachePath {get{return new System.Windows.PropertyPath(Cache);}}
  }
}
