/*
 * Provides the names id, text, Id and Text as strings; only the capitalized pair gets a
 * PropertyPath, and each read of a path builds a new one.
 */
namespace Cyvevia.Bureau.Base.Modules.CacheModule.Model.Impl.Metadata
{
public static class ComboBoxItemVMMetadata
{
public const System.String id="id";
public const System.String text="text";
public const System.String Id="Id";
public const System.String Text="Text";
public static System.Windows.PropertyPath IdPath {get{return new System.Windows.PropertyPath(Id);}}
public static System.Windows.PropertyPath TextPath {get{return new System.Windows.PropertyPath(Text);}}
}
}
