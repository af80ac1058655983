/*
 * Resolves a type from a Unity container, taking constructor arguments from an object's public
 * instance properties: each property becomes a ParameterOverride matched to a parameter by name.
 */
using System;
using System.Linq;
using System.Reflection;

using Microsoft.Practices.Unity;

namespace Cyvevia.Base.Extensions
{
    public static class UnityContainerExtensions
    {
        public static T Resolve<T>(this IUnityContainer container, Object parameterOverrides)
        {
            var properties = parameterOverrides.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
            var overrides = properties.Select(p => new ParameterOverride(p.Name, p.GetValue(parameterOverrides, null))).Cast<ResolverOverride>().ToArray();

            // The null name resolves the default, unnamed registration of T.
            return container.Resolve<T>((String) null, overrides);
        }
    }
}
