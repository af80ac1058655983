/*
 * Turns an enum value into display text, either from its DescriptionAttribute or from a
 * ResourcesBureauBase entry named after the enum type and member. When neither yields text, the
 * method falls back to the member name.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Cyvevia.Bureau.Base.Properties;

namespace Cyvevia.Bureau.Base.Enums
{
    public class EnumHelper
    {
        public static string GetDescription(Enum en)
        {
            Type type = en.GetType();
            // A combined flags value or an undefined number has no member of that name, because
            // ToString gives text such as "A, B" or "5". GetMember then finds nothing, and that
            // text is returned as it is.
            MemberInfo[] memInfo = type.GetMember(en.ToString());

            if (memInfo != null && memInfo.Length > 0)
            {
                object[] attrs = memInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);

                if (attrs != null && attrs.Length > 0)
                {
                    return ((DescriptionAttribute)attrs[0]).Description;
                }
            }

            return en.ToString();
        }

        public static string GetDescriptionFromResource(Enum en)
        {
            var type = en.GetType();
            var memInfo = type.GetMember(en.ToString());

            if (memInfo.Length > 0)
            {
                // For example, Color.Red looks up the key "Color_Red". A missing or empty entry
                // falls back to "Red".
                string resourceString = string.Format("{0}_{1}", type.Name, en.ToString());
                string description = ResourcesBureauBase.ResourceManager.GetString(resourceString);

                if (!string.IsNullOrEmpty(description))
                {
                    return description;
                }
            }

            return en.ToString();
        }
    }
}
