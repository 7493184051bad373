// Stands in for NGUI: BetterList, a growable array whose buffer and size are open to the caller.
using System;
using System.Collections;
using System.Collections.Generic;

public class BetterList<T> : IEnumerable<T>
{
    public T[] buffer;
    public int size = 0;

    public T this[int i]
    {
        get { return buffer[i]; }
        set { buffer[i] = value; }
    }

    public void Add(T item)
    {
        if (buffer == null || size == buffer.Length) Array.Resize(ref buffer, buffer == null ? 32 : buffer.Length * 2);
        buffer[size++] = item;
    }

    public void Insert(int index, T item)
    {
        Add(item);
        Array.Copy(buffer, index, buffer, index + 1, size - 1 - index);
        buffer[index] = item;
    }

    public bool Contains(T item) { return IndexOf(item) >= 0; }

    public int IndexOf(T item)
    {
        return buffer == null ? -1 : Array.IndexOf(buffer, item, 0, size);
    }

    public bool Remove(T item)
    {
        int index = IndexOf(item);
        if (index < 0) return false;
        RemoveAt(index);
        return true;
    }

    public void RemoveAt(int index)
    {
        --size;
        Array.Copy(buffer, index + 1, buffer, index, size - index);
        buffer[size] = default(T);
    }

    /// <summary>
    /// An empty list throws here, while NGUI's Pop returns default(T).
    /// </summary>
    public T Pop() { T item = buffer[size - 1]; RemoveAt(size - 1); return item; }

    /// <summary>Empties the list and keeps the buffer.</summary>
    public void Clear() { size = 0; }

    /// <summary>Empties the list and drops the buffer.</summary>
    public void Release() { size = 0; buffer = null; }

    public T[] ToArray()
    {
        // This returns a fresh copy, while NGUI's ToArray trims the buffer and returns that buffer
        // itself.
        T[] items = new T[size];
        if (size > 0) Array.Copy(buffer, items, size);
        return items;
    }

    public void Sort(Comparison<T> comparer)
    {
        if (size > 1) Array.Sort(buffer, 0, size, Comparer<T>.Create(comparer));
    }

    public IEnumerator<T> GetEnumerator()
    {
        for (int i = 0; i < size; ++i) yield return buffer[i];
    }

    IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
}
