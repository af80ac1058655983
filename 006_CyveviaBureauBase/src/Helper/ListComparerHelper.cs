using System.Collections.Generic;
using System.Linq;

namespace Cyvevia.Bureau.Base.Helper
{
    public static class ListComparerHelper
    {
        /// <summary>
        /// Comparer deux listes, pour verifier si les deux listes contiennent les mêmes elements.
        /// </summary>
        /// <param name="list1"></param>
        /// <param name="list2"></param>
        /// <returns></returns>
        public static bool IsEquals<T>(IEnumerable<T> list1, IEnumerable<T> list2)
        {
            //Create the IDictionary to check both list itemns counting
            var diictionayOne = new Dictionary<T, int>();

            //add list one items to Dictionary1
            foreach (T val in list1)
            {
                if (diictionayOne.ContainsKey(val))
                {
                    diictionayOne[val]++;
                }
                else
                {
                    diictionayOne.Add(val, 1);
                }
            }

            //Comparing both lists items
            foreach (T val in list2)
            {
                // Leaves early as soon as list2 has an element that list1 lacks.
                if (diictionayOne.ContainsKey(val))
                {
                    diictionayOne[val]--;
                }
                else
                {
                    return false;
                }
            }

            // A value left below zero means list2 had more copies of it.
            return diictionayOne.Values.All(c => c == 0);
        }
    }
}
