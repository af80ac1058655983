// Plain stand-in for Outlook (a host program): the named user properties kept on a mail item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Outlook
{
    public class UserProperties : IEnumerable
    {
        private readonly List<UserProperty> properties = new List<UserProperty>();

        public int Count
        {
            get { return properties.Count; }
        }

        /// <summary>
        /// Adds a property, or returns the one of that name already there.
        /// </summary>
        public UserProperty Add(string Name, OlUserPropertyType Type)
        {
            var property = Find(Name);
            if (property == null)
            {
                property = new UserProperty(Name, Type);
                properties.Add(property);
            }
            return property;
        }

        /// <summary>
        /// The property of that name (case ignored), or null.
        /// </summary>
        public UserProperty Find(string Name)
        {
            return properties.FirstOrDefault(x => string.Equals(x.Name, Name, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerator GetEnumerator()
        {
            return properties.ToList().GetEnumerator();
        }
    }

    public class UserProperty
    {
        internal UserProperty(string name, OlUserPropertyType type)
        {
            Name = name;
            Type = type;
        }

        public string Name { get; private set; }

        public OlUserPropertyType Type { get; private set; }

        public object Value { get; set; }
    }
}
