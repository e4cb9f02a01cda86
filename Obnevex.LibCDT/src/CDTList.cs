using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Obnevex.LibCDT
{
    /// <summary>
    /// A list exposed only through add, remove, replace and enumeration; there is no index access
    /// and no count.
    /// </summary>
    public class CDTList<T> : IEnumerable<T>
    {
        private readonly List<T> _values = new List<T>();

        public IEnumerable<T2> OfType<T2>() => _values.OfType<T2>();

        /// <summary>
        /// Replaces the old value in the collection by a new one if present.
        /// </summary>
        /// <param name="oldValue">The value to replace.</param>
        /// <param name="newValue">The value to drop into the old value's place.</param>
        /// <returns>The index at which the old value was replaced. Returns -1 if
        /// the old value was not found in the collection.</returns>
        public int Replace(T oldValue, T newValue)
        {
            var index = _values.IndexOf(oldValue);
            if (index != -1)
            {
                _values[index] = newValue;
            }

            return index;
        }

        public void Add(T value) => _values.Add(value);

        public void AddRange(IEnumerable<T> values) => _values.AddRange(values);

        /// <summary>
        /// Removes the first equal item only; a missing item is ignored.
        /// </summary>
        public void Remove(T value) => _values.Remove(value);

        public IEnumerator<T> GetEnumerator() => _values.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => _values.GetEnumerator();
    }
}
