/*
 * Wraps a List so callers can add, remove, replace, filter by type and enumerate items, but not
 * index into it or clear it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Obnevex.LibCDT
{
    public class CDTList<T> : IEnumerable<T>
    {
        readonly List<T> _values = new List<T>();

        public IEnumerable<T2> OfType<T2>() => _values.OfType<T2>();

        /// <summary>
        /// Swaps the first item equal to oldValue in place and returns its index, or returns -1 and
        /// leaves the list unchanged when none matches.
        /// </summary>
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

        public void Remove(T value) => _values.Remove(value);

        public IEnumerator<T> GetEnumerator() => _values.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => _values.GetEnumerator();
    }
}
