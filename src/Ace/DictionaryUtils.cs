/*
 * Reports true for a null dictionary as well as an empty one, otherwise false.
 */
using System.Collections.Generic;

namespace Ace
{
    public static class DictionaryUtils
    {
        public static bool IsDictionaryNullOrEmpty<TKey, TValue>(IDictionary<TKey, TValue> dictionary)
        {
            return dictionary == null || dictionary.Count == 0;
        }
    }
}
