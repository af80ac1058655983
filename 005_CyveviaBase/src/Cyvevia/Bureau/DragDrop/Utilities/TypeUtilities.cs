using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Cyvevia.Bureau.DragDrop.Utilities
{
    public static class TypeUtilities
    {
        /// <summary>
        /// A List&lt;T&gt; of the items, T being the most derived class all items share.
        /// </summary>
        public static IEnumerable CreateDynamicallyTypedList(IEnumerable source)
        {
            var type = GetCommonBaseClass(source);
            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(type));
            foreach (var item in source)
            {
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// The most derived class that every non-null item is an instance of (object when there
        /// is none).
        /// </summary>
        public static Type GetCommonBaseClass(IEnumerable source)
        {
            Type common = null;
            foreach (var item in source.Cast<object>().Where(x => x != null))
            {
                var type = item.GetType();
                if (common == null)
                {
                    common = type;
                    continue;
                }
                while (!common.IsAssignableFrom(type))
                {
                    common = common.BaseType;
                }
            }
            return common ?? typeof(object);
        }
    }
}
