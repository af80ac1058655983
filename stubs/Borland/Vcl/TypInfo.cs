// Stand-in for the Borland VCL for .NET TypInfo unit: run-time type information over .NET reflection.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Borland.Delphi;

namespace Borland.Vcl
{
    public enum TTypeKind
    {
        tkUnknown, tkInteger, tkChar, tkEnumeration, tkFloat, tkString, tkSet, tkClass, tkMethod, tkWChar,
        tkLString, tkWString, tkVariant, tkArray, tkRecord, tkInterface, tkInt64, tkDynArray
    }

    /// <summary>What TypInfo knows of a class: its unit and its published properties.</summary>
    public sealed class TTypeData
    {
        private readonly Type FType;
        internal TTypeData(Type type) { FType = type; }

        /// <summary>The Delphi unit the class was declared in (its TUnitName attribute), else its namespace.</summary>
        public string UnitName()
        {
            for (Type t = FType; t != null; t = t.BaseType)
            {
                var a = (TUnitNameAttribute)Attribute.GetCustomAttribute(t, typeof(TUnitNameAttribute), false);
                if (a != null) return a.UnitName;
                if (t == FType) return FType.Namespace ?? "";
            }
            return "";
        }

        public int PropCount() => Units.TypInfo.PublishedProperties(FType).Length;
    }

    /// <summary>The kind of a property's type.</summary>
    public static class TTypeInfoHelper
    {
        public static TTypeKind Kind(Type t)
        {
            if (t == null) return TTypeKind.tkUnknown;
            if (t == typeof(char)) return TTypeKind.tkWChar;
            if (t == typeof(AnsiChar)) return TTypeKind.tkChar;
            if (t == typeof(bool)) return TTypeKind.tkEnumeration;
            if (t.IsEnum) return t.IsDefined(typeof(FlagsAttribute), false) ? TTypeKind.tkSet : TTypeKind.tkEnumeration;
            if (t == typeof(int) || t == typeof(short) || t == typeof(sbyte) || t == typeof(byte) || t == typeof(ushort) || t == typeof(uint)) return TTypeKind.tkInteger;
            if (t == typeof(long) || t == typeof(ulong)) return TTypeKind.tkInt64;
            if (t == typeof(double) || t == typeof(float) || t == typeof(decimal) || t == typeof(TDateTime) || t == typeof(Currency)) return TTypeKind.tkFloat;
            if (t == typeof(string)) return TTypeKind.tkWString;
            if (t == typeof(AnsiString)) return TTypeKind.tkLString;
            if (t == typeof(ShortString)) return TTypeKind.tkString;
            if (t == typeof(object)) return TTypeKind.tkVariant;
            if (typeof(Delegate).IsAssignableFrom(t)) return TTypeKind.tkMethod;
            if (t.IsArray) return TTypeKind.tkDynArray;
            if (t.IsInterface) return TTypeKind.tkInterface;
            if (t.IsValueType) return TTypeKind.tkRecord;
            return TTypeKind.tkClass;
        }
    }

    public static class TPropInfoHelper
    {
        public static Type PropType(MemberInfo p) => (p as PropertyInfo)?.PropertyType ?? (p as FieldInfo)?.FieldType;
    }
}

namespace Borland.Vcl.Units
{
    /// <summary>The TypInfo unit: published properties read and written by name and kind.</summary>
    public static class TypInfo
    {
        public static readonly TTypeKind[] tkProperties =
            ((TTypeKind[])Enum.GetValues(typeof(TTypeKind))).Where(k => k != TTypeKind.tkMethod).ToArray();

        /// <summary>Published properties: public, readable, not indexed and not marked Browsable(false) (the compiler's mark for public, not published).</summary>
        internal static PropertyInfo[] PublishedProperties(Type t) =>
            t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
             .Where(p => p.CanRead && p.GetIndexParameters().Length == 0
                         && (p.GetCustomAttribute<BrowsableAttribute>(true)?.Browsable ?? true))
             .ToArray();

        public static TTypeData GetTypeData(Type t) => new TTypeData(t);

        public static MemberInfo[] GetPropList(Type t, TTypeKind[] kinds, bool sortList = true)
        {
            IEnumerable<PropertyInfo> props = PublishedProperties(t).Where(p => kinds.Contains(TTypeInfoHelper.Kind(p.PropertyType)));
            if (sortList) props = props.OrderBy(p => p.Name, StringComparer.OrdinalIgnoreCase);
            return props.Cast<MemberInfo>().ToArray();
        }

