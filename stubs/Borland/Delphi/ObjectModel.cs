// Stand-in for the Borland Delphi for .NET runtime: metaclasses (class references) and the TObject helper methods.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Borland.Delphi
{
    /// <summary>The metaclass base: one instance stands for one class; derived metaclasses add virtual constructors.</summary>
    public class __na21253d601aa31a4612b438b
    {
        public RuntimeTypeHandle FInstanceTypeHandle;

        public __na21253d601aa31a4612b438b() { }
        public __na21253d601aa31a4612b438b(RuntimeTypeHandle handle) { FInstanceTypeHandle = handle; }

        public Type InstanceType() => Type.GetTypeFromHandle(FInstanceTypeHandle);

        public override bool Equals(object obj)
        {
            var other = obj as __na21253d601aa31a4612b438b ?? (obj is TClass c ? c.Meta : null);
            return other != null && other.InstanceType() == InstanceType();
        }
        public override int GetHashCode() => InstanceType() == null ? 0 : InstanceType().GetHashCode();
        public override string ToString() => InstanceType()?.Name;

        public static implicit operator TClass(__na21253d601aa31a4612b438b meta) => meta == null ? null : new TClass(meta);
    }

    /// <summary>The class-reference type as the code names it; it wraps the metaclass instance.</summary>
    public sealed class TClass
    {
        internal readonly __na21253d601aa31a4612b438b Meta;
        internal TClass(__na21253d601aa31a4612b438b meta) { Meta = meta; }
        public static implicit operator __na21253d601aa31a4612b438b(TClass c) => c?.Meta;
        public override bool Equals(object obj) => Meta.Equals(obj is TClass c ? c.Meta : obj);
        public override int GetHashCode() => Meta.GetHashCode();
        public override string ToString() => Meta.ToString();
    }

    /// <summary>The metaclass of System.Object (TObject in Delphi).</summary>
    public class TObject : __na21253d601aa31a4612b438b
    {
        public static readonly TObject Instance = new TObject();
        public TObject() { FInstanceTypeHandle = typeof(object).TypeHandle; }
    }

    public delegate void _FinalizeHandler();

    public class TClassHelperBase
    {
        public object FInstance;
    }

    /// <summary>Class methods of TObject as the compiler calls them: on instances and on metaclasses.</summary>
    public static class TObjectHelper
    {
        private static readonly Dictionary<Type, __na21253d601aa31a4612b438b> Metas = new Dictionary<Type, __na21253d601aa31a4612b438b>();

        /// <summary>The metaclass instance of a type: the class's own nested metaclass, else its parent's taken over for it.</summary>
        public static __na21253d601aa31a4612b438b MetaOf(Type type)
        {
            if (type == null) return null;
            lock (Metas)
            {
                if (Metas.TryGetValue(type, out var meta)) return meta;
            }
            __na21253d601aa31a4612b438b found = null;
            foreach (var nested in type.GetNestedTypes(BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (nested.IsAbstract || nested.ContainsGenericParameters || !typeof(__na21253d601aa31a4612b438b).IsAssignableFrom(nested)) continue;
                var ctor = nested.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null);
                if (ctor == null) continue;
                var candidate = (__na21253d601aa31a4612b438b)ctor.Invoke(null);
                if (candidate.InstanceType() == type) { found = candidate; break; }
            }
            if (found == null)
            {
                var parent = type.BaseType == null ? null : MetaOf(type.BaseType);
                found = parent == null || parent.GetType() == typeof(__na21253d601aa31a4612b438b) || parent is TObject
                    ? new __na21253d601aa31a4612b438b(type.TypeHandle)
                    : CloneFor(parent, type);
            }
            lock (Metas)
            {
                if (Metas.TryGetValue(type, out var meta)) return meta;
                Metas[type] = found;
            }
            return found;
        }

        private static __na21253d601aa31a4612b438b CloneFor(__na21253d601aa31a4612b438b parent, Type type)
        {
            var clone = (__na21253d601aa31a4612b438b)typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(parent, null);
            clone.FInstanceTypeHandle = type.TypeHandle;
            return clone;
        }

        public static void Free(this object self)
        {
            (self as IDisposable)?.Dispose();
        }

        public static TClass ClassType(object self) => MetaOf(self.GetType());

        public static string ClassName(__na21253d601aa31a4612b438b self) => self.InstanceType().Name;
        public static string ClassName(object self) => self is __na21253d601aa31a4612b438b m ? ClassName(m) : self.GetType().Name;

        public static bool ClassNameIs(__na21253d601aa31a4612b438b self, string name) =>
            string.Equals(ClassName(self), name, StringComparison.OrdinalIgnoreCase);

        public static TClass ClassParent(__na21253d601aa31a4612b438b self)
        {
            var parent = self.InstanceType().BaseType;
            return parent == null ? null : MetaOf(parent);
        }

        public static Type ClassInfo(__na21253d601aa31a4612b438b self) => self.InstanceType();

        public static bool InheritsFrom(__na21253d601aa31a4612b438b self, __na21253d601aa31a4612b438b aClass) =>
            aClass != null && aClass.InstanceType().IsAssignableFrom(self.InstanceType());

        public static MemberInfo MethodAddress(__na21253d601aa31a4612b438b self, string name) =>
            self.InstanceType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.IgnoreCase);

        public static string MethodName(__na21253d601aa31a4612b438b self, MemberInfo code) => code?.Name ?? "";

        public static object FieldAddress(object self, string name) =>
            self.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.IgnoreCase);

        /// <summary>Message dispatch: calls a method of the object that is named after the message's type, if there is one.</summary>
        public static void Dispatch(object self, ref object message)
        {
            if (message == null) return;
            var method = self.GetType().GetMethod(message.GetType().Name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance,
                null, new[] { message.GetType().MakeByRefType() }, null);
            if (method == null) return;
            var args = new[] { message };
            method.Invoke(self, args);
            message = args[0];
        }
    }

    /// <summary>A method reference: the code and the object it runs on.</summary>
    public struct TMethod
    {
        public MethodInfo Code;
        public object Data;

        public static TMethod FromDelegate(Delegate d) => new TMethod { Code = d.Method, Data = d.Target };

        public override bool Equals(object obj) => obj is TMethod m && Equals(m.Code, Code) && ReferenceEquals(m.Data, Data);
        public override int GetHashCode() => Code == null ? 0 : Code.GetHashCode();
        public static bool operator ==(TMethod a, TMethod b) => a.Equals(b);
        public static bool operator !=(TMethod a, TMethod b) => !a.Equals(b);
    }

    /// <summary>The root interface of Delphi interfaces.</summary>
    public interface IInterface { }
}

namespace Borland.Delphi
{
    /// <summary>A class reference typed by its alias name.</summary>
    public class TAliasType : __na21253d601aa31a4612b438b
    {
        public TAliasType() { FInstanceTypeHandle = typeof(object).TypeHandle; }
        public static implicit operator TAliasType(TClass c) => c == null ? null : new TAliasType { FInstanceTypeHandle = ((__na21253d601aa31a4612b438b)c).FInstanceTypeHandle };
    }
}

namespace Borland.Vcl.Units
{
    using System;

    // Kept out of namespace Borland.Delphi so it does not clash with a host's own ExceptionHelper
    // in files that use both namespaces.
    /// <summary>Delphi-style exception constructors.</summary>
    public static class ExceptionHelper
    {
        public static Exception CreateFmt(Borland.Delphi.__na21253d601aa31a4612b438b exceptionClass, string format, object[] args)
        {
            string message = Borland.Vcl.Units.SysUtils.Format(format, args);
            return (Exception)Activator.CreateInstance(exceptionClass.InstanceType(), message);
        }
    }
}
