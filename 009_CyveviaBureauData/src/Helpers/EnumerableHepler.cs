/*
 * Splits a sequence lazily into chunks of the given size, with a fresh array for each chunk so
 * earlier chunks are not overwritten; five items with size 2 give [a,b], [c,d] and a Take-trimmed
 * [e].
 */
using System.Collections.Generic;
using System.Linq;

namespace Cyvevia.Bureau.Data.Helpers
{
	public static class EnumerableHepler
	{
		public static IEnumerable<IEnumerable<TSource>> Batch<TSource>(this IEnumerable<TSource> source, int size)
		{
			TSource[] bucket = null;
			var count = 0;

			foreach (var item in source)
			{
				if (bucket == null)
					bucket = new TSource[size];

				bucket[count++] = item;
				if (count != size)
					continue;

				yield return bucket;

				bucket = null;
				count = 0;
			}

			// Return the last bucket with all remaining elements
			if (bucket != null && count > 0)
				yield return bucket.Take(count);
		}

	}
}
