/*
 * Converts the service's JSON replies into model objects and turns enum values into the names the
 * service takes. Repositories pass a named field of each reply to Map, which deserializes it with
 * the shared Serializer, so every enum member found there goes through WireEnumConverter. ToWire
 * is also called directly for enum values that are placed in request variables by hand, and for
 * the country document-type structs. A null or missing reply field gives the type's default
 * instead of an error, so callers see null, false or zero.
 */
using System;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace Wktaasc.Common.SmartSign.Model
{
    /// <summary>
    /// The JSON form of the service's objects: camelCase members, enums by name (upper case on the wire).
    /// </summary>
    public static class SmartSignJson
    {
        /// <summary>
        /// One settings object is shared by every Map call. NullValueHandling.Include writes null
        /// members as explicit JSON nulls instead of leaving them out.
        /// </summary>
        public static readonly JsonSerializer Serializer = JsonSerializer.Create(new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver(),
            Converters = { new WireEnumConverter() },
            DateFormatHandling = DateFormatHandling.IsoDateFormat,
            NullValueHandling = NullValueHandling.Include,
        });

        public static T Map<T>(JToken token)
        {
            // A missing field (token null) and a JSON null both give default(T): null for classes,
            // false for bool. RemoveParticipantDocument, for example, reports false when its reply
            // field is absent.
            if (token == null || token.Type == JTokenType.Null)
                return default(T);
            return token.ToObject<T>(Serializer);
        }
    }

    /// <summary>
    /// Writes an enum value as the upper-case name of the first member declared with it (members that
    /// are other spellings of one value share it), and reads any member name, ignoring case.
    /// </summary>
    public class WireEnumConverter : JsonConverter
    {
        public static string ToWire(object value)
        {
            var type = value.GetType();
            // The static-only flags leave out the enum's instance value field.
            // OrderBy(MetadataToken) puts the fields in declaration order, so the first member
            // with the value wins. For example, SignMethod.Email has value 0, the fields come as
            // EMAIL, NEM_ID, EMail, Email, and the result is "EMAIL". Likewise
            // ParticipantDocumentOrder.Group1 gives "FIRST". A value that no member holds, such as
            // (SignMethod)7, makes First throw InvalidOperationException.
            var field = type.GetFields(BindingFlags.Public | BindingFlags.Static)
                            .OrderBy(f => f.MetadataToken)
                            .First(f => Equals(f.GetValue(null), value));
            return field.Name.ToUpperInvariant();
        }

        public static object FromWire(Type enumType, string text)
        {
            // Any member name matches, aliases included, so "email", "EMail" and "EMAIL" all give
            // SignMethod value 0. An unmatched name, including null text, falls through to the
            // exception.
            var field = enumType.GetFields(BindingFlags.Public | BindingFlags.Static)
                                .FirstOrDefault(f => string.Equals(f.Name, text, StringComparison.OrdinalIgnoreCase));
            if (field == null)
                throw new JsonSerializationException("SmartSign: unknown " + enumType.Name + " value '" + text + "'.");
            return field.GetValue(null);
        }

        public override bool CanConvert(Type objectType)
        {
            // Nullable<TEnum> is unwrapped, so nullable enum members use this converter too.
            var type = Nullable.GetUnderlyingType(objectType) ?? objectType;
            return type.IsEnum;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value == null)
                writer.WriteNull();
            else
                writer.WriteValue(ToWire(value));
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var type = Nullable.GetUnderlyingType(objectType) ?? objectType;
            // A JSON null gives null for a nullable enum. For a plain enum it gives the zero
            // value, which Activator.CreateInstance produces, such as SigningFlowStatus.Draft.
            if (reader.TokenType == JsonToken.Null)
                return Nullable.GetUnderlyingType(objectType) != null ? null : Activator.CreateInstance(type);
            // Numbers are taken as raw values. Enum.ToObject accepts numbers that no member
            // defines, and Convert.ToInt32 throws OverflowException beyond the Int32 range.
            if (reader.TokenType == JsonToken.Integer)
                return Enum.ToObject(type, Convert.ToInt32(reader.Value));
            return FromWire(type, (string)reader.Value);
        }
    }
}