        private static object Get(object instance, MemberInfo p) =>
            p is PropertyInfo pi ? pi.GetValue(instance, null) : ((FieldInfo)p).GetValue(instance);

        private static void Set(object instance, MemberInfo p, object value)
        {
            if (p is PropertyInfo pi)
            {
                if (!pi.CanWrite) throw new EPropertyError($"Property {pi.Name} is read-only");
                pi.SetValue(instance, value, null);
            }
            else ((FieldInfo)p).SetValue(instance, value);
        }

        private static object ToPropType(MemberInfo p, object value)
        {
            Type t = TPropInfoHelper.PropType(p);
            if (t.IsEnum) return Enum.ToObject(t, value);
            if (t == typeof(bool)) return Convert.ToInt64(value) != 0;
            if (t == typeof(char)) return (char)Convert.ToInt32(value);
            if (t == typeof(TDateTime)) return new TDateTime(Convert.ToDouble(value));
            if (t == typeof(Currency)) return new Currency(Convert.ToDecimal(value));
            return Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
        }

        public static int GetOrdProp(object instance, MemberInfo p)
        {
            object v = Get(instance, p);
            if (v is char c) return c;
            if (v is bool b) return b ? 1 : 0;
            return Convert.ToInt32(v);
        }

        /// <summary>The declared default of an ordinal property; without one, the "no default" value.</summary>
        public static int GetOrdPropDefault(MemberInfo p)
        {
            var a = p.GetCustomAttribute<DefaultValueAttribute>(true);
            if (a == null || a.Value == null) return int.MinValue;
            object v = a.Value;
            if (v is char c) return c;
            if (v is bool b) return b ? 1 : 0;
            return Convert.ToInt32(v);
        }

        public static void SetOrdProp(object instance, MemberInfo p, int value) => Set(instance, p, ToPropType(p, value));

        public static string GetEnumName(Type t, int value) =>
            t == typeof(bool) ? (value != 0 ? "True" : "False") : Enum.GetName(t, Enum.ToObject(t, value)) ?? value.ToString();

        public static void SetEnumProp(object instance, MemberInfo p, string value)
        {
            Type t = TPropInfoHelper.PropType(p);
            object v;
            // Any text other than True, compared without case, sets a Boolean property to False in
            // this stub, unlike Delphi's SetEnumProp, which looks the name up with GetEnumValue
            // and raises EPropertyConvertError when it is not a valid element name.
            if (t == typeof(bool)) v = SysUtils.SameText(value, "True");
            else
            {
                try { v = Enum.Parse(t, value, true); }
                catch (ArgumentException) { throw new EPropertyConvertError($"Invalid property element: {value}"); }
            }
            Set(instance, p, v);
        }

        public static double GetFloatProp(object instance, MemberInfo p)
        {
            object v = Get(instance, p);
            if (v is TDateTime d) return d;
            if (v is Currency cy) return (double)(decimal)cy;
            return Convert.ToDouble(v);
        }

        public static void SetFloatProp(object instance, MemberInfo p, double value) => Set(instance, p, ToPropType(p, value));

        public static long GetInt64Prop(object instance, MemberInfo p) => Convert.ToInt64(Get(instance, p));
        public static void SetInt64Prop(object instance, MemberInfo p, long value) => Set(instance, p, ToPropType(p, value));

        public static string GetStrProp(object instance, MemberInfo p) => Get(instance, p)?.ToString() ?? "";

        public static void SetStrProp(object instance, MemberInfo p, string value)
        {
            Type t = TPropInfoHelper.PropType(p);
            Set(instance, p, t == typeof(string) ? (object)value : t == typeof(AnsiString) ? (object)(AnsiString)value : (ShortString)value);
        }

        public static object GetVariantProp(object instance, MemberInfo p) => Get(instance, p);
        public static void SetVariantProp(object instance, MemberInfo p, object value) => Set(instance, p, value);

        /// <summary>Whether the property's value is stored: a false DesignerSerializationVisibility(Hidden) marks it as not stored.</summary>
        public static bool IsStoredProp(object instance, MemberInfo p) =>
            p.GetCustomAttribute<DesignerSerializationVisibilityAttribute>(true)?.Visibility != DesignerSerializationVisibility.Hidden;
    }
}

namespace Borland.Vcl
{
    public class EPropertyError : Exception { public EPropertyError(string message) : base(message) { } }
    public class EPropertyConvertError : Exception { public EPropertyConvertError(string message) : base(message) { } }
}
