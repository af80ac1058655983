using System.Reflection;
using System.Windows;

[assembly: AssemblyTitle("Cyvevia.Bureau.Client")]
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
