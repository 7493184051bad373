/*
 * Keeps items packed in _items[0.._count); every growth path goes through ExpandCapacity, and
 * RemoveAt and Clear reset the freed slots to default so the array drops its references to removed
 * items. Indexing, Insert and RemoveAt reject positions outside the used range. Release is the
 * only call that swaps the storage for a smaller array.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Assets.Plugins.Common
{
    /// <summary>
    /// Array-backed list that grows by a fixed step (or doubles when the step is 0) and never
    /// shrinks, so pooled lists keep their storage.
    /// </summary>
    public class CMList<T> : IEnumerable<T>
    {
        public const int InvalidIndex = -1;

        private T[] _items;
        private int _count;
        private readonly int _growStep;

        public CMList() : this(8, 0)
        {
        }

        public CMList(int capacity, int growStep = 0)
        {
            // The minimum of 1 matters because doubling adds the current size: a zero-length array
            // with growStep 0 would add 0 forever in ExpandCapacity.
            _items = new T[Math.Max(capacity, 1)];
            _growStep = growStep;
        }

        public int Count
        {
            get { return _count; }
        }

        public T this[int index]
        {
            get
            {
                // The uint cast puts negatives in the same check: -1 becomes 4294967295, which is
                // never below any count.
                if ((uint)index >= (uint)_count)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                return _items[index];
            }
            set
            {
                if ((uint)index >= (uint)_count)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                _items[index] = value;
            }
        }

        /// <summary>Makes room for at least count more items.</summary>
        public void ExpandCapacity(int count)
        {
            int need = _count + count;
            if (need <= _items.Length)
            {
                return;
            }
            int size = _items.Length;
            // Example: length 8 and 8 items, Add needs 9; with step 0 the size goes 8 to 16, and
            // with step 5 it goes 8 to 13.
            while (size < need)
            {
                size += _growStep > 0 ? _growStep : size;
            }
            Array.Resize(ref _items, size);
        }

        public void Add(T item)
        {
            ExpandCapacity(1);
            _items[_count++] = item;
        }

        public void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }

        public void Insert(int index, T item)
        {
            if ((uint)index > (uint)_count)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            ExpandCapacity(1);
            // Shifts the items from index onward up one slot before the write; with index equal to
            // count this copies nothing, so Insert at the end works like Add.
            Array.Copy(_items, index, _items, index + 1, _count - index);
            _items[index] = item;
            _count++;
        }

        public int IndexOf(T item)
        {
            return IndexOf(item, EqualityComparer<T>.Default);
        }

        public int IndexOf(T item, IEqualityComparer<T> comparer)
        {
            for (int i = 0; i < _count; i++)
            {
                if (comparer.Equals(_items[i], item))
                {
                    return i;
                }
            }
            // Returns the first match only, so Remove takes out just the earliest equal item.
            return InvalidIndex;
        }

        public bool Contains(T item)
        {
            return IndexOf(item) != InvalidIndex;
        }

        public bool Remove(T item)
        {
            int index = IndexOf(item);
            if (index == InvalidIndex)
            {
                return false;
            }
            RemoveAt(index);
            return true;
        }

        public void RemoveAt(int index)
        {
            if ((uint)index >= (uint)_count)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            _count--;
            // Count is lowered first, so _count - index is the number of items after the removed
            // one, and _count then names the vacated last slot cleared below.
            Array.Copy(_items, index + 1, _items, index, _count - index);
            _items[_count] = default(T);
        }

        public void Clear()
        {
            // Only the used slots are cleared, because RemoveAt and Clear leave every slot past
            // the count at default already.
            Array.Clear(_items, 0, _count);
            _count = 0;
        }

        /// <summary>Empties the list and lets its storage go.</summary>
        public void Release()
        {
            // Unlike Clear, which keeps the array's size, this drops the array, and later Adds
            // grow it again from one slot.
            _items = new T[1];
            _count = 0;
        }

        public T[] ToArray()
        {
            T[] result = new T[_count];
            Array.Copy(_items, result, _count);
            return result;
        }

        public IEnumerator<T> GetEnumerator()
        {
            for (int i = 0; i < _count; i++)
            {
                // Reads the live array, yielding the items in order up to the count at each step.
                yield return _items[i];
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
