/*
 * Holds the same Id and Text names and paths as ComboBoxItemVMMetadata, with identical text, so
 * either class yields paths naming the same property.
 */
namespace Cyvevia.Bureau.Base.Modules.CacheModule.Model.Metadata
{
public static class IComboBoxItemVMMetadata
{
public const System.String Id="Id";
public const System.String Text="Text";
public static System.Windows.PropertyPath IdPath {get{return new System.Windows.PropertyPath(Id);}}
public static System.Windows.PropertyPath TextPath {get{return new System.Windows.PropertyPath(Text);}}
}
}
