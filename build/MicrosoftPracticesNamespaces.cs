// Maps the code's Microsoft.Practices.Unity and Microsoft.Practices.ServiceLocation namespaces onto the
// served Unity 5 and CommonServiceLocator 2 packages, which declare the same types under other namespaces.
global using Unity;
global using Unity.Injection;
global using Unity.Lifetime;
global using Unity.Resolution;
global using CommonServiceLocator;

namespace Microsoft.Practices.Unity { }
namespace Microsoft.Practices.ServiceLocation { }
