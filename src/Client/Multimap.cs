using System.Collections.Generic;

namespace R4JCloudLibrary.OpenAPITools.Client
{
    /// <summary>
    /// A dictionary in which one key has many associated values.
    /// </summary>
    /// <typeparam name="TKey">The type of the key</typeparam>
    /// <typeparam name="TValue">The type of the value associated with the key.</typeparam>
    public class Multimap<TKey, TValue> : Dictionary<TKey, IList<TValue>>
    {
        /// <summary>
        /// Adds a value to the list of values held under the key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The value to add.</param>
        public void Add(TKey key, TValue value)
        {
            if (!TryGetValue(key, out var list))
            {
                list = new List<TValue>();
                this[key] = list;
            }
            list.Add(value);
        }

        /// <summary>
        /// Adds all values of another multimap to this one.
        /// </summary>
        /// <param name="multimap">The multimap whose values are added.</param>
        public void Add(Multimap<TKey, TValue> multimap)
        {
            foreach (var item in multimap)
            {
                foreach (var value in item.Value) Add(item.Key, value);
            }
        }
    }
}
